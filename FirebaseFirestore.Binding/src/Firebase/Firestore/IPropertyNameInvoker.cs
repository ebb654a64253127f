/*
 * Lets managed code read a Java PropertyName through IPropertyName, and lets Java call value on
 * managed implementations. The constructor type-checks the handle and keeps its concrete class as
 * a global reference. Value uses that reference for a one-time method ID lookup, and Dispose frees
 * it. Strings are converted in both directions: managed strings become new Java strings, and Java
 * results are read into managed strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/PropertyName", DoNotGenerateAcw=true)]
	internal partial class IPropertyNameInvoker : global::Java.Lang.Object, IPropertyName {
		/// <summary>
		/// Describes the PropertyName interface class that Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/PropertyName", typeof (IPropertyNameInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Runs before the base constructor takes the handle, rejecting non-PropertyName objects
		/// with an InvalidCastException naming their real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.PropertyName"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal; zeroing it makes a repeated
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The concrete class is promoted from a local to a global reference so it outlives this
		/// call; the local reference is then deleted.
		/// </summary>
		public IPropertyNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed value calls, built on first request and reused after that.
		/// </summary>
		static Delegate? cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			return cb_value;
		}

		/// <summary>
		/// Looks up the managed peer without taking over the reference, then returns its string as
		/// a new Java local string reference.
		/// </summary>
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.IPropertyName __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IPropertyName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up against class_ref on the first Value call.
		/// </summary>
		IntPtr id_value;
		public unsafe string Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString free the returned local reference after copying it
			// into a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_value, null), JniHandleOwnership.TransferLocalRef);
		}
	}
}
