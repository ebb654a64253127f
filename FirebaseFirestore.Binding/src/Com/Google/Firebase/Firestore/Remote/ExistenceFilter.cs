/*
 * Wraps the Java class com/google/firebase/firestore/remote/ExistenceFilter as a managed peer with
 * no callable members, so ExistenceFilter objects from Java can be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Remote {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/ExistenceFilter", DoNotGenerateAcw=true)]
	public partial class ExistenceFilter : global::Java.Lang.Object {
		/// <summary>
		/// Static, because the JNI lookup data belongs to the Java class and is shared by every
		/// ExistenceFilter wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/ExistenceFilter", typeof (ExistenceFilter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExistenceFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
