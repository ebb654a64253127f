/*
 * Exposes a Java Firestore mutation batch result to .NET through JNI. Each read-only property
 * calls its Java getter on the wrapped instance and wraps the returned local reference as a
 * managed object that takes ownership of that reference. The static Create converts its managed
 * list to a Java list, passes all four arguments to the Java factory and wraps what it returns.
 * Otherwise, instances come only from existing Java references through the internal constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
    [Android.Runtime.Register("com/google/firebase/firestore/model/mutation/MutationBatchResult", DoNotGenerateAcw = true)]
	public sealed class MutationBatchResult : Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class name. The method lookups below resolve their
		/// name-and-signature strings against this class, so each string must match the Java
		/// declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/MutationBatchResult", typeof (MutationBatchResult));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether this
		/// object takes over, copies or leaves ownership of the handle.
		/// </summary>
		internal MutationBatchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe MutationBatch Batch {
			[Register ("getBatch", "()Lcom/google/firebase/firestore/model/mutation/MutationBatch;", "")]
			get => GetObject<MutationBatch> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getBatch.()Lcom/google/firebase/firestore/model/mutation/MutationBatch;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe SnapshotVersion CommitVersion {
			[Register ("getCommitVersion", "()Lcom/google/firebase/firestore/model/SnapshotVersion;", "")]
			get => GetObject<SnapshotVersion> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCommitVersion.()Lcom/google/firebase/firestore/model/SnapshotVersion;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap DocVersions {
			[Register ("getDocVersions", "()Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
			get => GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDocVersions.()Lcom/google/firebase/database/collection/ImmutableSortedMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

        /// <summary>
        /// Returned as a JavaList over the Java list's reference, which takes ownership of the
        /// local reference the getter returned.
        /// </summary>
        public unsafe IList<MutationResult> MutationResults {
			[Register ("getMutationResults", "()Ljava/util/List;", "")]
			get => JavaList<MutationResult>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMutationResults.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe Xamarin.Protobuf.Lite.ByteString StreamToken {
			[Register ("getStreamToken", "()Lcom/google/protobuf/ByteString;", "")]
			get => GetObject<Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStreamToken.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("create", "(Lcom/google/firebase/firestore/model/mutation/MutationBatch;Lcom/google/firebase/firestore/model/SnapshotVersion;Ljava/util/List;Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;", "")]
		public static unsafe MutationBatchResult Create (MutationBatch batch, SnapshotVersion commitVersion, IList<MutationResult> mutationResults, Xamarin.Protobuf.Lite.ByteString streamToken)
		{
			// The managed list has no Java handle of its own, so it becomes a new local reference
			// that this method owns and must free.
			IntPtr nativeMutationResults = JavaList<MutationResult>.ToLocalJniHandle (mutationResults);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as a null Java reference, and the Java factory
				// decides whether to accept it.
				args [0] = new JniArgumentValue (batch == null ? IntPtr.Zero : batch.Handle);
				args [1] = new JniArgumentValue (commitVersion == null ? IntPtr.Zero : commitVersion.Handle);
				args [2] = new JniArgumentValue (nativeMutationResults);
				args [3] = new JniArgumentValue (streamToken == null ? IntPtr.Zero : streamToken.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/google/firebase/firestore/model/mutation/MutationBatch;Lcom/google/firebase/firestore/model/SnapshotVersion;Ljava/util/List;Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;", args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted here.
				return GetObject<MutationBatchResult> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether or not the Java call throws, so the converted list's local
				// reference does not build up in the JNI local reference table.
				JNIEnv.DeleteLocalRef (nativeMutationResults);
			}
		}
    }
}
