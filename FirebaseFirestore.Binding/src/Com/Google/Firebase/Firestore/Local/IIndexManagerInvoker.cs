/*
 * Wraps a Java object that implements com.google.firebase.firestore.local.IndexManager so managed
 * code can call it through JNI, and lets Java call back into a managed implementation of the same
 * interface. The constructor first checks the handle against the Java interface class, then keeps
 * a global reference to the object's runtime class. That reference is used for the method ID
 * lookups in AddToCollectionParentIndex and GetCollectionParents and is released in Dispose. The
 * static n_ callbacks, reached through cached delegates, turn JNI handles into managed objects and
 * forward each call to the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/IndexManager", DoNotGenerateAcw=true)]
	internal class IIndexManagerInvoker : global::Java.Lang.Object, global::Com.Google.Firebase.Firestore.Local.IIndexManager {
		/// <summary>
		/// Binds the Java type name to this class; java_class_ref reads the interface's class
		/// handle from it, and Validate checks incoming handles against that handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/IndexManager", typeof (IIndexManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class rather than the interface class, so it is zero
		/// once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and cleared in Dispose; both method ID lookups below resolve against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Google.Firebase.Firestore.Local.IIndexManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.IIndexManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle whose object does not
			// implement IndexManager throws before the wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.local.IndexManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{

			// The check plus the zeroing that follows make a second Dispose skip the delete
			// instead of freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIndexManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_;
#pragma warning disable 0169
		static Delegate GetAddToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_Handler ()
		{
			// The delegate is built on first request and kept in a static field, so later requests
			// return the same instance.
			if (cb_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_ == null)
				cb_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_);
			return cb_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_;
		}

		static void n_AddToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the handles Java passed in owned by Java; the wrappers do not
			// delete them.
			global::Com.Google.Firebase.Firestore.Local.IIndexManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.IIndexManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Firebase.Firestore.Model.ResourcePath p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.ResourcePath> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddToCollectionParentIndex (p0);
		}
#pragma warning restore 0169

		IntPtr id_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_;
		public unsafe void AddToCollectionParentIndex (global::Com.Google.Firebase.Firestore.Model.ResourcePath p0)
		{
			// The method ID is looked up on the first call only and cached per instance for later
			// calls.
			if (id_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_ == IntPtr.Zero)
				id_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_ = JNIEnv.GetMethodID (class_ref, "addToCollectionParentIndex", "(Lcom/google/firebase/firestore/model/ResourcePath;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_, __args);
		}

		static Delegate cb_getCollectionParents_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCollectionParents_Ljava_lang_String_Handler ()
		{
			if (cb_getCollectionParents_Ljava_lang_String_ == null)
				cb_getCollectionParents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCollectionParents_Ljava_lang_String_);
			return cb_getCollectionParents_Ljava_lang_String_;
		}

		static IntPtr n_GetCollectionParents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Firebase.Firestore.Local.IIndexManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.IIndexManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned list is handed back to Java as a local reference.
			return JavaList<global::Com.Google.Firebase.Firestore.Model.ResourcePath>.ToLocalJniHandle (__this.GetCollectionParents (p0));
		}
#pragma warning restore 0169

		IntPtr id_getCollectionParents_Ljava_lang_String_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.ResourcePath> GetCollectionParents (string p0)
		{
			if (id_getCollectionParents_Ljava_lang_String_ == IntPtr.Zero)
				id_getCollectionParents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCollectionParents", "(Ljava/lang/String;)Ljava/util/List;");
			// The Java string is a local reference that must outlive the call, so it is deleted
			// only after CallObjectMethod returns; TransferLocalRef gives the returned list handle
			// to the managed wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.ResourcePath> __ret = JavaList<global::Com.Google.Firebase.Firestore.Model.ResourcePath>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCollectionParents_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
