/*
 * Wraps the Java ServerTimestampOperation, giving access to the object returned by its static
 * getInstance and to its idempotence. Instance calls the Java static getter on each read.
 * IsIdempotent is overridable: the Register attribute names GetIsIdempotentHandler, whose cached
 * delegate routes Java calls into n_IsIdempotent and then the managed property. Wrappers are
 * created from existing Java references through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='ServerTimestampOperation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/ServerTimestampOperation", DoNotGenerateAcw=true)]
	public partial class ServerTimestampOperation : global::Java.Lang.Object {
		
		static IntPtr class_ref {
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

		protected ServerTimestampOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='ServerTimestampOperation']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.ServerTimestampOperation Instance {
			// Each read calls getInstance again and wraps whatever Java returns.
			[Register ("getInstance", "()Lcom/google/firebase/firestore/model/mutation/ServerTimestampOperation;", "")]
			get {
				const string __id = "getInstance.()Lcom/google/firebase/firestore/model/mutation/ServerTimestampOperation;";
				// Static call with no arguments and no instance; the returned local reference goes
				// to the wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.ServerTimestampOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keeps the callback delegate after its first creation so the JNI wrapper is built once.
		/// </summary>
		static Delegate cb_isIdempotent;
#pragma warning disable 0169
		static Delegate GetIsIdempotentHandler ()
		{
			// Built on first request only.
			if (cb_isIdempotent == null)
				cb_isIdempotent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdempotent);
			return cb_isIdempotent;
		}

		static bool n_IsIdempotent (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller still owns native__this, so DoNotTransfer keeps the looked-up
			// wrapper from releasing it.
			global::Com.Google.Firebase.Firestore.Model.Mutation.ServerTimestampOperation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.ServerTimestampOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdempotent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='ServerTimestampOperation']/method[@name='isIdempotent' and count(parameter)=0]"
		public virtual unsafe bool IsIdempotent {
			[Register ("isIdempotent", "()Z", "GetIsIdempotentHandler")]
			get {
				const string __id = "isIdempotent.()Z";
				try {
					// Virtual invoke, which lets the member table allow for a managed subclass
					// that overrides IsIdempotent.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/ServerTimestampOperation", typeof (ServerTimestampOperation));
	}
}
