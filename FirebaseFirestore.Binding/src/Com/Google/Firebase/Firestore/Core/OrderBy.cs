/*
 * Wraps the Java class com/google/firebase/firestore/core/OrderBy as a managed peer with no
 * callable members, so OrderBy objects from Java can be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/core/OrderBy", DoNotGenerateAcw=true)]
	public partial class OrderBy : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/OrderBy", typeof (OrderBy));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class handle and managed type,
		/// which the runtime compares with an instance's real types.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OrderBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
