/*
 * Managed wrapper of the Java class com.google.firebase.firestore.SetOptions with no members of
 * its own; every instance resolves its Java type through one shared static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/SetOptions", DoNotGenerateAcw=true)]
	public partial class SetOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/SetOptions", typeof (SetOptions));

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
		/// The runtime wraps an existing Java object through this; transfer tells how its handle is
		/// owned.
		/// </summary>
		protected SetOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
