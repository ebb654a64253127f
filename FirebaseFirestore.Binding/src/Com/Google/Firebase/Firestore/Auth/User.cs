/*
 * Wraps the Java class com/google/firebase/firestore/auth/User as a managed peer with no callable
 * members, so User objects coming from Java can be held in managed code and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Auth {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/auth/User", DoNotGenerateAcw=true)]
	public partial class User : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/auth/User", typeof (User));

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
		/// The runtime calls this to wrap an existing Java reference; transfer tells the wrapper
		/// whether it takes over that reference.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
