/*
 * Binds the Java LruGarbageCollector so managed code can ask it for a Scheduler built from an
 * AsyncQueue and a LocalStore. Calls run both ways. NewScheduler invokes the Java method over JNI,
 * while the GetNewScheduler handler and the n_NewScheduler trampoline let Java call back into a
 * managed subclass that overrides NewScheduler. The returned Scheduler is bound in
 * LruGarbageCollectorScheduler.cs, where its Start and Stop are forwarded to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/LruGarbageCollector", DoNotGenerateAcw=true)]
	public partial class LruGarbageCollector : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for this class's JNI method IDs. It also supplies the class handle
		/// and managed type reported by ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LruGarbageCollector", typeof (LruGarbageCollector));

		internal static new IntPtr class_ref {
			get {
				return Com.Google.Firebase.Firestore.Local.LruGarbageCollector._members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let InvokeVirtualObjectMethod tell whether `this` is a
		/// managed subclass. In that case it calls the Java method non-virtually, so an override
		/// that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected LruGarbageCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate, created on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_newScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on NewScheduler names this method. The runtime asks for it when
		/// it registers a managed override, so that Java calls reach n_NewScheduler.
		/// </summary>
		static Delegate GetNewScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_Handler ()
		{
			if (cb_newScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_ == null)
				cb_newScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_);
			return cb_newScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_;
		}

		static IntPtr n_NewScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_asyncQueue, IntPtr native_localStore)
		{
			// DoNotTransfer, because these references belong to the JNI caller and the wrappers
			// must not release them.
			Com.Google.Firebase.Firestore.Local.LruGarbageCollector __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Google.Firebase.Firestore.Util.AsyncQueue? asyncQueue = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Util.AsyncQueue> (native_asyncQueue, JniHandleOwnership.DoNotTransfer);
			Com.Google.Firebase.Firestore.Local.LocalStore? localStore = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LocalStore> (native_localStore, JniHandleOwnership.DoNotTransfer);
			// The managed virtual call runs any override. Its result goes back as a new local
			// reference that the Java side then owns, and a null result becomes a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewScheduler (asyncQueue, localStore));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector']/method[@name='newScheduler' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.util.AsyncQueue'] and parameter[2][@type='com.google.firebase.firestore.local.LocalStore']]"
		[Register ("newScheduler", "(Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/local/LocalStore;)Lcom/google/firebase/firestore/local/LruGarbageCollector$Scheduler;", "GetNewScheduler_Lcom_google_firebase_firestore_util_AsyncQueue_Lcom_google_firebase_firestore_local_LocalStore_Handler")]
		public virtual unsafe global::Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Scheduler? NewScheduler (global::Com.Google.Firebase.Firestore.Util.AsyncQueue? asyncQueue, global::Com.Google.Firebase.Firestore.Local.LocalStore? localStore)
		{
			const string __id = "newScheduler.(Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/local/LocalStore;)Lcom/google/firebase/firestore/local/LruGarbageCollector$Scheduler;";
			try {
				// Arguments are placed on the stack in Java parameter order. A null argument is
				// passed to Java as a null reference, and no managed-side check is made.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (asyncQueue);
				__args [1] = new JniArgumentValue (localStore);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Scheduler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
