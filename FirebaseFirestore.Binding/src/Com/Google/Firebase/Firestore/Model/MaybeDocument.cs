/*
 * Binds the abstract Java class MaybeDocument and exposes its abstract hasPendingWrites method as
 * an abstract bool property. When Java calls hasPendingWrites on an object backed by a managed
 * subclass, the runtime gets a delegate from GetHasPendingWritesHandler. That delegate runs
 * n_HasPendingWrites, which finds the managed peer and returns its property value directly as a
 * JNI boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/MaybeDocument", DoNotGenerateAcw=true)]
	public abstract partial class MaybeDocument : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/MaybeDocument", typeof (MaybeDocument));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MaybeDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the marshalling delegate, created on the first handler request and reused after
		/// that.
		/// </summary>
		static Delegate? cb_hasPendingWrites;
#pragma warning disable 0169
		static Delegate GetHasPendingWritesHandler ()
		{
			if (cb_hasPendingWrites == null)
				cb_hasPendingWrites = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPendingWrites);
			return cb_hasPendingWrites;
		}

		/// <summary>
		/// The peer is found with DoNotTransfer, leaving the JNI this reference with the caller;
		/// the bool needs no conversion object.
		/// </summary>
		static bool n_HasPendingWrites (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingWrites;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the getter carries the Register attribute, binding Java hasPendingWrites with
		/// signature ()Z; the property has no setter.
		/// </summary>
		public abstract bool HasPendingWrites {
			[Register ("hasPendingWrites", "()Z", "GetHasPendingWritesHandler")]
			get;
		}
	}
}
