/*
 * Binds the Java ReferenceSet class so managed code can create one and call its operations, which
 * take a document key or a sorted set of keys together with an int id. Unlike the two sealed
 * bindings above, every operation is virtual and comes in three parts. The public method calls the
 * Java method by its id string, a static n_ method receives calls made from Java and forwards them
 * to the managed method, and a Get...Handler method builds and caches the delegate for that n_
 * method. The Register attribute on each member names its handler, which is how a managed
 * subclass's overrides become reachable from Java; all parts share the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/ReferenceSet", DoNotGenerateAcw=true)]
	public class ReferenceSet : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java ReferenceSet class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because this class can be subclassed, ThresholdClass and ThresholdType are what the base
		/// machinery compares against an instance's runtime type when it chooses how to dispatch a
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that managed subclasses can also wrap an existing Java reference; transfer
		/// says whether the wrapper takes ownership of it.
		/// </summary>
		protected ReferenceSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/constructor[@name='ReferenceSet' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReferenceSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already attached, as happens when this
			// instance was created from the Java side.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type rather than ReferenceSet so that creation can account for a
			// managed subclass; there are no arguments, so the array is null.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_IsEmpty, created on first request by GetIsEmptyHandler and then
		/// kept in this static field.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in the Register attribute on IsEmpty; C# code does not call
		/// it.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			// There is no lock, so concurrent first requests may each build a delegate, and the
			// last assignment is the one kept.
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JNI caller, so DoNotTransfer wraps it without taking
			// ownership; GetObject returns the existing managed peer when there is one.
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override of IsEmpty answers the Java caller.
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			// The third argument names the handler method above that supplies the callback for a
			// managed override.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				// The InvokeVirtual methods choose between a virtual and a non-virtual Java call
				// by comparing the runtime type with this binding. As a result, a subclass that
				// calls base.IsEmpty reaches the Java implementation instead of its own override
				// again.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for AddReference; the long name encodes the Java parameter types, so each
		/// method gets its own field.
		/// </summary>
		static Delegate cb_addReference_Lcom_google_firebase_firestore_model_DocumentKey_I;
#pragma warning disable 0169
		static Delegate GetAddReference_Lcom_google_firebase_firestore_model_DocumentKey_IHandler ()
		{
			if (cb_addReference_Lcom_google_firebase_firestore_model_DocumentKey_I == null)
				cb_addReference_Lcom_google_firebase_firestore_model_DocumentKey_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddReference_Lcom_google_firebase_firestore_model_DocumentKey_I);
			return cb_addReference_Lcom_google_firebase_firestore_model_DocumentKey_I;
		}

		static void n_AddReference_Lcom_google_firebase_firestore_model_DocumentKey_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int targetOrBatchId)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key argument is wrapped without taking ownership, since the reference belongs to
			// the Java call.
			global::Com.Google.Firebase.Firestore.Model.DocumentKey key = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
			// targetOrBatchId is a plain int and passes through unchanged.
			__this.AddReference (key, targetOrBatchId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='addReference' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey'] and parameter[2][@type='int']]"
		[Register ("addReference", "(Lcom/google/firebase/firestore/model/DocumentKey;I)V", "GetAddReference_Lcom_google_firebase_firestore_model_DocumentKey_IHandler")]
		public virtual unsafe void AddReference (global::Com.Google.Firebase.Firestore.Model.DocumentKey key, int targetOrBatchId)
		{
			const string __id = "addReference.(Lcom/google/firebase/firestore/model/DocumentKey;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null key is sent as a zero handle; how that is treated depends on the Java
			// addReference.
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [1] = new JniArgumentValue (targetOrBatchId);
			// This is a void method, so nothing is returned or wrapped.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for AddReferences, the set-of-keys form of AddReference.
		/// </summary>
		static Delegate cb_addReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I;
#pragma warning disable 0169
		static Delegate GetAddReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_IHandler ()
		{
			if (cb_addReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I == null)
				cb_addReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I);
			return cb_addReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I;
		}

		static void n_AddReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_keys, int targetOrBatchId)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Keys arrive as a Java ImmutableSortedSet and are wrapped as the managed
			// Firebase.Database.Collection binding of that type.
			global::Firebase.Database.Collection.ImmutableSortedSet keys = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (native_keys, JniHandleOwnership.DoNotTransfer);
			__this.AddReferences (keys, targetOrBatchId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='addReferences' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.collection.ImmutableSortedSet'] and parameter[2][@type='int']]"
		[Register ("addReferences", "(Lcom/google/firebase/database/collection/ImmutableSortedSet;I)V", "GetAddReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_IHandler")]
		public virtual unsafe void AddReferences (global::Firebase.Database.Collection.ImmutableSortedSet keys, int targetOrBatchId)
		{
			const string __id = "addReferences.(Lcom/google/firebase/database/collection/ImmutableSortedSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The whole set is passed as one Java reference; it is not split into per-key calls
			// here.
			__args [0] = new JniArgumentValue ((keys == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keys).Handle);
			__args [1] = new JniArgumentValue (targetOrBatchId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_containsKey_Lcom_google_firebase_firestore_model_DocumentKey_;
#pragma warning disable 0169
		static Delegate GetContainsKey_Lcom_google_firebase_firestore_model_DocumentKey_Handler ()
		{
			if (cb_containsKey_Lcom_google_firebase_firestore_model_DocumentKey_ == null)
				cb_containsKey_Lcom_google_firebase_firestore_model_DocumentKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lcom_google_firebase_firestore_model_DocumentKey_);
			return cb_containsKey_Lcom_google_firebase_firestore_model_DocumentKey_;
		}

		static bool n_ContainsKey_Lcom_google_firebase_firestore_model_DocumentKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Firebase.Firestore.Model.DocumentKey key = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
			// The managed override's bool goes straight back to Java as the JNI boolean result.
			bool __ret = __this.ContainsKey (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[Register ("containsKey", "(Lcom/google/firebase/firestore/model/DocumentKey;)Z", "GetContainsKey_Lcom_google_firebase_firestore_model_DocumentKey_Handler")]
		public virtual unsafe bool ContainsKey (global::Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			const string __id = "containsKey.(Lcom/google/firebase/firestore/model/DocumentKey;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			// Returns the Java boolean as it is; no reference is created, so nothing needs
			// releasing.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_referencesForId_I;
#pragma warning disable 0169
		static Delegate GetReferencesForId_IHandler ()
		{
			if (cb_referencesForId_I == null)
				cb_referencesForId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReferencesForId_I);
			return cb_referencesForId_I;
		}

		/// <summary>
		/// Java passes an int id, but the managed result is an object, so it must be turned back
		/// into a JNI handle.
		/// </summary>
		static IntPtr n_ReferencesForId_I (IntPtr jnienv, IntPtr native__this, int target)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for the Java caller to own; a null
			// set from the override becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ReferencesForId (target));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='referencesForId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("referencesForId", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;", "GetReferencesForId_IHandler")]
		public virtual unsafe global::Firebase.Database.Collection.ImmutableSortedSet ReferencesForId (int target)
		{
			const string __id = "referencesForId.(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The id is the only argument, and no reference is created for it.
			__args [0] = new JniArgumentValue (target);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject takes over the local reference of the returned set; a Java null gives a
			// null set.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the no-argument RemoveAllReferences.
		/// </summary>
		static Delegate cb_removeAllReferences;
#pragma warning disable 0169
		static Delegate GetRemoveAllReferencesHandler ()
		{
			if (cb_removeAllReferences == null)
				cb_removeAllReferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllReferences);
			return cb_removeAllReferences;
		}

		static void n_RemoveAllReferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a managed override receives the Java call.
			__this.RemoveAllReferences ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='removeAllReferences' and count(parameter)=0]"
		[Register ("removeAllReferences", "()V", "GetRemoveAllReferencesHandler")]
		public virtual unsafe void RemoveAllReferences ()
		{
			const string __id = "removeAllReferences.()V";
			// There are no arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for RemoveReference; its signature mirrors AddReference.
		/// </summary>
		static Delegate cb_removeReference_Lcom_google_firebase_firestore_model_DocumentKey_I;
#pragma warning disable 0169
		static Delegate GetRemoveReference_Lcom_google_firebase_firestore_model_DocumentKey_IHandler ()
		{
			if (cb_removeReference_Lcom_google_firebase_firestore_model_DocumentKey_I == null)
				cb_removeReference_Lcom_google_firebase_firestore_model_DocumentKey_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RemoveReference_Lcom_google_firebase_firestore_model_DocumentKey_I);
			return cb_removeReference_Lcom_google_firebase_firestore_model_DocumentKey_I;
		}

		static void n_RemoveReference_Lcom_google_firebase_firestore_model_DocumentKey_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int targetOrBatchId)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is wrapped without ownership, as in the AddReference callback.
			global::Com.Google.Firebase.Firestore.Model.DocumentKey key = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReference (key, targetOrBatchId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='removeReference' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey'] and parameter[2][@type='int']]"
		[Register ("removeReference", "(Lcom/google/firebase/firestore/model/DocumentKey;I)V", "GetRemoveReference_Lcom_google_firebase_firestore_model_DocumentKey_IHandler")]
		public virtual unsafe void RemoveReference (global::Com.Google.Firebase.Firestore.Model.DocumentKey key, int targetOrBatchId)
		{
			const string __id = "removeReference.(Lcom/google/firebase/firestore/model/DocumentKey;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same argument layout as AddReference: the key handle first, then the int id.
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [1] = new JniArgumentValue (targetOrBatchId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for RemoveReferences, the set form of RemoveReference.
		/// </summary>
		static Delegate cb_removeReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I;
#pragma warning disable 0169
		static Delegate GetRemoveReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_IHandler ()
		{
			if (cb_removeReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I == null)
				cb_removeReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RemoveReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I);
			return cb_removeReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I;
		}

		static void n_RemoveReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_keys, int targetOrBatchId)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The keys set is wrapped without ownership before the virtual call.
			global::Firebase.Database.Collection.ImmutableSortedSet keys = global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (native_keys, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReferences (keys, targetOrBatchId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='removeReferences' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.collection.ImmutableSortedSet'] and parameter[2][@type='int']]"
		[Register ("removeReferences", "(Lcom/google/firebase/database/collection/ImmutableSortedSet;I)V", "GetRemoveReferences_Lcom_google_firebase_database_collection_ImmutableSortedSet_IHandler")]
		public virtual unsafe void RemoveReferences (global::Firebase.Database.Collection.ImmutableSortedSet keys, int targetOrBatchId)
		{
			const string __id = "removeReferences.(Lcom/google/firebase/database/collection/ImmutableSortedSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The set travels as a single Java reference, or as zero when null.
			__args [0] = new JniArgumentValue ((keys == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keys).Handle);
			__args [1] = new JniArgumentValue (targetOrBatchId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for RemoveReferencesForId, which, unlike the other remove operations,
		/// returns a set.
		/// </summary>
		static Delegate cb_removeReferencesForId_I;
#pragma warning disable 0169
		static Delegate GetRemoveReferencesForId_IHandler ()
		{
			if (cb_removeReferencesForId_I == null)
				cb_removeReferencesForId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RemoveReferencesForId_I);
			return cb_removeReferencesForId_I;
		}

		static IntPtr n_RemoveReferencesForId_I (IntPtr jnienv, IntPtr native__this, int targetId)
		{
			global::Com.Google.Firebase.Firestore.Local.ReferenceSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.ReferenceSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in ReferencesForId, the returned managed set is converted into a new local
			// reference for Java, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.RemoveReferencesForId (targetId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='ReferenceSet']/method[@name='removeReferencesForId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeReferencesForId", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;", "GetRemoveReferencesForId_IHandler")]
		public virtual unsafe global::Firebase.Database.Collection.ImmutableSortedSet RemoveReferencesForId (int targetId)
		{
			const string __id = "removeReferencesForId.(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (targetId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is a Java ImmutableSortedSet, wrapped the same way as the one from
			// ReferencesForId.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static member table for the Java ReferenceSet class. Every __id string, ThresholdClass
		/// and class_ref resolve through it, so its class name must match the Register attribute on
		/// the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/ReferenceSet", typeof (ReferenceSet));
	}
}
