/*
 * Wraps the Java class com/google/firebase/firestore/core/Filter as a managed peer with no
 * callable members, so Filter objects coming from Java can be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/core/Filter", DoNotGenerateAcw=true)]
	public partial class Filter : global::Java.Lang.Object {
		/// <summary>
		/// Static, because the JNI lookup data belongs to the Java class and is shared by every
		/// Filter wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/Filter", typeof (Filter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
