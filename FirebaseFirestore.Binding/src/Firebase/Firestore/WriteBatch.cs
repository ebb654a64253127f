/*
 * Exposes a Java write-batch object to managed code. Each public method packs its arguments into
 * JNI argument slots, invokes the Java method with the same signature through the shared _members
 * table, and wraps the Java object that comes back. Set, Delete and Update return a WriteBatch, so
 * calls can be chained before Commit, which returns a Task. For each virtual method, a cached
 * delegate and a static n_ callback let Java reach an override in a managed subclass. The nested
 * invoker lets managed code call apply on any Java object that implements the nested Function
 * interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']"
	[Register ("com/google/firebase/firestore/WriteBatch", DoNotGenerateAcw=true)]
	public class WriteBatch : global::Java.Lang.Object {
	
		/// <summary>
		/// Handle of the Java class that _members resolved from the registered class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table that every call below uses to find method IDs from
		/// their signature strings.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against this class and ThresholdType to tell this
		/// binding apart from a managed subclass, which decides how calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected WriteBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the runtime first asks for the handler named in Commit's Register
		/// attribute, then is reused.
		/// </summary>
		static Delegate cb_commit;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, wrapping n_Commit so it can be called across the JNI
		/// boundary.
		/// </summary>
		static Delegate GetCommitHandler ()
		{
			if (cb_commit == null)
				cb_commit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Commit);
			return cb_commit;
		}

		/// <summary>
		/// Entry point when Java calls commit on an object backed by a managed subclass. It finds
		/// the wrapper without taking over the reference Java still owns, calls the possibly
		/// overridden Commit, and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_Commit (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Commit ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='commit' and count(parameter)=0]"
		[Register ("commit", "()Lcom/google/android/gms/tasks/Task;", "GetCommitHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task Commit ()
		{
			// The method name plus JNI signature form the key _members uses to find and cache the
			// method ID.
			const string __id = "commit.()Lcom/google/android/gms/tasks/Task;";
			try {
				// A virtual invoke with no arguments, because commit takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own and free the local reference that the
				// call returned.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy cache as cb_commit, for the delete handler.
		/// </summary>
		static Delegate cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
#pragma warning disable 0169
		static Delegate GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler ()
		{
			if (cb_delete_Lcom_google_firebase_firestore_DocumentReference_ == null)
				cb_delete_Lcom_google_firebase_firestore_DocumentReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_google_firebase_firestore_DocumentReference_);
			return cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
		}

		/// <summary>
		/// Both incoming handles belong to the calling Java frame, hence DoNotTransfer; only the
		/// returned handle is a new local reference.
		/// </summary>
		static IntPtr n_Delete_Lcom_google_firebase_firestore_DocumentReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var documentRef = global::Java.Lang.Object.GetObject<Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (documentRef));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentReference']]"
		[Register ("delete", "(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/WriteBatch;", "GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Delete (global::Firebase.Firestore.DocumentReference documentRef)
		{
			const string __id = "delete.(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/WriteBatch;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null documentRef is sent as a null Java reference; the Java method decides
				// what that means.
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returned as a WriteBatch so calls can chain, e.g. batch.Delete(a).Set(b,
				// data).Commit().
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument set overload; the three-argument overload has its
		/// own cache.
		/// </summary>
		static Delegate cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ == null)
				cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_);
			return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
		}

		/// <summary>
		/// data is wrapped as a plain Java object, with no conversion to a more specific type.
		/// </summary>
		static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var documentRef = global::Java.Lang.Object.GetObject<Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (documentRef, data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='set' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.Object']]"
		[Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Set (global::Firebase.Firestore.DocumentReference documentRef, global::Java.Lang.Object data)
		{
			const string __id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				// Any Java object handle is accepted as data, with no managed conversion; null
				// becomes a null reference.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the set overload that also takes SetOptions.
		/// </summary>
		static Delegate cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler ()
		{
			if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ == null)
				cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_);
			return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
		}

		/// <summary>
		/// Entry point for the three-argument set; each of the three incoming handles is wrapped
		/// without taking ownership.
		/// </summary>
		static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var documentRef = global::Java.Lang.Object.GetObject<Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Firebase.Firestore.SetOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (documentRef, data, options));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='set' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.google.firebase.firestore.SetOptions']]"
		[Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/WriteBatch;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Set (global::Firebase.Firestore.DocumentReference documentRef, global::Java.Lang.Object data, global::Firebase.Firestore.SetOptions options)
		{
			const string __id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/WriteBatch;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// A null options is passed as a null reference rather than being replaced with a
				// default.
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the update overload whose first field is given as a FieldPath.
		/// </summary>
		static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Entry point when Java calls this update on an object backed by a managed subclass. The
		/// Java array is read into a managed array, and after the call its elements are copied
		/// back, so changes made by the override reach the Java caller's array.
		/// </summary>
		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_fieldPath, IntPtr native_value, IntPtr native_moreFieldsAndValues)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var documentRef = global::Java.Lang.Object.GetObject<Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			var fieldPath = global::Java.Lang.Object.GetObject<Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array from the Java array; the Java array itself stays
			// owned by the caller.
			var moreFieldsAndValues = (Java.Lang.Object[]) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (documentRef, fieldPath, value, moreFieldsAndValues));
			// Copies back only when an array was received.
			if (moreFieldsAndValues != null)
				JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='update' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='com.google.firebase.firestore.FieldPath'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object...']]"
		[Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Update (global::Firebase.Firestore.DocumentReference documentRef, global::Firebase.Firestore.FieldPath fieldPath, global::Java.Lang.Object value, params global::Java.Lang.Object[] moreFieldsAndValues)
		{
			const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;";
			// Copies the params array into a new Java Object[] local reference before the call;
			// e.g. Update(doc, path, v, a, b) sends a two-element Java array as the last argument.
			IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				__args [1] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldPath).Handle);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The array fills the fourth slot, matching the trailing [Ljava/lang/Object; in
				// the signature.
				__args [3] = new JniArgumentValue (native_moreFieldsAndValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null managed array is synced and freed. Any element changes made on
				// the Java side are copied into the caller's array, and then the temporary Java
				// array is released.
				if (moreFieldsAndValues != null) {
					JNIEnv.CopyArray(native_moreFieldsAndValues, moreFieldsAndValues);
					JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the update overload whose first field is given as a string.
		/// </summary>
		static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_field, IntPtr native_value, IntPtr native_moreFieldsAndValues)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var documentRef = global::Java.Lang.Object.GetObject<Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string; the Java reference stays owned by the
			// caller.
			var field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			var moreFieldsAndValues = (Java.Lang.Object[]) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (documentRef, field, value, moreFieldsAndValues));
			if (moreFieldsAndValues != null)
				JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='update' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object...']]"
		[Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Update (global::Firebase.Firestore.DocumentReference documentRef, string field, global::Java.Lang.Object value, params global::Java.Lang.Object[] moreFieldsAndValues)
		{
			const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;";
			// The field name becomes a temporary Java string, freed in the finally block whether
			// the call succeeds or throws.
			IntPtr native_field = JNIEnv.NewString (field);
			IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				// The string handle goes in directly; there is no null check here, unlike the
				// object arguments.
				__args [1] = new JniArgumentValue (native_field);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [3] = new JniArgumentValue (native_moreFieldsAndValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted on every path, while the array below is released only when it was
				// non-null.
				JNIEnv.DeleteLocalRef (native_field);
				if (moreFieldsAndValues != null) {
					JNIEnv.CopyArray(native_moreFieldsAndValues, moreFieldsAndValues);
					JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the update overload that takes a map of field values.
		/// </summary>
		static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
		}

		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Firestore.WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var documentRef = global::Java.Lang.Object.GetObject<Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// The Java Map is viewed through a JavaDictionary so the override receives an
			// IDictionary; the map reference is not taken over.
			var data = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Update (documentRef, data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/WriteBatch;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Update (global::Firebase.Firestore.DocumentReference documentRef, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> data)
		{
			const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/WriteBatch;";
			// Converts the dictionary to a Java Map local reference, which the finally block frees
			// after the call.
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Bound to the Java class name and to this managed type, so ManagedPeerType refers to
		/// WriteBatch for the threshold checks above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/WriteBatch", typeof (global::Firebase.Firestore.WriteBatch));


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/interface[@name='WriteBatch.Function']"
		[Register ("com/google/firebase/firestore/WriteBatch$Function", "", "Firebase.Firestore.WriteBatch/IFunctionInvoker")]
		public interface IFunction : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='WriteBatch']/interface[@name='WriteBatch.Function']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.WriteBatch']]"
			[Register ("apply", "(Lcom/google/firebase/firestore/WriteBatch;)V", "GetApply_Lcom_google_firebase_firestore_WriteBatch_Handler:Firebase.Firestore.WriteBatch/IFunctionInvoker, FirebaseFirestore.Binding")]
			void Apply (global::Firebase.Firestore.WriteBatch p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the Function interface, so managed code can call its
		/// apply method through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/firestore/WriteBatch$Function", DoNotGenerateAcw=true)]
		internal class IFunctionInvoker : global::Java.Lang.Object, IFunction {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not the interface. Apply
			/// looks up its method ID here, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's runtime class instead of the interface class that _members
			/// holds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject so callers get the wrapper typed as IFunction.
			/// </summary>
			public static new IFunction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch.IFunction> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a wrong object fails with an
			/// InvalidCastException that names its real class before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.WriteBatch.Function"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference; zeroing it means a second Dispose skips the delete
			/// before passing on to the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle before base takes ownership as set by transfer.
			/// </summary>
			public IFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's class as a local reference, promotes it to a global one so it
				// outlives this JNI frame, and frees the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for apply, named in the interface's Register attribute together with
			/// this invoker type.
			/// </summary>
			static Delegate cb_apply_Lcom_google_firebase_firestore_WriteBatch_;
#pragma warning disable 0169
			static Delegate GetApply_Lcom_google_firebase_firestore_WriteBatch_Handler ()
			{
				if (cb_apply_Lcom_google_firebase_firestore_WriteBatch_ == null)
					cb_apply_Lcom_google_firebase_firestore_WriteBatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Apply_Lcom_google_firebase_firestore_WriteBatch_);
				return cb_apply_Lcom_google_firebase_firestore_WriteBatch_;
			}

			/// <summary>
			/// Entry point when Java calls apply on an object backed by a managed IFunction
			/// implementation; the batch handle is wrapped without taking ownership.
			/// </summary>
			static void n_Apply_Lcom_google_firebase_firestore_WriteBatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Firebase.Firestore.WriteBatch.IFunction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch.IFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Apply (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_apply_Lcom_google_firebase_firestore_WriteBatch_;
			public unsafe void Apply (global::Firebase.Firestore.WriteBatch p0)
			{
				// Looked up against the wrapped object's runtime class on the first call only.
				if (id_apply_Lcom_google_firebase_firestore_WriteBatch_ == IntPtr.Zero)
					id_apply_Lcom_google_firebase_firestore_WriteBatch_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/google/firebase/firestore/WriteBatch;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A plain JNI call on the object's handle. Unlike the methods above, it uses the
				// raw JValue API instead of the member table.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_apply_Lcom_google_firebase_firestore_WriteBatch_, __args);
			}

			/// <summary>
			/// Member table for the interface type, used for the class handle and ManagedPeerType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/WriteBatch$Function", typeof (IFunctionInvoker));
		}
	}
}
