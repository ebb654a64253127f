/*
 * Wraps the Java class WatchChangeAggregator as a managed peer and declares its nested Java
 * interface TargetMetadataProvider as ITargetMetadataProvider. The interface's two methods each
 * take an int target ID. One returns an ImmutableSortedSet from the database collection binding,
 * and the other returns a QueryData from the local package.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Remote {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/WatchChangeAggregator", DoNotGenerateAcw=true)]
	public partial class WatchChangeAggregator : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/WatchChangeAggregator", typeof (WatchChangeAggregator));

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
		/// The runtime calls this to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		protected WatchChangeAggregator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/WatchChangeAggregator$TargetMetadataProvider")]
		public partial interface ITargetMetadataProvider : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// Binds getRemoteKeysForTarget with signature (I) returning ImmutableSortedSet; the
			/// handler string is empty.
			/// </summary>
			[Register ("getRemoteKeysForTarget", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
			global::Firebase.Database.Collection.ImmutableSortedSet GetRemoteKeysForTarget (int targetId);

			/// <summary>
			/// Binds getQueryDataForTarget, which maps an int target ID to a QueryData; the handler
			/// string is also empty.
			/// </summary>
			[Register ("getQueryDataForTarget", "(I)Lcom/google/firebase/firestore/local/QueryData;", "")]
			global::Com.Google.Firebase.Firestore.Local.QueryData GetQueryDataForTarget (int targetId);
		}
	}
}
