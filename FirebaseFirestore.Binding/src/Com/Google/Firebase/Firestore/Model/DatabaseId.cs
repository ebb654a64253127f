/*
 * Wraps the Java class com/google/firebase/firestore/model/DatabaseId as a managed peer with no
 * callable members, so DatabaseId objects from Java can be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/DatabaseId", DoNotGenerateAcw=true)]
	public partial class DatabaseId : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/DatabaseId", typeof (DatabaseId));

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
		/// Used by the runtime to wrap an existing Java DatabaseId; transfer says whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		protected DatabaseId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
