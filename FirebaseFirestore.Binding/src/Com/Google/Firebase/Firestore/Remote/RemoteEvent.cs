/*
 * Wraps the Java class com/google/firebase/firestore/remote/RemoteEvent as a managed peer with no
 * callable members, so RemoteEvent objects from Java can be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Remote {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/RemoteEvent", DoNotGenerateAcw=true)]
	public partial class RemoteEvent : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type, keyed by the JNI class name; the threshold properties below read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/RemoteEvent", typeof (RemoteEvent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RemoteEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
