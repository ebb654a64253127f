/*
 * Gives C# access to Firestore's Java Transaction class as a Java.Lang.Object subclass whose
 * Delete, Get, Set and Update methods forward over JNI. Each method has two halves. The public
 * virtual method packs its arguments into JNI values, calls the Java method by its
 * name-and-signature key through the shared _members table, and wraps the returned local
 * reference. A static n_ callback, reached through a lazily cached delegate named in the Register
 * attribute, lets Java call a managed override by turning raw handles back into managed objects.
 * Strings, arrays and maps are converted into temporary local references that are freed before
 * returning.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	[global::Android.Runtime.RegisterAttribute ("com/google/firebase/firestore/Transaction", DoNotGenerateAcw=true)]
	public partial class Transaction : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java Transaction class as resolved by _members. ThresholdClass reports the
		/// same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle; 
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name this
		/// binding's Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Transaction. transfer decides whether the new wrapper takes over
		/// the reference in javaReference or leaves it with its current owner.
		/// </summary>
		protected Transaction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed delete callback. It stays null until the handler
		/// below is first asked for it.
		/// </summary>
		static Delegate cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Delete's Register attribute. The runtime looks it up by that name to bind
		/// Java's delete to n_Delete, and the delegate is built only once and then reused.
		/// </summary>
		static Delegate GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler ()
		{
			if (cb_delete_Lcom_google_firebase_firestore_DocumentReference_ == null)
				cb_delete_Lcom_google_firebase_firestore_DocumentReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_google_firebase_firestore_DocumentReference_);
			return cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
		}

		/// <summary>
		/// Runs when Java calls delete on an object whose managed type overrides Delete. It finds
		/// the managed peers of the receiver and the argument, calls the virtual Delete, and hands
		/// back the result as a local reference.
		/// </summary>
		static IntPtr n_Delete_Lcom_google_firebase_firestore_DocumentReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef)
		{
			// DoNotTransfer because the handles still belong to the Java caller. The ! only
			// silences nullability warnings, so a null handle still arrives as null.
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference for the returned wrapper, which the
			// Java caller then owns. A null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.Delete (documentRef));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentReference']]"
		[Register ("delete", "(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/Transaction;", "GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Delete (global::Firebase.Firestore.DocumentReference? documentRef)
		{
			// The key is the Java method name, a dot, then the JNI signature. _members resolves
			// the method ID from it, so both parts must match the Java method exactly.
			const string __id = "delete.(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/Transaction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null. Otherwise
			// the wrapper's existing handle is passed, and no new reference is created.
			__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
			// The call's local reference goes to the returned wrapper with TransferLocalRef, so
			// this method leaves no local reference behind. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_Lcom_google_firebase_firestore_DocumentReference_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_google_firebase_firestore_DocumentReference_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_DocumentReference_ == null)
				cb_get_Lcom_google_firebase_firestore_DocumentReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_google_firebase_firestore_DocumentReference_);
			return cb_get_Lcom_google_firebase_firestore_DocumentReference_;
		}

		static IntPtr n_Get_Lcom_google_firebase_firestore_DocumentReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get (documentRef));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentReference']]"
		[Register ("get", "(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/DocumentSnapshot;", "GetGet_Lcom_google_firebase_firestore_DocumentReference_Handler")]
		public virtual unsafe global::Firebase.Firestore.DocumentSnapshot? Get (global::Firebase.Firestore.DocumentReference? documentRef)
		{
			const string __id = "get.(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/DocumentSnapshot;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
			// Same flow as Delete, except the Java method returns a DocumentSnapshot, which is
			// wrapped as that type. Nothing is cached, so every call goes to Java.
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Set has two overloads, so the cache field, handler and callback names spell out the
		/// whole parameter list to stay distinct. Java tells them apart by signature.
		/// </summary>
		static Delegate cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler ()
		{
			// The delegate type lists the JNI environment, the receiver and one handle per Java
			// parameter, then the returned handle. Two parameters give four IntPtr inputs and one
			// output.
			if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ == null)
				cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_);
			return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
		}

		static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other arguments, data keeps a nullable type with no ! assertion, and a
			// null Java object reaches Set as null.
			global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (documentRef, data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='set' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.Object']]"
		[Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Set (global::Firebase.Firestore.DocumentReference? documentRef, global::Java.Lang.Object? data)
		{
			const string __id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
			// data can be any Java.Lang.Object and is passed by its handle, so Java sees the very
			// object the wrapper refers to, not a converted copy.
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler ()
		{
			// With three Java parameters the delegate takes five IntPtr inputs (environment,
			// receiver, documentRef, data, options) and returns one, one more input than the
			// two-argument Set.
			if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ == null)
				cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_);
			return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
		}

		static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data, IntPtr native_options)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			// options is asserted non-null like documentRef, while data stays nullable.
			global::Firebase.Firestore.SetOptions options = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Set (documentRef, data, options));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='set' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.google.firebase.firestore.SetOptions']]"
		[Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/Transaction;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Set (global::Firebase.Firestore.DocumentReference? documentRef, global::Java.Lang.Object? data, global::Firebase.Firestore.SetOptions? options)
		{
			const string __id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/Transaction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the callback of the FieldPath overload of update, whose last Java parameter is
		/// an Object array.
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
		/// Java-to-managed path for the FieldPath update overload. The trailing Java array is
		/// copied into a managed array, and after the override runs, its contents are written back.
		/// </summary>
		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_fieldPath, IntPtr native_value, IntPtr native_moreFieldsAndValues)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array from the Java array's elements. Anything the
			// override stores into moreFieldsAndValues stays in that managed array until the
			// copy-back below.
			global::Java.Lang.Object[]? moreFieldsAndValues = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (documentRef, fieldPath, value, moreFieldsAndValues));
			// Copies the managed elements back into the Java array so the Java caller sees any
			// element the override replaced. This is skipped when Java passed a null array.
			if (moreFieldsAndValues != null) {
				JNIEnv.CopyArray<global::Java.Lang.Object> (moreFieldsAndValues, native_moreFieldsAndValues);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='update' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='com.google.firebase.firestore.FieldPath'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object...']]"
		[Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Update (global::Firebase.Firestore.DocumentReference? documentRef, global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value, params global::Java.Lang.Object?[]? moreFieldsAndValues)
		{
			// NewArray makes a Java Object array local reference from the params array. Calling
			// Update(doc, path, v) with no extra arguments passes a zero-length array, because C#
			// params supplies an empty array.
			IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
			// The try/finally makes sure the copy-back and the local reference release happen even
			// when the Java call throws.
			try {
				const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				__args [1] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldPath).Handle);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The Java array handle fills the last slot as one argument, matching the
				// Object-array parameter in the signature.
				__args [3] = new JniArgumentValue (native_moreFieldsAndValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Guarded by the managed array. When the caller explicitly passed null, neither
				// the copy-back nor the delete runs.
				if (moreFieldsAndValues != null) {
					// Copies the Java array's elements back into the caller's managed array, so
					// any element Java replaced during the call shows up in C#.
					JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
					// Frees the local reference from NewArray. Without this, each call would leave
					// a local reference alive until the enclosing native frame ends.
					JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
				}
			}
		}

		/// <summary>
		/// Cache for the callback of the string-field update overload, which also ends with an
		/// Object array.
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
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string. DoNotTransfer leaves
			// native_field owned by the Java caller.
			string field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[]? moreFieldsAndValues = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (documentRef, field, value, moreFieldsAndValues));
			// Same copy-back as the FieldPath callback: the Java array picks up the override's
			// element changes unless Java passed null.
			if (moreFieldsAndValues != null) {
				JNIEnv.CopyArray<global::Java.Lang.Object> (moreFieldsAndValues, native_moreFieldsAndValues);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='update' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object...']]"
		[Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Update (global::Firebase.Firestore.DocumentReference? documentRef, string? field, global::Java.Lang.Object? value, params global::Java.Lang.Object?[]? moreFieldsAndValues)
		{
			// NewString creates a Java string local reference from field. Unlike the array, it is
			// deleted in finally with no null guard.
			IntPtr native_field = JNIEnv.NewString (field);
			IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
			try {
				const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				// The new string reference is passed directly, unlike the object arguments, which
				// reuse their wrappers' handles.
				__args [1] = new JniArgumentValue (native_field);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [3] = new JniArgumentValue (native_moreFieldsAndValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released first in finally, before the array work, whether or not the Java call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_field);
				if (moreFieldsAndValues != null) {
					JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
					JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
				}
			}
		}

		/// <summary>
		/// Cache for the callback of the Map overload of update.
		/// </summary>
		static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for update with a Map. The map is wrapped as a dictionary and
		/// passed to the virtual Update, with no copy-back step.
		/// </summary>
		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the Java map as an IDictionary of string to Java.Lang.Object.
			// DoNotTransfer leaves native_data owned by the Java caller.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Update (documentRef, data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/Transaction;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Update (global::Firebase.Firestore.DocumentReference? documentRef, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? data)
		{
			// ToLocalJniHandle turns data into a Java map local reference. The finally block
			// deletes it whether or not the call throws.
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (data);
			try {
				const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/Transaction;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentRef).Handle);
				// The map handle takes the second slot, matching the java.util.Map parameter in
				// the signature.
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local map reference made above. This is the only cleanup this overload
				// needs.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Single JniPeerMembers for this class, keyed by the Java class name. All the public
		/// methods' Java calls go through it, and class_ref and ThresholdType are read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Transaction", typeof (Transaction));
	}
}
