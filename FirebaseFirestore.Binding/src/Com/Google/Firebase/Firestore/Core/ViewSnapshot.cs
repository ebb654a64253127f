/*
 * Wraps the Java class com/google/firebase/firestore/core/ViewSnapshot as a managed peer with no
 * callable members, so ViewSnapshot objects from Java can be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/core/ViewSnapshot", DoNotGenerateAcw=true)]
	public partial class ViewSnapshot : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/ViewSnapshot", typeof (ViewSnapshot));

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
		/// Used by the runtime to wrap an existing Java ViewSnapshot; transfer says whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		protected ViewSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
