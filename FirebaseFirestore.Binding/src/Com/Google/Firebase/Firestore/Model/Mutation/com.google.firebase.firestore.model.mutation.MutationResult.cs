/*
 * Wraps a Java MutationResult object so managed code can read its version. The getter resolves the
 * Java method through the shared _members table by its name-and-signature string and calls it on
 * this object's Java handle. Instances are built only from existing Java references, through the
 * internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationResult']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/MutationResult", DoNotGenerateAcw=true)]
	public sealed partial class MutationResult : global::Java.Lang.Object {
		
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='MutationResult']/method[@name='getVersion' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.SnapshotVersion Version {
			[Register ("getVersion", "()Lcom/google/firebase/firestore/model/SnapshotVersion;", "")]
			get {
				const string __id = "getVersion.()Lcom/google/firebase/firestore/model/SnapshotVersion;";
				// The Java getter runs over JNI with no arguments and returns a local reference;
				// TransferLocalRef makes the returned wrapper own that reference and release it
				// later.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.SnapshotVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal MutationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties this managed type to its Java class name once per type; every id string in this
		/// class is looked up against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/MutationResult", typeof (MutationResult));
	}
}
