/*
 * Wraps a Java unknown-document model object, a MaybeDocument subtype identified by a document key
 * and a snapshot version. The public constructor creates the Java instance in three steps:
 * allocate, attach the handle, then run the Java constructor. HasPendingWrites reads a boolean
 * from the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Model {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/UnknownDocument", DoNotGenerateAcw=true)]
	public sealed partial class UnknownDocument : global::Com.Google.Firebase.Firestore.Model.MaybeDocument {

		internal static IntPtr class_ref {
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

		internal UnknownDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/SnapshotVersion;)V", "")]
		public unsafe UnknownDocument (global::Com.Google.Firebase.Firestore.Model.DocumentKey key, global::Com.Google.Firebase.Firestore.Model.SnapshotVersion version)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no duplicate is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/SnapshotVersion;)V";
			// One slot each for the key and the version, in the Java constructor's parameter
			// order; null becomes a zero handle.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((version == null) ? IntPtr.Zero : ((global::Java.Lang.Object) version).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle must be attached to this wrapper, taking over the local reference, before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/UnknownDocument", typeof (UnknownDocument));
		public override unsafe bool HasPendingWrites {
			[global::Android.Runtime.Register ("hasPendingWrites", "()Z", "")]
			get  {
				const string __id = "hasPendingWrites.()Z";
				// No arguments are passed; the boolean comes directly from the Java
				// hasPendingWrites method.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

	}
}
