/*
 * Wraps a Java NumericIncrementTransformOperation and exposes its idempotence as a property that a
 * managed subclass can override. Reading IsIdempotent calls Java through _members. In the other
 * direction, the Register attribute on the getter names GetIsIdempotentHandler, so Java calls to
 * isIdempotent on a managed-backed object reach n_IsIdempotent and then the managed property.
 * Instances come from existing Java references or from subclasses, through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='NumericIncrementTransformOperation']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/NumericIncrementTransformOperation", DoNotGenerateAcw=true)]
	public partial class NumericIncrementTransformOperation : global::Java.Lang.Object {
		
		static IntPtr class_ref {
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

		protected NumericIncrementTransformOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the Java-to-managed callback delegate after its first creation, so the JNI wrapper
		/// is built only once.
		/// </summary>
		static Delegate cb_isIdempotent;
#pragma warning disable 0169
		static Delegate GetIsIdempotentHandler ()
		{
			// The delegate is created lazily on the first request; later calls return the cached
			// one.
			if (cb_isIdempotent == null)
				cb_isIdempotent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdempotent);
			return cb_isIdempotent;
		}

		static bool n_IsIdempotent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the handle belongs to the Java caller, so the wrapper found
			// here must not release it.
			global::Com.Google.Firebase.Firestore.Model.Mutation.NumericIncrementTransformOperation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.NumericIncrementTransformOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdempotent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='NumericIncrementTransformOperation']/method[@name='isIdempotent' and count(parameter)=0]"
		public virtual unsafe bool IsIdempotent {
			[Register ("isIdempotent", "()Z", "GetIsIdempotentHandler")]
			get {
				const string __id = "isIdempotent.()Z";
				try {
					// Uses the virtual invoke, not the abstract form seen in sealed bindings, so
					// the member table can take the instance's managed type into account when a
					// subclass overrides this property.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/NumericIncrementTransformOperation", typeof (NumericIncrementTransformOperation));
	}
}
