/*
 * Exposes the Java enum com/google/firebase/firestore/core/OnlineState as a sealed managed peer of
 * Java.Lang.Enum. The handle constructor is internal, so outside code cannot create these wrappers
 * and every value comes from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/core/OnlineState", DoNotGenerateAcw=true)]
	public sealed partial class OnlineState : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/OnlineState", typeof (OnlineState));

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
		/// Internal, so code outside this assembly cannot wrap an arbitrary Java handle as an
		/// OnlineState.
		/// </summary>
		internal OnlineState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
