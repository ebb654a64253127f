/*
 * Wraps a Java utility class so managed code can create an instance and call its static helper,
 * which returns a Java AssertionError built from a message and a cause. The constructor and the
 * helper both go through one static member table bound to the Java class name. The message crosses
 * the boundary as a temporary Java string that is freed once the call returns or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.util']/class[@name='ApiUtil']"
	[Register ("com/google/firebase/firestore/util/ApiUtil", DoNotGenerateAcw=true)]
	public class ApiUtil : global::Java.Lang.Object {
	
		/// <summary>
		/// Handle of the Java class that _members resolved from the registered class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ApiUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by the constructor and the static helper; method IDs are looked up here by their
		/// name-and-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/util/ApiUtil", typeof (ApiUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.util']/class[@name='ApiUtil']/constructor[@name='ApiUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ApiUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creation is split around SetHandle, so this wrapper owns the new handle before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.util']/class[@name='ApiUtil']/method[@name='newAssertionError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("newAssertionError", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/AssertionError;", "")]
		public static unsafe global::Java.Lang.AssertionError NewAssertionError (string message, global::Java.Lang.Throwable cause)
		{
			const string __id = "newAssertionError.(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/AssertionError;";
			// Temporary Java string, freed in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause is passed as a null Java reference.
				__args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the returned wrapper take over and free the local
				// reference from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.AssertionError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
