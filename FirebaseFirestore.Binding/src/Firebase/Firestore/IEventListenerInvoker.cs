/*
 * Lets managed code call a Java EventListener through IEventListener, and lets Java call onEvent
 * on managed implementations. The constructor checks the handle's class, then keeps the object's
 * concrete Java class as a global reference in class_ref. OnEvent uses class_ref for a one-time
 * method ID lookup, and Dispose releases it. For calls from Java, the runtime takes the delegate
 * from the handler method, which turns the three JNI handles into managed peers and calls OnEvent
 * on the target.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/EventListener", DoNotGenerateAcw=true)]
	internal partial class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
		/// <summary>
		/// Describes the interface class, which Validate uses to type-check incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/EventListener", typeof (IEventListenerInvoker));

		/// <summary>
		/// The interface class handle from _members, which is distinct from the per-instance
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class rather than the interface class, so the runtime
		/// compares against what the Java object really is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; it is set in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs inside the base constructor call, before the handle is wrapped. A Java object that
		/// is not an EventListener fails here with an InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.EventListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal; zeroing it afterwards makes a
		/// repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in this native frame. It
			// is promoted to a global reference so later OnEvent calls can use it, and then the
			// local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the Java-to-managed marshalling delegate, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_Handler ()
		{
			if (cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ == null)
				cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_);
			return cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_;
		}

		/// <summary>
		/// Every handle is wrapped with DoNotTransfer, so the JNI references stay with the Java
		/// caller. The call then goes through the IEventListener interface to whatever managed
		/// object backs native__this.
		/// </summary>
		static void n_OnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj, IntPtr native_error)
		{
			global::Firebase.Firestore.IEventListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FirebaseFirestoreException error = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEvent (obj, error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, looked up on the first OnEvent against class_ref, not
		/// against the interface class.
		/// </summary>
		IntPtr id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_;
		public unsafe void OnEvent (global::Java.Lang.Object obj, global::Firebase.Firestore.FirebaseFirestoreException error)
		{
			if (id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/Object;Lcom/google/firebase/firestore/FirebaseFirestoreException;)V");
			// The arguments go into a stack-allocated JValue array in Java parameter order, obj
			// then error, to match the signature used in the lookup.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (obj);
			__args [1] = new JValue (error);
			// Calls onEvent virtually on the wrapped handle, so the Java object's own
			// implementation runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_, __args);
		}
	}
}
