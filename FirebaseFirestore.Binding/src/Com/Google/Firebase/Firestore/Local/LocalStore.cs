/*
 * Wraps a Java local-store object so managed code can call it through JNI. Each member follows the
 * same pattern. It turns each managed argument into a JNI value, using the Java handle for objects
 * and IntPtr.Zero for null. It then calls the Java method named by its signature string through
 * the shared _members cache. Any returned local reference is wrapped in a managed peer that takes
 * ownership of it. Calls that take a List first copy the managed list into a temporary Java list
 * and delete that reference afterwards. The class holds no managed state of its own: every result
 * comes from the Java object behind Handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local
{
	[Register ("com/google/firebase/firestore/local/LocalStore", DoNotGenerateAcw = true)]
	public sealed class LocalStore : Java.Lang.Object
	{
		/// <summary>
		/// Caches the Java class lookup and the method IDs, keyed by the signature strings below.
		/// Every member of this class goes through it, so the class name here must match the one in
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LocalStore", typeof (LocalStore));

		/// <summary>
		/// Hands out the JNI handle of the Java class from the shared cache, for code that needs
		/// the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This member and ThresholdType both report this binding's own Java class and managed
		/// type, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and only needs a managed wrapper. The transfer
		/// value decides whether this wrapper takes over that reference.
		/// </summary>
		internal LocalStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/google/firebase/firestore/local/Persistence;Lcom/google/firebase/firestore/auth/User;)V", "")]
		public unsafe LocalStore (Persistence persistence, Com.Google.Firebase.Firestore.Auth.User initialUser)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This string must match the Java constructor exactly: a Persistence and a User in
			// that order, returning void. A mismatch makes the JNI lookup fail at run time.
			const string __id = "(Lcom/google/firebase/firestore/local/Persistence;Lcom/google/firebase/firestore/auth/User;)V";

			// A non-zero Handle means a Java object is already attached to this peer. Returning
			// here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack for the length of the call. Their slots must follow
			// the order of the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((persistence == null) ? IntPtr.Zero : persistence.Handle);
			__args [1] = new JniArgumentValue ((initialUser == null) ? IntPtr.Zero : initialUser.Handle);
			// Creation is split into steps. StartCreateInstance makes the Java object, SetHandle
			// binds this wrapper to it and takes over the returned local reference, and only then
			// does FinishCreateInstance run the constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe Com.Google.Firebase.Firestore.Model.SnapshotVersion LastRemoteSnapshotVersion {
			[Register ("getLastRemoteSnapshotVersion", "()Lcom/google/firebase/firestore/model/SnapshotVersion;", "")]
			get {
				const string __id = "getLastRemoteSnapshotVersion.()Lcom/google/firebase/firestore/model/SnapshotVersion;";
				// Passing null instead of an argument array calls the no-argument Java getter.
				// TransferLocalRef gives the returned reference to the new wrapper, so nothing
				// here frees it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.SnapshotVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Xamarin.Protobuf.Lite.ByteString LastStreamToken {
			[Register ("getLastStreamToken", "()Lcom/google/protobuf/ByteString;", "")]
			get {
				const string __id = "getLastStreamToken.()Lcom/google/protobuf/ByteString;";
				// The same no-argument call pattern as LastRemoteSnapshotVersion, but the result
				// is wrapped as a protobuf ByteString.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastStreamToken", "(Lcom/google/protobuf/ByteString;)V", "")]
			set {
				const string __id = "setLastStreamToken.(Lcom/google/protobuf/ByteString;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is cast to Java.Lang.Object to read its Handle. A null value is sent
				// as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		[Register ("acknowledgeBatch", "(Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap AcknowledgeBatch (Com.Google.Firebase.Firestore.Model.Mutation.MutationBatchResult batchResult)
		{
			// The managed return type is an untyped ImmutableSortedMap, so callers must know the
			// key and value types the Java method puts into it.
			const string __id = "acknowledgeBatch.(Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;)Lcom/google/firebase/database/collection/ImmutableSortedMap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((batchResult == null) ? IntPtr.Zero : batchResult.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("allocateQuery", "(Lcom/google/firebase/firestore/core/Query;)Lcom/google/firebase/firestore/local/QueryData;", "")]
		public unsafe QueryData AllocateQuery (Com.Google.Firebase.Firestore.Core.Query query)
		{
			const string __id = "allocateQuery.(Lcom/google/firebase/firestore/core/Query;)Lcom/google/firebase/firestore/local/QueryData;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null query is passed on as a Java null. What happens then is decided on the Java
			// side.
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : query.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<QueryData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("applyRemoteEvent", "(Lcom/google/firebase/firestore/remote/RemoteEvent;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap ApplyRemoteEvent (Com.Google.Firebase.Firestore.Remote.RemoteEvent remoteEvent)
		{
			const string __id = "applyRemoteEvent.(Lcom/google/firebase/firestore/remote/RemoteEvent;)Lcom/google/firebase/database/collection/ImmutableSortedMap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same shape as AcknowledgeBatch: one object argument in, an untyped sorted map out.
			__args [0] = new JniArgumentValue ((remoteEvent == null) ? IntPtr.Zero : remoteEvent.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("collectGarbage", "(Lcom/google/firebase/firestore/local/LruGarbageCollector;)Lcom/google/firebase/firestore/local/LruGarbageCollector$Results;", "")]
		public unsafe LruGarbageCollector.Results CollectGarbage (LruGarbageCollector garbageCollector)
		{
			// The $ in the return signature names the nested Java class Results, which is why the
			// result is wrapped as LruGarbageCollector.Results.
			const string __id = "collectGarbage.(Lcom/google/firebase/firestore/local/LruGarbageCollector;)Lcom/google/firebase/firestore/local/LruGarbageCollector$Results;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((garbageCollector == null) ? IntPtr.Zero : garbageCollector.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<LruGarbageCollector.Results> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("executeQuery", "(Lcom/google/firebase/firestore/core/Query;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap ExecuteQuery (Com.Google.Firebase.Firestore.Core.Query query)
		{
			const string __id = "executeQuery.(Lcom/google/firebase/firestore/core/Query;)Lcom/google/firebase/database/collection/ImmutableSortedMap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : query.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getNextMutationBatch", "(I)Lcom/google/firebase/firestore/model/mutation/MutationBatch;", "")]
		public unsafe Com.Google.Firebase.Firestore.Model.Mutation.MutationBatch GetNextMutationBatch (int afterBatchId)
		{
			const string __id = "getNextMutationBatch.(I)Lcom/google/firebase/firestore/model/mutation/MutationBatch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive int is passed straight through as a JNI int, with no handle conversion
			// or null case.
			__args [0] = new JniArgumentValue (afterBatchId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.Mutation.MutationBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getRemoteDocumentKeys", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedSet GetRemoteDocumentKeys (int targetId)
		{
			const string __id = "getRemoteDocumentKeys.(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// targetId is passed as a plain int. The result is wrapped as an untyped
			// ImmutableSortedSet.
			__args [0] = new JniArgumentValue (targetId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("handleUserChange", "(Lcom/google/firebase/firestore/auth/User;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap HandleUserChange (Com.Google.Firebase.Firestore.Auth.User user)
		{
			const string __id = "handleUserChange.(Lcom/google/firebase/firestore/auth/User;)Lcom/google/firebase/database/collection/ImmutableSortedMap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null user is sent as a Java null, as with every object argument in this class.
			__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : user.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("notifyLocalViewChanges", "(Ljava/util/List;)V", "")]
		public unsafe void NotifyLocalViewChanges (IList<LocalViewChanges> viewChanges)
		{
			const string __id = "notifyLocalViewChanges.(Ljava/util/List;)V";
			// Copies the managed list into a new Java list and returns a local reference that this
			// method owns and must delete.
			IntPtr native_viewChanges = JavaList<LocalViewChanges>.ToLocalJniHandle (viewChanges);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_viewChanges);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the temporary list reference even when the Java call
				// throws, since JNI local references are limited per thread.
				JNIEnv.DeleteLocalRef (native_viewChanges);
			}
		}

		[Register ("readDocument", "(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public unsafe Com.Google.Firebase.Firestore.Model.MaybeDocument ReadDocument (Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			const string __id = "readDocument.(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Returns a MaybeDocument wrapper for the given key. The lookup itself happens on the
			// Java side.
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("rejectBatch", "(I)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap RejectBatch (int batchId)
		{
			const string __id = "rejectBatch.(I)Lcom/google/firebase/database/collection/ImmutableSortedMap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// batchId is forwarded unchanged as a JNI int.
			__args [0] = new JniArgumentValue (batchId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("releaseQuery", "(Lcom/google/firebase/firestore/core/Query;)V", "")]
		public unsafe void ReleaseQuery (Com.Google.Firebase.Firestore.Core.Query query)
		{
			const string __id = "releaseQuery.(Lcom/google/firebase/firestore/core/Query;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : query.Handle);
			// This is a void call: nothing comes back, so no reference needs wrapping.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			// A no-argument void call, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("writeLocally", "(Ljava/util/List;)Lcom/google/firebase/firestore/local/LocalWriteResult;", "")]
		public unsafe LocalWriteResult WriteLocally (IList<Com.Google.Firebase.Firestore.Model.Mutation.Mutation> mutations)
		{
			const string __id = "writeLocally.(Ljava/util/List;)Lcom/google/firebase/firestore/local/LocalWriteResult;";
			// Same temporary-list pattern as NotifyLocalViewChanges.
			IntPtr native_mutations = JavaList<Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.ToLocalJniHandle (mutations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mutations);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped before the finally block runs, so the list reference is
				// deleted only after the call has fully returned.
				return Java.Lang.Object.GetObject<LocalWriteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mutations);
			}
		}
	}
}
