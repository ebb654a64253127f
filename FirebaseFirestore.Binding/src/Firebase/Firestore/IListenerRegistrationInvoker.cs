/*
 * Lets managed code call a Java ListenerRegistration through IListenerRegistration, and lets Java
 * call remove on managed implementations. The constructor type-checks the handle and keeps its
 * concrete class as a global reference. Remove uses that reference to find the method ID once, and
 * Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/ListenerRegistration", DoNotGenerateAcw=true)]
	internal partial class IListenerRegistrationInvoker : global::Java.Lang.Object, IListenerRegistration {
		/// <summary>
		/// Describes the ListenerRegistration interface class that Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/ListenerRegistration", typeof (IListenerRegistrationInvoker));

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
		/// Called before the base constructor stores the handle, so a wrong object type throws an
		/// InvalidCastException naming its class instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.ListenerRegistration"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once and zeroes it, so a repeated Dispose does no second delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class comes back as a local reference; it is kept as a global reference so
		/// later Remove calls can use it, and the local one is released.
		/// </summary>
		public IListenerRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed remove calls, built on first request and reused after that.
		/// </summary>
		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the JNI this reference and calls its
		/// Remove.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.IListenerRegistration __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up against class_ref on the first Remove.
		/// </summary>
		IntPtr id_remove;
		public unsafe void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			// remove takes no arguments, so null is passed as the argument array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_remove, null);
		}
	}
}
