/*
 * Binds the abstract Java Mutation class in both directions. Managed code calls into Java through
 * members that invoke by JNI signature on the wrapped instance. For Java-to-managed calls, each
 * cb_ field, Get…Handler method and n_ method form a set: the handler name in a Register attribute
 * is resolved when a managed subclass is registered with Java, the handler builds and caches a
 * delegate to the n_ method, and that method finds the managed peer and calls its override.
 * MutationInvoker is the concrete type used to wrap Java instances whose class has no managed
 * subclass; it implements each abstract member by calling Java with virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/Mutation", DoNotGenerateAcw=true)]
	public abstract partial class Mutation : global::Java.Lang.Object {
		/// <summary>
		/// Holds the marshalling delegate for getFieldMask so it is reused after the first request
		/// instead of being rebuilt on every registration.
		/// </summary>
		static Delegate cb_getFieldMask;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the FieldMask getter; the runtime reaches it by that
		/// name rather than by a direct call, which is why warning 0169 about unused members is
		/// silenced around it.
		/// </summary>
		static Delegate GetGetFieldMaskHandler ()
		{
			// Null until the first request; the delegate is created then and kept in the static
			// field.
			if (cb_getFieldMask == null)
				cb_getFieldMask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldMask);
			return cb_getFieldMask;
		}

		/// <summary>
		/// Runs when Java calls getFieldMask on an object backed by a managed subclass.
		/// DoNotTransfer is used because the reference to this belongs to the Java caller; the
		/// result goes back as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetFieldMask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FieldMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_getFieldMask, for isIdempotent.
		/// </summary>
		static Delegate cb_isIdempotent;
#pragma warning disable 0169
		static Delegate GetIsIdempotentHandler ()
		{
			if (cb_isIdempotent == null)
				cb_isIdempotent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdempotent);
			return cb_isIdempotent;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive, so unlike the object-returning callbacks there is
		/// no reference to create for the return value.
		/// </summary>
		static bool n_IsIdempotent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdempotent;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI lookup cache for Mutation itself; MutationInvoker keeps its own because its managed
		/// type differs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/Mutation", typeof (Mutation));

		/// <summary>
		/// Raw JNI class handle for Mutation; new hides the member of the same name inherited from
		/// the base wrapper.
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
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stops at, so it can tell a plain wrapper from a managed subclass when
		/// choosing between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract: MutationInvoker and managed subclasses chain to
		/// it to wrap an existing Java object, with transfer saying whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected Mutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getKey callback, filled on first request.
		/// </summary>
		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Lets Java read Key from a managed subclass that overrides it; the DocumentKey goes back
		/// as a local reference that Java owns.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='getKey' and count(parameter)=0]"
		[Register ("getKey", "()Lcom/google/firebase/firestore/model/DocumentKey;", "GetGetKeyHandler")]
		public virtual unsafe global::Com.Google.Firebase.Firestore.Model.DocumentKey Key {
			get {
				const string __id = "getKey.()Lcom/google/firebase/firestore/model/DocumentKey;";

				// Virtual invoke: when the object is a managed subclass, the call is made
				// non-virtually, so base.Key from an override reaches the Java getKey instead of
				// re-entering the override through n_GetKey.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getPrecondition callback, filled on first request.
		/// </summary>
		static Delegate cb_getPrecondition;
#pragma warning disable 0169
		static Delegate GetGetPreconditionHandler ()
		{
			if (cb_getPrecondition == null)
				cb_getPrecondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrecondition);
			return cb_getPrecondition;
		}

		/// <summary>
		/// Java-to-managed path for getPrecondition; follows the same ownership rules as n_GetKey.
		/// </summary>
		static IntPtr n_GetPrecondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Precondition);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='getPrecondition' and count(parameter)=0]"
		[Register ("getPrecondition", "()Lcom/google/firebase/firestore/model/mutation/Precondition;", "GetGetPreconditionHandler")]
		public virtual unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition Precondition {
			get {
				const string __id = "getPrecondition.()Lcom/google/firebase/firestore/model/mutation/Precondition;";

				// Same dispatch rule as Key; a null Java result gives a null Precondition.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Abstract, so every concrete managed type must supply it; Java reaches a managed override
		/// through GetGetFieldMaskHandler, and wrapped Java objects get it from MutationInvoker.
		/// </summary>
		public abstract global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FieldMask { // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='getFieldMask' and count(parameter)=0]"
			[Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "GetGetFieldMaskHandler")]
			get;
		}

		/// <summary>
		/// Abstract like FieldMask; the isIdempotent callback path runs through
		/// GetIsIdempotentHandler.
		/// </summary>
		public abstract bool IsIdempotent { // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='isIdempotent' and count(parameter)=0]"
			[Register ("isIdempotent", "()Z", "GetIsIdempotentHandler")]
			get;
		}

		/// <summary>
		/// Delegate for the applyToLocalView callback; the long name spells out the JNI parameter
		/// types so each overload would get its own distinct handler.
		/// </summary>
		static Delegate cb_applyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_;
#pragma warning disable 0169
		static Delegate GetApplyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_Handler ()
		{
			if (cb_applyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_ == null)
				cb_applyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_);
			return cb_applyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_;
		}

		/// <summary>
		/// Java passes three references that it still owns, so each is wrapped with DoNotTransfer
		/// before the managed override runs; a null Java argument becomes null, and the override's
		/// result returns to Java as a new local reference.
		/// </summary>
		static IntPtr n_ApplyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Firebase.Firestore.Model.MaybeDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Firebase.Firestore.Model.MaybeDocument p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Timestamp p2 = global::Java.Lang.Object.GetObject<global::Firebase.Timestamp> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplyToLocalView (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='applyToLocalView' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[3][@type='com.google.firebase.Timestamp']]"
		[Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;", "GetApplyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_Handler")]
		public abstract global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.MaybeDocument p0, global::Com.Google.Firebase.Firestore.Model.MaybeDocument p1, global::Firebase.Timestamp p2);

		/// <summary>
		/// Delegate for the applyToRemoteDocument callback, built on first request like the others.
		/// </summary>
		static Delegate cb_applyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_;
#pragma warning disable 0169
		static Delegate GetApplyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_Handler ()
		{
			if (cb_applyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_ == null)
				cb_applyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_);
			return cb_applyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_;
		}

		/// <summary>
		/// Two-argument counterpart of n_ApplyToLocalView: both arguments are wrapped without
		/// taking ownership, and the result is handed back as a local reference.
		/// </summary>
		static IntPtr n_ApplyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Firebase.Firestore.Model.MaybeDocument p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplyToRemoteDocument (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='applyToRemoteDocument' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.mutation.MutationResult']]"
		[Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "GetApplyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_Handler")]
		public abstract global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.MaybeDocument p0, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult p1);

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/Mutation", DoNotGenerateAcw=true)]
	internal partial class MutationInvoker : global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation {

		/// <summary>
		/// Public constructor used to wrap a Java Mutation whose class has no managed subclass; it
		/// only forwards the handle and ownership to the base.
		/// </summary>
		public MutationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to MutationInvoker so the lookup cache and ThresholdType refer to this type, while
		/// the Java class is still Mutation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/Mutation", typeof (MutationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reporting MutationInvoker as the threshold type means an invoker counts as the plain
		/// wrapper, so its calls use ordinary virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FieldMask {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='getFieldMask' and count(parameter)=0]"
			[Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "GetGetFieldMaskHandler")]
			get {
				const string __id = "getFieldMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";

				// An abstract invoke always dispatches virtually, so it runs the getFieldMask of
				// the object's actual Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsIdempotent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='isIdempotent' and count(parameter)=0]"
			[Register ("isIdempotent", "()Z", "GetIsIdempotentHandler")]
			get {
				const string __id = "isIdempotent.()Z";

				// Same virtual dispatch as FieldMask; the boolean comes back as a primitive.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='applyToLocalView' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[3][@type='com.google.firebase.Timestamp']]"
		[Register ("applyToLocalView", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;", "GetApplyToLocalView_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_Timestamp_Handler")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToLocalView (global::Com.Google.Firebase.Firestore.Model.MaybeDocument p0, global::Com.Google.Firebase.Firestore.Model.MaybeDocument p1, global::Firebase.Timestamp p2)
		{
			const string __id = "applyToLocalView.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/Timestamp;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// The argument block lives on the stack only for this call; each slot carries the raw
			// handle of a managed wrapper that keeps ownership, so nothing is released afterwards.
			var __args = stackalloc JniArgumentValue [3];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null; the same
			// holds for the next two slots.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned MaybeDocument reference is handed to the wrapper with TransferLocalRef;
			// a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Mutation']/method[@name='applyToRemoteDocument' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument'] and parameter[2][@type='com.google.firebase.firestore.model.mutation.MutationResult']]"
		[Register ("applyToRemoteDocument", "(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;", "GetApplyToRemoteDocument_Lcom_google_firebase_firestore_model_MaybeDocument_Lcom_google_firebase_firestore_model_mutation_MutationResult_Handler")]
		public override unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument ApplyToRemoteDocument (global::Com.Google.Firebase.Firestore.Model.MaybeDocument p0, global::Com.Google.Firebase.Firestore.Model.Mutation.MutationResult p1)
		{
			const string __id = "applyToRemoteDocument.(Lcom/google/firebase/firestore/model/MaybeDocument;Lcom/google/firebase/firestore/model/mutation/MutationResult;)Lcom/google/firebase/firestore/model/MaybeDocument;";
			// Two slots, filled in parameter order to match the JNI signature above.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// As in ApplyToLocalView, the wrapper takes the returned local reference, and a null
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
