/*
 * Wraps a Java SetMutation, a sealed Mutation subtype, for reading its field mask and idempotence
 * and for applying it to documents. ApplyToLocalView sends a current document, a base document and
 * a local write time to Java. ApplyToRemoteDocument sends a document with a MutationResult. Each
 * returns the MaybeDocument that Java produces. Managed arguments become JNI handles, with null as
 * zero, the Java method is found through _members by name and signature, and returned local
 * references are taken over by new wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='SetMutation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/SetMutation", DoNotGenerateAcw=true)]
	public sealed partial class SetMutation : global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation {
		
		/// <summary>
		/// Java class handle drawn from the shared member table.
		/// </summary>
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base so it can tell this binding's own type from a
		/// different runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='SetMutation']/method[@name='getFieldMask' and count(parameter)=0]"
		public override unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FieldMask {
			[Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
			get {
				const string __id = "getFieldMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";
				// Calls getFieldMask on the Java object; the wrapper takes over the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='SetMutation']/method[@name='isIdempotent' and count(parameter)=0]"
		public override unsafe bool IsIdempotent {
			[Register ("isIdempotent", "()Z", "")]
			get {
				const string __id = "isIdempotent.()Z";
				try {
					// Primitive result, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='SetMutation']/method[@name='applyToLocalView' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[3][@type='com.google.firebase.Timestamp']]"
		[Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc, global::Com.Google.Firebase.Firestore.Model.MaybeDocument? baseDoc, global::Firebase.Timestamp? localWriteTime)
		{
			const string __id = "applyToLocalView.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Null arguments map to IntPtr.Zero, which Java sees as null; non-null ones pass their
			// existing handles unchanged.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			IntPtr native_baseDoc = baseDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseDoc).Handle;
			IntPtr native_localWriteTime = localWriteTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) localWriteTime).Handle;
			// Argument slots are stack-allocated and ordered as in the JNI signature: maybeDoc,
			// baseDoc, localWriteTime.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			__args [1] = new JniArgumentValue (native_baseDoc);
			__args [2] = new JniArgumentValue (native_localWriteTime);
			// Virtual Java call on this object with the three arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A zero result handle yields null; otherwise the MaybeDocument wrapper owns the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='SetMutation']/method[@name='applyToRemoteDocument' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.mutation.MutationResult']]"
		[Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult? mutationResult)
		{
			const string __id = "applyToRemoteDocument.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// The document and the MutationResult go through the same null-to-zero mapping.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			IntPtr native_mutationResult = mutationResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) mutationResult).Handle;
			// Two slots in signature order: document first, then the result.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			__args [1] = new JniArgumentValue (native_mutationResult);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java-computed MaybeDocument is wrapped, and its local reference passes to that
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps an existing Java SetMutation; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal SetMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the SetMutation Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/SetMutation", typeof (SetMutation));
	}
}
