/*
 * Wraps a Java target-ID generator object so managed code can call it through JNI. Each call is
 * looked up by name and JNI signature in the shared `_members` table. `ForQueryCache` and
 * `ForSyncEngine` are static factories that return wrapped Java instances. `NextId` calls the Java
 * method. Java can also call back into managed code through `GetNextIdHandler` and `n_NextId`, so
 * a managed subclass's override of `NextId` runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	[Register ("com/google/firebase/firestore/core/TargetIdGenerator", DoNotGenerateAcw = true)]
	public class TargetIdGenerator : Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for the Java class. Every static and instance call in this class
		/// resolves its method through it by the name-and-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/TargetIdGenerator", typeof (TargetIdGenerator));

		/// <summary>
		/// Holds the native callback delegate for `nextId`. It stays null until `GetNextIdHandler`
		/// is first called, then it is reused.
		/// </summary>
		static Delegate cb_nextId;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. `transfer` says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected TargetIdGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("forQueryCache", "(I)Lcom/google/firebase/firestore/core/TargetIdGenerator;", "")]
		public static unsafe TargetIdGenerator ForQueryCache (int after)
		{
			const string id = "forQueryCache.(I)Lcom/google/firebase/firestore/core/TargetIdGenerator;";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// The int `after` is passed as the single JNI argument, matching the `(I)` in the
			// signature.
			args [0] = new JniArgumentValue (after);
			var result = _members.StaticMethods.InvokeObjectMethod (id, args);
			// `TransferLocalRef` hands the returned local reference to the wrapper, so the caller
			// must not release it separately.
			return GetObject<TargetIdGenerator> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("forSyncEngine", "()Lcom/google/firebase/firestore/core/TargetIdGenerator;", "")]
		public static unsafe TargetIdGenerator ForSyncEngine ()
		{
			const string id = "forSyncEngine.()Lcom/google/firebase/firestore/core/TargetIdGenerator;";
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			return GetObject<TargetIdGenerator> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named in the `Register` attribute on `NextId`. The runtime asks it for the native entry
		/// point used when Java calls `nextId` on this object.
		/// </summary>
		static Delegate GetNextIdHandler ()
		{
			if (cb_nextId == null)
				cb_nextId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextId);
			return cb_nextId;
		}

		static int n_NextId (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the Java caller still owns `native__this`. Calling
			// the virtual `NextId` lets an override in a managed subclass supply the result.
			var self = GetObject<TargetIdGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.NextId ();
		}

		[Register ("nextId", "()I", "GetNextIdHandler")]
		public virtual unsafe int NextId ()
		{
			const string id = "nextId.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (id, this, null);
		}
	}
}
