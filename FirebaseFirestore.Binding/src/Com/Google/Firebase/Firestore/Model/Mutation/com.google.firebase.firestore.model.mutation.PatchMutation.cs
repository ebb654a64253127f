/*
 * Wraps a Java PatchMutation, a sealed subtype of Mutation, so managed code can read its masks and
 * idempotence and apply it to documents. ApplyToLocalView takes a current document, a base
 * document and a local write time. ApplyToRemoteDocument takes a document and a MutationResult.
 * Both return a MaybeDocument computed on the Java side. Each member turns managed arguments into
 * JNI handles, calls the Java method found through _members by name and signature, and wraps the
 * returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='PatchMutation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/PatchMutation", DoNotGenerateAcw=true)]
	public sealed partial class PatchMutation : global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation {
		
		/// <summary>
		/// Handle of the Java class itself, taken from the shared member table rather than from any
		/// instance.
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
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's Java
		/// class and managed type, so it can compare them with an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='PatchMutation']/method[@name='getFieldMask' and count(parameter)=0]"
		public override unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FieldMask {
			[Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
			get {
				const string __id = "getFieldMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";
				// Calls getFieldMask on the Java object; the result's local reference is handed to
				// the FieldMask wrapper, which then owns it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='PatchMutation']/method[@name='isIdempotent' and count(parameter)=0]"
		public override unsafe bool IsIdempotent {
			[Register ("isIdempotent", "()Z", "")]
			get {
				const string __id = "isIdempotent.()Z";
				try {
					// The Java boolean comes back as a plain value, so no reference needs to be
					// released.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='PatchMutation']/method[@name='getMask' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask Mask {
			[Register ("getMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
			get {
				const string __id = "getMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";
				// Reads getMask, a separate Java getter from getFieldMask even though both return
				// a FieldMask, so each property maps to its own Java method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='PatchMutation']/method[@name='applyToLocalView' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[3][@type='com.google.firebase.Timestamp']]"
		[Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc, global::Com.Google.Firebase.Firestore.Model.MaybeDocument? baseDoc, global::Firebase.Timestamp? localWriteTime)
		{
			const string __id = "applyToLocalView.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// A null managed argument becomes IntPtr.Zero, which Java receives as null; otherwise
			// the argument's existing handle is passed and no new reference is created.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			IntPtr native_baseDoc = baseDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseDoc).Handle;
			IntPtr native_localWriteTime = localWriteTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) localWriteTime).Handle;
			// The three-slot argument array lives on the stack for the call only, and its order
			// must match the JNI signature in __id: maybeDoc, baseDoc, localWriteTime.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			__args [1] = new JniArgumentValue (native_baseDoc);
			__args [2] = new JniArgumentValue (native_localWriteTime);
			// Invoked as a virtual Java call on this object; the MaybeDocument comes back as a
			// local reference that the wrapper takes over.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='PatchMutation']/method[@name='applyToRemoteDocument' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.mutation.MutationResult']]"
		[Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult? mutationResult)
		{
			const string __id = "applyToRemoteDocument.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Same null-to-zero mapping as in ApplyToLocalView, for the document and the
			// MutationResult.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			IntPtr native_mutationResult = mutationResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) mutationResult).Handle;
			// Two slots, in signature order: document first, MutationResult second.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			__args [1] = new JniArgumentValue (native_mutationResult);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A zero handle from Java yields a null result here instead of a wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Used to wrap an existing Java PatchMutation; transfer says whether this wrapper takes
		/// over the reference.
		/// </summary>
		internal PatchMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-type member table keyed by the Java class name; the id strings above are resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/PatchMutation", typeof (PatchMutation));
	}
}
