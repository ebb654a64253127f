/*
 * Wraps a Java transaction object, built from a `Datastore`, and forwards every operation to it
 * through JNI. `Lookup` and `Commit` return Task objects from the Java side. `Set`, `Update` and
 * `Delete` pass a document key, plus parsed data for the first two, and return nothing. For each
 * virtual method there is a lazily cached delegate and an `n_` method that turns Java's raw
 * handles into managed objects and calls the virtual member. That way overrides in managed
 * subclasses run when Java invokes the method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	[Register ("com/google/firebase/firestore/core/Transaction", DoNotGenerateAcw = true)]
	public class Transaction : Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for the Java class. Every constructor, static and instance call below
		/// resolves its target here by the name-and-signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/Transaction", typeof (Transaction));

		/// <summary>
		/// These five fields each cache one callback delegate for one overridable method. Each
		/// stays null until its `Get…Handler` method first runs, and is reused after that.
		/// </summary>
		static Delegate cb_commit;
		static Delegate cb_delete_Lcom_google_firebase_firestore_model_DocumentKey_;
		static Delegate cb_lookup_Ljava_util_List_;
		static Delegate cb_set_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_;
		static Delegate cb_update_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. `transfer` decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/google/firebase/firestore/remote/Datastore;)V", "")]
		public unsafe Transaction (Com.Google.Firebase.Firestore.Remote.Datastore d) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/google/firebase/firestore/remote/Datastore;)V";
			// A nonzero handle means a Java object is already bound to this wrapper. Returning
			// here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null `Datastore` is passed to Java as a null reference rather than throwing here.
			args [0] = new JniArgumentValue (d == null ? IntPtr.Zero : d.Handle);
			// `GetType()` is passed so a managed subclass is created as its own type, not as the
			// base Java class.
			var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			// The local reference from creation is handed to this wrapper before
			// `FinishCreateInstance` runs with the same signature and arguments.
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		/// <summary>
		/// Has no backing field. Each read makes a fresh static JNI call and wraps the executor it
		/// returns.
		/// </summary>
		public static unsafe Java.Util.Concurrent.IExecutor DefaultExecutor {
			[Register ("getDefaultExecutor", "()Ljava/util/concurrent/Executor;", "")]
			get {
				const string id = "getDefaultExecutor.()Ljava/util/concurrent/Executor;";
				var result = _members.StaticMethods.InvokeObjectMethod (id, null);
				return GetObject<Java.Util.Concurrent.IExecutor> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCommitHandler ()
		{
			if (cb_commit == null)
				cb_commit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Commit);
			return cb_commit;
		}

		static IntPtr n_Commit (IntPtr jnienv, IntPtr native__this)
		{
			// `native__this` stays owned by Java, hence `DoNotTransfer`. The Task returned by
			// `Commit` is turned into a local JNI handle so it can be returned to the Java caller.
			var self = GetObject<Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Commit ());
		}

		[Register ("commit", "()Lcom/google/android/gms/tasks/Task;", "GetCommitHandler")]
		public virtual unsafe Android.Gms.Tasks.Task Commit ()
		{
			const string id = "commit.()Lcom/google/android/gms/tasks/Task;";
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
			// The Java method's local reference to the Task is handed to the returned wrapper.
			return GetObject<Android.Gms.Tasks.Task> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetDelete_Lcom_google_firebase_firestore_model_DocumentKey_Handler ()
		{
			if (cb_delete_Lcom_google_firebase_firestore_model_DocumentKey_ == null)
				cb_delete_Lcom_google_firebase_firestore_model_DocumentKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_google_firebase_firestore_model_DocumentKey_);
			return cb_delete_Lcom_google_firebase_firestore_model_DocumentKey_;
		}

		static void n_Delete_Lcom_google_firebase_firestore_model_DocumentKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			// Both handles still belong to the Java caller. The key is wrapped without taking
			// ownership and passed to the virtual `Delete`.
			var self = GetObject<Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = GetObject<Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
			self.Delete (key);
		}

		[Register ("delete", "(Lcom/google/firebase/firestore/model/DocumentKey;)V", "GetDelete_Lcom_google_firebase_firestore_model_DocumentKey_Handler")]
		public virtual unsafe void Delete (Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			const string id = "delete.(Lcom/google/firebase/firestore/model/DocumentKey;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null key becomes a null Java reference. Null checks are left to the Java method.
			args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : key.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}

		static Delegate GetLookup_Ljava_util_List_Handler ()
		{
			if (cb_lookup_Ljava_util_List_ == null)
				cb_lookup_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Lookup_Ljava_util_List_);
			return cb_lookup_Ljava_util_List_;
		}

		static IntPtr n_Lookup_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keys)
		{
			var self = GetObject<Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped without taking ownership, since the caller still
			// holds that reference.
			var keys = JavaList<Com.Google.Firebase.Firestore.Model.DocumentKey>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Lookup (keys));
		}

		[Register ("lookup", "(Ljava/util/List;)Lcom/google/android/gms/tasks/Task;", "GetLookup_Ljava_util_List_Handler")]
		public virtual unsafe Android.Gms.Tasks.Task Lookup (IList<Com.Google.Firebase.Firestore.Model.DocumentKey> keys)
		{
			const string id = "lookup.(Ljava/util/List;)Lcom/google/android/gms/tasks/Task;";
			// The managed key list is converted to a new Java list local reference. The `finally`
			// block deletes that reference after the call, even if the call throws, so repeated
			// lookups do not leave local references behind.
			IntPtr native_keys = JavaList<Com.Google.Firebase.Firestore.Model.DocumentKey>.ToLocalJniHandle (keys);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_keys);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				// The returned Task wrapper takes over the local reference from the call.
				return GetObject<Android.Gms.Tasks.Task> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keys);
			}
		}

		static Delegate GetSet_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_Handler ()
		{
			if (cb_set_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_ == null)
				cb_set_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_);
			return cb_set_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_;
		}

		static void n_Set_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_data)
		{
			// All three incoming handles stay owned by Java. They are wrapped as `Transaction`,
			// `DocumentKey` and `ParsedSetData` before calling the virtual `Set`.
			var self = GetObject<Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = GetObject<Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
			var data = GetObject<UserData.ParsedSetData> (native_data, JniHandleOwnership.DoNotTransfer);
			self.Set (key, data);
		}

		[Register ("set", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/core/UserData$ParsedSetData;)V", "GetSet_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedSetData_Handler")]
		public virtual unsafe void Set (Com.Google.Firebase.Firestore.Model.DocumentKey key, UserData.ParsedSetData data)
		{
			const string id = "set.(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/core/UserData$ParsedSetData;)V";
			// Two arguments are passed in signature order, key first and data second. Either may
			// be null and is then sent as a null reference.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : key.Handle);
			args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}

		static Delegate GetUpdate_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_ == null)
				cb_update_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_);
			return cb_update_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_;
		}

		static void n_Update_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_data)
		{
			// Same pattern as the set callback, except the data is wrapped as `ParsedUpdateData`
			// and routed to the virtual `Update`.
			var self = GetObject<Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = GetObject<Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
			var data = GetObject<UserData.ParsedUpdateData> (native_data, JniHandleOwnership.DoNotTransfer);
			self.Update (key, data);
		}

		[Register ("update", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/core/UserData$ParsedUpdateData;)V", "GetUpdate_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_core_UserData_ParsedUpdateData_Handler")]
		public virtual unsafe void Update (Com.Google.Firebase.Firestore.Model.DocumentKey key, UserData.ParsedUpdateData data)
		{
			const string id = "update.(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/core/UserData$ParsedUpdateData;)V";
			// Argument order must match the JNI signature, key then update data. Swapping them
			// would pass the wrong object type to Java.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : key.Handle);
			args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}
	}
}
