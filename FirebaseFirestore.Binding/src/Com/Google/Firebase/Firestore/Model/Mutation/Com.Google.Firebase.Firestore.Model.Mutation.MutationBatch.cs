/*
 * Wraps the Java MutationBatch so managed code can build one from an id, a Timestamp and two lists
 * of Mutation objects, read those values back, and call the three apply methods. Construction
 * turns each managed list into a Java list reference, creates the Java object with all four
 * arguments, binds it to this peer and then releases the temporary list references. Every getter
 * and method after that resolves its Java method by JNI signature through _members and invokes it
 * on the wrapped instance, wrapping object results in managed peers that take the returned local
 * reference. The class is sealed and registers no Java-to-managed callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/MutationBatch", DoNotGenerateAcw=true)]
	public sealed partial class MutationBatch : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/field[@name='UNKNOWN']"
		// The following are fields from: Com.Google.Firebase.Firestore.Model.Mutation.MutationBatch

		/// <summary>Java field "public static final int UNKNOWN"</summary>
		[Register ("UNKNOWN")]
		public const int Unknown = (int)-1;

		/// <summary>
		/// Unknown above is a C# const, substituted into callers at build time, so reading it never
		/// touches Java; only the members below go through this lookup cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/MutationBatch", typeof (MutationBatch));

		/// <summary>
		/// Raw JNI class handle for MutationBatch; new hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MutationBatch, for example one returned from a call; transfer
		/// says whether this wrapper takes over the reference.
		/// </summary>
		internal MutationBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/constructor[@name='MutationBatch' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.firebase.Timestamp'] and parameter[3][@type='java.util.List&lt;com.google.firebase.firestore.model.mutation.Mutation&gt;'] and parameter[4][@type='java.util.List&lt;com.google.firebase.firestore.model.mutation.Mutation&gt;']]"
		[Register (".ctor", "(ILcom/google/firebase/Timestamp;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe MutationBatch (int batchId, global::Firebase.Timestamp localWriteTime, global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> baseMutations, global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> mutations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this peer, so
			// creating another would leave it unused; the existing one is kept.
			if (Handle != IntPtr.Zero)
				return;

			// Both lists become local references to java.util.List objects; they are made before
			// the try so the finally can release them whether or not construction succeeds.
			IntPtr native_baseMutations = global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.ToLocalJniHandle (baseMutations);
			IntPtr native_mutations = global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.ToLocalJniHandle (mutations);
			try {
				var __args = stackalloc JniArgumentValue [4];
				// batchId goes across as a plain int, while localWriteTime is passed as its
				// handle, or IntPtr.Zero when null.
				__args [0] = new JniArgumentValue (batchId);
				__args [1] = new JniArgumentValue ((localWriteTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localWriteTime).Handle);
				__args [2] = new JniArgumentValue (native_baseMutations);
				__args [3] = new JniArgumentValue (native_mutations);
				// The signature string must match the Register attribute on this constructor and
				// be the same in both create calls, or the Java constructor will not be found.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/google/firebase/Timestamp;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				// SetHandle binds the new Java object to this peer and takes over its local
				// reference before construction finishes, so the wrapper has a valid handle from
				// this point on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument block.
				_members.InstanceMethods.FinishCreateInstance ("(ILcom/google/firebase/Timestamp;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// The list references are only needed for the constructor call; deleting them
				// keeps local references from piling up, and the Java object keeps whatever
				// references it stored for itself.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseMutations);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mutations);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='getBaseMutations' and count(parameter)=0]"
		[Register ("getBaseMutations", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> BaseMutations {
			get {
				const string __id = "getBaseMutations.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned java.util.List is exposed as an IList of Mutation wrappers, and the
				// wrapper takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='getBatchId' and count(parameter)=0]"
		[Register ("getBatchId", "()I", "")]
		public unsafe int BatchId {
			get {
				const string __id = "getBatchId.()I";

				// The id comes back as a primitive int, so there is no reference to manage.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='getKeys' and count(parameter)=0]"
		[Register ("getKeys", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Firebase.Firestore.Model.DocumentKey> Keys {
			get {
				const string __id = "getKeys.()Ljava/util/Set;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java method returns a Set, so it is exposed through JavaSet as an
				// ICollection, with no index access or order implied.
				return global::Android.Runtime.JavaSet<global::Com.Google.Firebase.Firestore.Model.DocumentKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='getLocalWriteTime' and count(parameter)=0]"
		[Register ("getLocalWriteTime", "()Lcom/google/firebase/Timestamp;", "")]
		public unsafe global::Firebase.Timestamp LocalWriteTime {
			get {
				const string __id = "getLocalWriteTime.()Lcom/google/firebase/Timestamp;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java result gives a null Timestamp.
				return global::Java.Lang.Object.GetObject<global::Firebase.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='getMutations' and count(parameter)=0]"
		[Register ("getMutations", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> Mutations {
			get {
				const string __id = "getMutations.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same conversion as BaseMutations, applied to the second list passed to the
				// constructor.
				return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='applyToLocalDocumentSet' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.collection.ImmutableSortedMap']]"
		[Register ("applyToLocalDocumentSet", "(Lcom/google/firebase/database/collection/ImmutableSortedMap;)Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap ApplyToLocalDocumentSet (global::Firebase.Database.Collection.ImmutableSortedMap maybeDocumentMap)
		{
			const string __id = "applyToLocalDocumentSet.(Lcom/google/firebase/database/collection/ImmutableSortedMap;)Lcom/google/firebase/database/collection/ImmutableSortedMap;";
			var __args = stackalloc JniArgumentValue [1];
			// A null map is passed as IntPtr.Zero; the result is wrapped as ImmutableSortedMap
			// with ownership of the returned reference.
			__args [0] = new JniArgumentValue ((maybeDocumentMap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDocumentMap).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='applyToLocalView' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument']]"
		[Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/MaybeDocument;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.DocumentKey documentKey, global::Com.Google.Firebase.Firestore.Model.MaybeDocument maybeDoc)
		{
			const string __id = "applyToLocalView.(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/MaybeDocument;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((documentKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentKey).Handle);
			// documentKey and maybeDoc fill the slots in the order of the JNI signature; either
			// may be null and is then passed as IntPtr.Zero.
			__args [1] = new JniArgumentValue ((maybeDoc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationBatch']/method[@name='applyToRemoteDocument' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[3][@type='com.google.firebase.firestore.model.mutation.MutationBatchResult']]"
		[Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.DocumentKey documentKey, global::Com.Google.Firebase.Firestore.Model.MaybeDocument maybeDoc, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationBatchResult batchResult)
		{
			const string __id = "applyToRemoteDocument.(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((documentKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentKey).Handle);
			__args [1] = new JniArgumentValue ((maybeDoc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle);
			// Three slots in signature order: key, document, then batch result, each its wrapper's
			// handle or IntPtr.Zero.
			__args [2] = new JniArgumentValue ((batchResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) batchResult).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned MaybeDocument reference passes to the wrapper; a null Java result gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
