/*
 * Wraps a Java object that carries a target id and two sorted sets, labelled added and removed, so
 * managed code can create and read it through JNI. It can be built directly from an int and two
 * sets, or through the static FromViewSnapshot, which lets Java derive it from a view snapshot.
 * Each getter makes a no-argument Java call, and each object result is wrapped in a managed peer
 * that takes over the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local
{
	[Register ("com/google/firebase/firestore/local/LocalViewChanges", DoNotGenerateAcw = true)]
	public sealed class LocalViewChanges : Java.Lang.Object
	{
		/// <summary>
		/// Shared JNI cache for this class. The constructor, the getters and the static factory all
		/// look up their methods through it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LocalViewChanges", typeof (LocalViewChanges));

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
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal LocalViewChanges (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(ILcom/google/firebase/database/collection/ImmutableSortedSet;Lcom/google/firebase/database/collection/ImmutableSortedSet;)V", "")]
		public unsafe LocalViewChanges (int targetId, global::Firebase.Database.Collection.ImmutableSortedSet added, global::Firebase.Database.Collection.ImmutableSortedSet removed)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILcom/google/firebase/database/collection/ImmutableSortedSet;Lcom/google/firebase/database/collection/ImmutableSortedSet;)V";

			// When a Java object is already attached, no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (targetId);
			// The sets are typed as an interface-like binding, so each is cast to Java.Lang.Object
			// to reach its Handle. Null becomes a Java null.
			__args [1] = new JniArgumentValue ((added == null) ? IntPtr.Zero : ((Java.Lang.Object) added).Handle);
			__args [2] = new JniArgumentValue ((removed == null) ? IntPtr.Zero : ((Java.Lang.Object) removed).Handle);
			// Same three-step creation as LocalStore: start the instance, bind the handle, then
			// finish the constructor call.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Firebase.Database.Collection.ImmutableSortedSet Added {
			[Register ("getAdded", "()Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
			get {
				const string __id = "getAdded.()Lcom/google/firebase/database/collection/ImmutableSortedSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Firebase.Database.Collection.ImmutableSortedSet Removed {
			[Register ("getRemoved", "()Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
			get {
				const string __id = "getRemoved.()Lcom/google/firebase/database/collection/ImmutableSortedSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int TargetId {
			[Register ("getTargetId", "()I", "")]
			get {
				const string __id = "getTargetId.()I";
				// An int result needs no wrapping or reference handling, unlike the two set
				// getters.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Register ("fromViewSnapshot", "(ILcom/google/firebase/firestore/core/ViewSnapshot;)Lcom/google/firebase/firestore/local/LocalViewChanges;", "")]
		public static unsafe LocalViewChanges FromViewSnapshot (int targetId, Com.Google.Firebase.Firestore.Core.ViewSnapshot snapshot)
		{
			const string __id = "fromViewSnapshot.(ILcom/google/firebase/firestore/core/ViewSnapshot;)Lcom/google/firebase/firestore/local/LocalViewChanges;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (targetId);
			__args [1] = new JniArgumentValue ((snapshot == null) ? IntPtr.Zero : snapshot.Handle);
			// A static call through StaticMethods, so no instance is involved. The returned
			// reference is handed to a new wrapper.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return Java.Lang.Object.GetObject<LocalViewChanges> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
