/*
 * Binds the abstract Java class BasePath and sends Java calls of its abstract canonicalString
 * method to a managed override. When Java calls canonicalString on an object backed by a managed
 * subclass, the runtime gets a delegate from GetCanonicalStringHandler. That delegate runs
 * n_CanonicalString, which finds the managed peer and returns its string as a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/BasePath", DoNotGenerateAcw=true)]
	public abstract partial class BasePath : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/BasePath", typeof (BasePath));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasePath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the marshalling delegate, created on first request and reused after that.
		/// </summary>
		static Delegate? cb_canonicalString;
#pragma warning disable 0169
		static Delegate GetCanonicalStringHandler ()
		{
			if (cb_canonicalString == null)
				cb_canonicalString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CanonicalString);
			return cb_canonicalString;
		}

		/// <summary>
		/// Looks up the peer with DoNotTransfer, so the incoming this reference stays owned by the
		/// JNI caller.
		/// </summary>
		static IntPtr n_CanonicalString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new JNI local reference to a Java string holding the override's result.
			return JNIEnv.NewString (__this.CanonicalString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties Java canonicalString with signature ()Ljava/lang/String; to
		/// GetCanonicalStringHandler, so a managed override is reachable from Java.
		/// </summary>
		[Register ("canonicalString", "()Ljava/lang/String;", "GetCanonicalStringHandler")]
		public abstract string CanonicalString ();
	}
}
