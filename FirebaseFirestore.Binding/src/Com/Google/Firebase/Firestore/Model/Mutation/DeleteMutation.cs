/*
 * Wraps a Java delete-mutation object that targets one document key under a precondition. The
 * public constructor builds a new Java instance from its two arguments. All other members forward
 * to Java methods identified by name-plus-signature strings and wrap the references they return.
 * Returned objects arrive as local references, and TransferLocalRef passes their ownership to the
 * new managed wrapper. A null managed argument becomes a zero handle, so Java receives null.
 */
using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/DeleteMutation", DoNotGenerateAcw=true)]
	public sealed partial class DeleteMutation : global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation {

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java handle without constructing anything on the Java side.
		/// </summary>
		internal DeleteMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/mutation/Precondition;)V", "")]
		public unsafe DeleteMutation (global::Com.Google.Firebase.Firestore.Model.DocumentKey key, global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition precondition)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached at this point, return so that no second Java
			// instance is created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/mutation/Precondition;)V";
			// Two stack slots, one per constructor parameter. They live only for this call, which
			// is long enough because Java reads them during construction.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((precondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precondition).Handle);
			// The order matters. StartCreateInstance allocates the Java object for the runtime
			// type. SetHandle then binds it to this wrapper and takes ownership of the local
			// reference. Only after that does FinishCreateInstance run the Java constructor with
			// the same arguments, so the wrapper is attached before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/DeleteMutation", typeof (DeleteMutation));
		public override unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FieldMask {
			[global::Android.Runtime.Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
			get  {
				const string __id = "getFieldMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";
				// Calls getFieldMask on the Java object and wraps the returned reference as a
				// FieldMask.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsIdempotent {
			[global::Android.Runtime.Register ("isIdempotent", "()Z", "")]
			get  {
				const string __id = "isIdempotent.()Z";
				// Reads the boolean straight from the Java object's isIdempotent method.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.MaybeDocument maybeDoc, global::Com.Google.Firebase.Firestore.Model.MaybeDocument baseDoc, global::Firebase.Timestamp localWriteTime)
		{
			const string __id = "applyToLocalView.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Three slots, in the Java parameter order: current document, base document, then
			// local write time.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue ((maybeDoc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((baseDoc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseDoc).Handle);
			__args [2] = new Java.Interop.JniArgumentValue ((localWriteTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localWriteTime).Handle);
			// The Java method computes the resulting document; the wrapper only marshals the three
			// handles in and wraps the single reference that comes back.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.MaybeDocument maybeDoc, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult mutationResult)
		{
			const string __id = "applyToRemoteDocument.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Two slots, in order: the remote document and the mutation result it is applied with.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue ((maybeDoc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((mutationResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mutationResult).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
