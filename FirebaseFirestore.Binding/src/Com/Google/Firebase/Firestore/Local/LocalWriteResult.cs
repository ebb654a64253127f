/*
 * Wraps an existing Java LocalWriteResult object so managed code can read its batch id and its
 * change map over JNI. Instances come only from the runtime, through the internal handle
 * constructor. Each property looks up the Java getter by its name-and-signature key in the shared
 * _members table and invokes it on the wrapped object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LocalWriteResult']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/LocalWriteResult", DoNotGenerateAcw=true)]
	public sealed partial class LocalWriteResult : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches JNI method and field IDs for the Java class named here. Lookups use
		/// keys of the form "name.signature", such as "getBatchId.()I" below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LocalWriteResult", typeof (LocalWriteResult));

		internal static new IntPtr class_ref {
			get {
				return Com.Google.Firebase.Firestore.Local.LocalWriteResult._members.JniPeerType.PeerReference.Handle;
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

		internal LocalWriteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int BatchId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LocalWriteResult']/method[@name='getBatchId' and count(parameter)=0]"
			[Register ("getBatchId", "()I", "")]
			get {
				const string __id = "getBatchId.()I";
				try {
					// Abstract-style dispatch always calls the Java getter virtually. That is
					// enough here because the class is sealed, so no managed subclass can override
					// the getter.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Firebase.Database.Collection.ImmutableSortedMap? Changes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LocalWriteResult']/method[@name='getChanges' and count(parameter)=0]"
			[Register ("getChanges", "()Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
			get {
				const string __id = "getChanges.()Lcom/google/firebase/database/collection/ImmutableSortedMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned local reference, and the wrapper takes ownership of it. A
					// null Java result gives a null handle and so a null map.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
