/*
 * Wraps a Java TransformMutation, a sealed Mutation subtype, and is the only binding in this group
 * that can create a new Java object from managed code. Its public constructor converts a
 * DocumentKey and a managed list of FieldTransform values into JNI handles, creates the Java
 * object, and attaches it to this wrapper. After that, the getters and the two Apply methods
 * forward to Java through _members in the same way: arguments become handles with null as zero,
 * the method is found by name and signature, and returned local references are taken over by
 * wrappers. FieldTransforms returns the Java list wrapped as an IList.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/TransformMutation", DoNotGenerateAcw=true)]
	public sealed partial class TransformMutation : global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation {
		
		/// <summary>
		/// Java class handle from the shared member table.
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
		/// Gives the base class this binding's Java class and managed type to compare with an
		/// instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']/constructor[@name='TransformMutation' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey'] and parameter[2][@type='java.util.List&lt;com.google.firebase.firestore.model.mutation.FieldTransform&gt;']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/model/DocumentKey;Ljava/util/List;)V", "")]
		public unsafe TransformMutation (global::Com.Google.Firebase.Firestore.Model.DocumentKey? key, global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>? fieldTransforms) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero here only if a Java object is already attached to this instance;
			// returning then stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list local reference; this reference belongs
			// to this constructor and must be deleted below.
			IntPtr native_fieldTransforms = global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>.ToLocalJniHandle (fieldTransforms);
			// The try ensures that the list reference is released even if creating the Java object
			// throws.
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null key is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (native_fieldTransforms);
				// Begins creating the Java object using the constructor signature and this
				// instance's runtime type; since the class is sealed, that type is always
				// TransformMutation.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/model/DocumentKey;Ljava/util/List;)V", GetType (), __args);
				// The new object is attached to this wrapper before FinishCreateInstance runs, so
				// the wrapper already owns the reference during that step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and arguments as the start call; both
				// must match.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/model/DocumentKey;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the temporary list reference is deleted; the key's handle belongs to its
				// own wrapper and is left alone.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldTransforms);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']/method[@name='getFieldMask' and count(parameter)=0]"
		public override unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FieldMask {
			[Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
			get {
				const string __id = "getFieldMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";
				// getFieldMask's local reference is taken over by the FieldMask wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']/method[@name='getFieldTransforms' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform> FieldTransforms {
			[Register ("getFieldTransforms", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFieldTransforms.()Ljava/util/List;";
				// The Java List comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps that reference as a JavaList and takes ownership of it, so
				// reads and changes through the IList go to the Java list.
				return Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']/method[@name='isIdempotent' and count(parameter)=0]"
		public override unsafe bool IsIdempotent {
			[Register ("isIdempotent", "()Z", "")]
			get {
				const string __id = "isIdempotent.()Z";
				try {
					// Primitive boolean result; no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']/method[@name='applyToLocalView' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[3][@type='com.google.firebase.Timestamp']]"
		[Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc, global::Com.Google.Firebase.Firestore.Model.MaybeDocument? baseDoc, global::Firebase.Timestamp? localWriteTime)
		{
			const string __id = "applyToLocalView.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Null arguments become IntPtr.Zero, which Java receives as null; other arguments pass
			// their existing handles.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			IntPtr native_baseDoc = baseDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseDoc).Handle;
			IntPtr native_localWriteTime = localWriteTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) localWriteTime).Handle;
			// Stack-allocated slots ordered as in the signature: maybeDoc, baseDoc,
			// localWriteTime.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			__args [1] = new JniArgumentValue (native_baseDoc);
			__args [2] = new JniArgumentValue (native_localWriteTime);
			// Virtual Java call on this object with the three arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A zero result gives null; otherwise the MaybeDocument wrapper owns the reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='TransformMutation']/method[@name='applyToRemoteDocument' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.mutation.MutationResult']]"
		[Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult? mutationResult)
		{
			const string __id = "applyToRemoteDocument.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Same null-to-zero mapping, for the document and the MutationResult.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			IntPtr native_mutationResult = mutationResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) mutationResult).Handle;
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			__args [1] = new JniArgumentValue (native_mutationResult);
			// Two-argument virtual call in signature order: document, then result.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps an existing Java TransformMutation without running a Java constructor; transfer
		/// decides who owns the reference.
		/// </summary>
		internal TransformMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the TransformMutation Java class; the constructor and every id string
		/// here are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/TransformMutation", typeof (TransformMutation));
	}
}
