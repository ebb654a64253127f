/*
 * Wraps the Java class com/google/firebase/firestore/model/ResourcePath as a managed peer with no
 * callable members; IIndexManager takes and returns these wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/ResourcePath", DoNotGenerateAcw=true)]
	public partial class ResourcePath : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/ResourcePath", typeof (ResourcePath));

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
		/// The runtime calls this to wrap an existing Java ResourcePath; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		protected ResourcePath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
