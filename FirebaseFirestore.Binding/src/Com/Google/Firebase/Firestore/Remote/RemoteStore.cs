/*
 * Exposes the Java class com.google.firebase.firestore.remote.RemoteStore to managed code over
 * JNI, and maps its nested RemoteStoreCallback interface in both directions. Each RemoteStore
 * method packs its arguments into a stack-allocated JNI argument array and invokes the Java method
 * through the shared static _members table. The method is named by a "name.signature" string, and
 * any returned Java reference is wrapped in a managed peer. The nested invoker wraps a Java object
 * that implements RemoteStoreCallback so managed code can call it. Its static n_ methods let Java
 * call into managed classes that implement IRemoteStoreCallback. A RemoteStore must be built
 * through the public constructor, or obtained through the handle constructor, before any method is
 * called, because every call is dispatched on its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Remote {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/RemoteStore", DoNotGenerateAcw=true)]
	public sealed class RemoteStore : global::Java.Lang.Object, global::Com.Google.Firebase.Firestore.Remote.WatchChangeAggregator.ITargetMetadataProvider {
		/// <summary>
		/// Shared by all instances, this table holds the Java class reference and method lookups
		/// for RemoteStore, keyed by the member strings passed to InstanceMethods. Every property
		/// and method below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/RemoteStore", typeof (RemoteStore));

		/// <summary>
		/// Handle of the Java class reference held by _members. The nested invoker declares an
		/// instance field with the same name, which hides this one inside the invoker's body.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes the runtime resolve members against RemoteStore rather
		/// than against the Java.Lang.Object base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds
		/// to. Both come from _members, so they always describe RemoteStore.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this peer takes over javaReference, as with TransferLocalRef, or leaves it with
		/// the caller, as with DoNotTransfer.
		/// </summary>
		internal RemoteStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/constructor[@name='RemoteStore' and count(parameter)=5 and parameter[1][@type='com.google.firebase.firestore.remote.RemoteStore.RemoteStoreCallback'] and parameter[2][@type='com.google.firebase.firestore.local.LocalStore'] and parameter[3][@type='com.google.firebase.firestore.remote.Datastore'] and parameter[4][@type='com.google.firebase.firestore.util.AsyncQueue'] and parameter[5][@type='com.google.firebase.firestore.remote.ConnectivityMonitor']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/remote/RemoteStore$RemoteStoreCallback;Lcom/google/firebase/firestore/local/LocalStore;Lcom/google/firebase/firestore/remote/Datastore;Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/remote/ConnectivityMonitor;)V", "")]
		public unsafe RemoteStore (global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback remoteStoreCallback, global::Com.Google.Firebase.Firestore.Local.LocalStore localStore, global::Com.Google.Firebase.Firestore.Remote.Datastore datastore, global::Com.Google.Firebase.Firestore.Util.AsyncQueue workerQueue, global::Com.Google.Firebase.Firestore.Remote.IConnectivityMonitor connectivityMonitor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// The base call leaves Handle at zero, so a nonzero value here means a Java instance
			// is already attached to this peer. Creating a second Java object would orphan the
			// first, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// There are five slots, one per Java constructor parameter, in the order of the
			// signature string. A null managed argument becomes IntPtr.Zero, which Java receives
			// as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((remoteStoreCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteStoreCallback).Handle);
			__args [1] = new JniArgumentValue ((localStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localStore).Handle);
			__args [2] = new JniArgumentValue ((datastore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) datastore).Handle);
			__args [3] = new JniArgumentValue ((workerQueue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workerQueue).Handle);
			__args [4] = new JniArgumentValue ((connectivityMonitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectivityMonitor).Handle);
			// StartCreateInstance builds the Java object for this.GetType() using the constructor
			// signature. Because the class is sealed, that type is always RemoteStore.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/remote/RemoteStore$RemoteStoreCallback;Lcom/google/firebase/firestore/local/LocalStore;Lcom/google/firebase/firestore/remote/Datastore;Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/remote/ConnectivityMonitor;)V", this.GetType (), __args);
			// SetHandle takes ownership of the returned local reference before
			// FinishCreateInstance runs, so the peer is attached to its Java object when
			// construction completes. Reversing the two calls would hand FinishCreateInstance a
			// peer whose Handle is still zero.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/remote/RemoteStore$RemoteStoreCallback;Lcom/google/firebase/firestore/local/LocalStore;Lcom/google/firebase/firestore/remote/Datastore;Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/remote/ConnectivityMonitor;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='createTransaction' and count(parameter)=0]"
		[Register ("createTransaction", "()Lcom/google/firebase/firestore/core/Transaction;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Transaction CreateTransaction ()
		{
			// With no arguments, null is passed for the argument array. The returned local
			// reference is transferred to the new managed Transaction, and a null Java result
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Transaction> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createTransaction.()Lcom/google/firebase/firestore/core/Transaction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='disableNetwork' and count(parameter)=0]"
		[Register ("disableNetwork", "()V", "")]
		public unsafe void DisableNetwork ()
		{
			// The key "disableNetwork.()V" joins the Java method name and its JNI signature.
			// _members looks the method up by that key and dispatches it virtually on this Java
			// object. EnableNetwork, FillWritePipeline, HandleCredentialChange, Shutdown and Start
			// follow the same pattern.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("disableNetwork.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='enableNetwork' and count(parameter)=0]"
		[Register ("enableNetwork", "()V", "")]
		public unsafe void EnableNetwork ()
		{
			// This is the same void, no-argument dispatch as DisableNetwork, and only the key
			// differs. The key must match the Java name and signature exactly, or the method
			// lookup fails.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("enableNetwork.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='fillWritePipeline' and count(parameter)=0]"
		[Register ("fillWritePipeline", "()V", "")]
		public unsafe void FillWritePipeline ()
		{
			// A Java exception thrown by fillWritePipeline surfaces in managed code as an
			// exception from this call.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("fillWritePipeline.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='getQueryDataForTarget' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getQueryDataForTarget", "(I)Lcom/google/firebase/firestore/local/QueryData;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Local.QueryData GetQueryDataForTarget (int targetId)
		{
			// The int targetId is passed by value as a JNI int, so every int value, including a
			// negative one, reaches Java unchanged.
			const string __id = "getQueryDataForTarget.(I)Lcom/google/firebase/firestore/local/QueryData;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (targetId);
			// Java returns QueryData as a local reference. TransferLocalRef hands it to the
			// managed wrapper, so the caller does not release it separately.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='getRemoteKeysForTarget' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRemoteKeysForTarget", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
		public unsafe global::Firebase.Database.Collection.ImmutableSortedSet GetRemoteKeysForTarget (int targetId)
		{
			// This has the same shape as GetQueryDataForTarget. The result is wrapped as the
			// Firebase.Database.Collection ImmutableSortedSet binding, matching the return type in
			// the signature.
			const string __id = "getRemoteKeysForTarget.(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (targetId);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='handleCredentialChange' and count(parameter)=0]"
		[Register ("handleCredentialChange", "()V", "")]
		public unsafe void HandleCredentialChange ()
		{
			// Dispatched like DisableNetwork, with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("handleCredentialChange.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='listen' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.local.QueryData']]"
		[Register ("listen", "(Lcom/google/firebase/firestore/local/QueryData;)V", "")]
		public unsafe void Listen (global::Com.Google.Firebase.Firestore.Local.QueryData queryData)
		{
			// Unlike the no-argument methods, this one names its key in a const and builds a
			// one-slot argument array.
			const string __id = "listen.(Lcom/google/firebase/firestore/local/QueryData;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null queryData is sent as a null Java reference rather than rejected here. This
			// call neither takes over nor releases queryData's handle.
			__args [0] = new JniArgumentValue ((queryData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) queryData).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "")]
		public unsafe void Shutdown ()
		{
			// Dispatched like DisableNetwork, with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("shutdown.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			// Dispatched like DisableNetwork, with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("start.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/method[@name='stopListening' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stopListening", "(I)V", "")]
		public unsafe void StopListening (int targetId)
		{
			const string __id = "stopListening.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (targetId);
			// The single int argument is passed as a JNI int, in the same way as in
			// GetQueryDataForTarget.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Wraps a Java object that implements RemoteStoreCallback so managed code can call it
		/// through IRemoteStoreCallback; the interface's Register attribute names this type for
		/// that job. It also holds the static n_ entry points through which Java reaches managed
		/// implementations.
		/// </summary>
		[Register ("com/google/firebase/firestore/remote/RemoteStore$RemoteStoreCallback", DoNotGenerateAcw=true)]
		internal class IRemoteStoreCallbackInvoker : global::Java.Lang.Object, IRemoteStoreCallback {

			/// <summary>
			/// This _members describes the Java interface, not RemoteStore. Validate uses the
			/// java_class_ref taken from it to type-check incoming handles.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/RemoteStore$RemoteStoreCallback", typeof (IRemoteStoreCallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the per-instance class_ref, which is the
			/// runtime class of the wrapped object rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, set in the constructor and
			/// deleted in Dispose. The method IDs below are looked up against it, and it hides the
			/// outer static class_ref inside this class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a raw handle into an IRemoteStoreCallback peer, reusing the existing
			/// managed peer when the runtime already has one for that Java object.
			/// </summary>
			public static IRemoteStoreCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRemoteStoreCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate is called in the base constructor's argument list, so it runs before
				// any peer is created. A handle whose object does not implement the interface is
				// rejected with InvalidCastException, and the message names the object's Java
				// class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.remote.RemoteStore.RemoteStoreCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field before base disposal. A
				// second Dispose then finds zero and skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRemoteStoreCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only within the current
				// JNI frame. Promoting it to a global reference keeps class_ref usable on later
				// calls, and the local reference is deleted at once so it does not occupy the
				// local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is created lazily and kept in a static field so the delegate Java calls
			/// through stays reachable and is not collected. The Register attribute on
			/// IRemoteStoreCallback.GetRemoteKeysForTarget names GetGetRemoteKeysForTarget_IHandler
			/// as the way to obtain it.
			/// </summary>
			static Delegate cb_getRemoteKeysForTarget_I;
			static Delegate GetGetRemoteKeysForTarget_IHandler ()
			{
				// CreateDelegate wraps the static n_ method so that a managed exception thrown
				// inside it is reported to Java rather than crossing the native boundary
				// unhandled.
				if (cb_getRemoteKeysForTarget_I == null)
					cb_getRemoteKeysForTarget_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRemoteKeysForTarget_I);
				return cb_getRemoteKeysForTarget_I;
			}

			/// <summary>
			/// Entry point for a Java call to getRemoteKeysForTarget on an object whose
			/// implementation is managed. native__this is resolved to its managed peer with
			/// DoNotTransfer, because the reference belongs to the JNI call, and p0 arrives as a
			/// plain int.
			/// </summary>
			static IntPtr n_GetRemoteKeysForTarget_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a new local reference to the set the managed
				// implementation returned.
				return JNIEnv.ToLocalJniHandle (__this.GetRemoteKeysForTarget (p0));
			}

			/// <summary>
			/// A cached JNI method ID, held per instance. It is looked up against this object's own
			/// class on first use and reused afterwards, and it stays valid while class_ref keeps
			/// that class loaded.
			/// </summary>
			IntPtr id_getRemoteKeysForTarget_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']/method[@name='getRemoteKeysForTarget' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Firebase.Database.Collection.ImmutableSortedSet GetRemoteKeysForTarget (int p0)
			{
				if (id_getRemoteKeysForTarget_I == IntPtr.Zero)
					id_getRemoteKeysForTarget_I = JNIEnv.GetMethodID (class_ref, "getRemoteKeysForTarget", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;");
				try {
					// This path calls JNIEnv.CallObjectMethod directly with the cached ID and a
					// JValue array, rather than going through a _members table as the outer class
					// does.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The returned local reference is transferred to the managed
					// ImmutableSortedSet.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRemoteKeysForTarget_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Uses the same lazy static caching as cb_getRemoteKeysForTarget_I, but with an Action
			/// delegate because handleOnlineStateChange returns void.
			/// </summary>
			static Delegate cb_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_;
			static Delegate GetHandleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_Handler ()
			{
				if (cb_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_ == null)
					cb_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_);
				return cb_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_;
			}

			static void n_HandleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both the callback object and the OnlineState argument are borrowed from the JNI
				// frame, so each is wrapped with DoNotTransfer and the frame keeps ownership.
				global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Firebase.Firestore.Core.OnlineState p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.OnlineState> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.HandleOnlineStateChange (p0);
			}

			IntPtr id_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']/method[@name='handleOnlineStateChange' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.OnlineState']]"
			public unsafe void HandleOnlineStateChange (global::Com.Google.Firebase.Firestore.Core.OnlineState p0)
			{
				// GetMethodID resolves against class_ref, so it finds the implementation on the
				// wrapped object's own class. The signature must match the Java declaration
				// exactly.
				if (id_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_ == IntPtr.Zero)
					id_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_ = JNIEnv.GetMethodID (class_ref, "handleOnlineStateChange", "(Lcom/google/firebase/firestore/core/OnlineState;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A null OnlineState is passed to Java as a null reference.
					__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_, __args);
				} finally {
				}
			}

			/// <summary>
			/// handleRejectedListen and handleRejectedWrite share the (int, io.grpc.Status)
			/// signature. Their delegates and entry points therefore have the same
			/// Action&lt;IntPtr, IntPtr, int, IntPtr&gt; shape and differ only in the method they
			/// call.
			/// </summary>
			static Delegate cb_handleRejectedListen_ILio_grpc_Status_;
			static Delegate GetHandleRejectedListen_ILio_grpc_Status_Handler ()
			{
				if (cb_handleRejectedListen_ILio_grpc_Status_ == null)
					cb_handleRejectedListen_ILio_grpc_Status_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleRejectedListen_ILio_grpc_Status_);
				return cb_handleRejectedListen_ILio_grpc_Status_;
			}

			static void n_HandleRejectedListen_ILio_grpc_Status_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The io.grpc.Status argument is wrapped by the Xamarin.Grpc.Status binding type,
				// borrowed from the frame like the callback object.
				global::Xamarin.Grpc.Status p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.Status> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.HandleRejectedListen (p0, p1);
			}

			IntPtr id_handleRejectedListen_ILio_grpc_Status_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']/method[@name='handleRejectedListen' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.grpc.Status']]"
			public unsafe void HandleRejectedListen (int p0, global::Xamarin.Grpc.Status p1)
			{
				if (id_handleRejectedListen_ILio_grpc_Status_ == IntPtr.Zero)
					id_handleRejectedListen_ILio_grpc_Status_ = JNIEnv.GetMethodID (class_ref, "handleRejectedListen", "(ILio/grpc/Status;)V");
				try {
					// There are two slots in signature order: the int first, then the Status
					// reference, or IntPtr.Zero when it is null.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleRejectedListen_ILio_grpc_Status_, __args);
				} finally {
				}
			}

			static Delegate cb_handleRejectedWrite_ILio_grpc_Status_;
			static Delegate GetHandleRejectedWrite_ILio_grpc_Status_Handler ()
			{
				if (cb_handleRejectedWrite_ILio_grpc_Status_ == null)
					cb_handleRejectedWrite_ILio_grpc_Status_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleRejectedWrite_ILio_grpc_Status_);
				return cb_handleRejectedWrite_ILio_grpc_Status_;
			}

			static void n_HandleRejectedWrite_ILio_grpc_Status_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Grpc.Status p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.Status> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.HandleRejectedWrite (p0, p1);
			}

			IntPtr id_handleRejectedWrite_ILio_grpc_Status_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']/method[@name='handleRejectedWrite' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.grpc.Status']]"
			public unsafe void HandleRejectedWrite (int p0, global::Xamarin.Grpc.Status p1)
			{
				// This method ID is cached separately from handleRejectedListen's, because
				// GetMethodID keys on the method name as well as the signature.
				if (id_handleRejectedWrite_ILio_grpc_Status_ == IntPtr.Zero)
					id_handleRejectedWrite_ILio_grpc_Status_ = JNIEnv.GetMethodID (class_ref, "handleRejectedWrite", "(ILio/grpc/Status;)V");
				try {
					// Argument layout matches HandleRejectedListen: the int first, then the Status
					// reference or IntPtr.Zero.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleRejectedWrite_ILio_grpc_Status_, __args);
				} finally {
				}
			}

			static Delegate cb_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_;
			static Delegate GetHandleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_Handler ()
			{
				if (cb_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_ == null)
					cb_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_);
				return cb_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_;
			}

			/// <summary>
			/// Entry point for handleRemoteEvent. The RemoteEvent argument is borrowed with
			/// DoNotTransfer, like the other reference arguments.
			/// </summary>
			static void n_HandleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Firebase.Firestore.Remote.RemoteEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.HandleRemoteEvent (p0);
			}

			IntPtr id_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']/method[@name='handleRemoteEvent' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.remote.RemoteEvent']]"
			public unsafe void HandleRemoteEvent (global::Com.Google.Firebase.Firestore.Remote.RemoteEvent p0)
			{
				if (id_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_ == IntPtr.Zero)
					id_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_ = JNIEnv.GetMethodID (class_ref, "handleRemoteEvent", "(Lcom/google/firebase/firestore/remote/RemoteEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A null RemoteEvent reaches Java as a null reference.
					__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_, __args);
				} finally {
				}
			}

			static Delegate cb_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_;
			static Delegate GetHandleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_Handler ()
			{
				if (cb_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_ == null)
					cb_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_);
				return cb_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_;
			}

			/// <summary>
			/// Entry point for handleSuccessfulWrite. It follows the same pattern, with a
			/// MutationBatchResult argument wrapped with DoNotTransfer.
			/// </summary>
			static void n_HandleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.RemoteStore.IRemoteStoreCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Firebase.Firestore.Model.Mutation.MutationBatchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.MutationBatchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.HandleSuccessfulWrite (p0);
			}

			IntPtr id_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']/method[@name='handleSuccessfulWrite' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.mutation.MutationBatchResult']]"
			public unsafe void HandleSuccessfulWrite (global::Com.Google.Firebase.Firestore.Model.Mutation.MutationBatchResult p0)
			{
				if (id_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_ == IntPtr.Zero)
					id_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_ = JNIEnv.GetMethodID (class_ref, "handleSuccessfulWrite", "(Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A null MutationBatchResult reaches Java as a null reference.
					__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_, __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='RemoteStore']/interface[@name='RemoteStore.RemoteStoreCallback']"
		[Register ("com/google/firebase/firestore/remote/RemoteStore$RemoteStoreCallback", "", "Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker")]
		public interface IRemoteStoreCallback : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The third Register argument names the handler getter and the assembly that holds it.
			/// When a managed class implements this interface, the runtime uses that getter to
			/// fetch the n_ entry point and bind it to the Java method.
			/// </summary>
			[Register ("getRemoteKeysForTarget", "(I)Lcom/google/firebase/database/collection/ImmutableSortedSet;", "GetGetRemoteKeysForTarget_IHandler:Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker, FirebaseFirestore.Binding")]
			global::Firebase.Database.Collection.ImmutableSortedSet GetRemoteKeysForTarget (int p0);

			[Register ("handleOnlineStateChange", "(Lcom/google/firebase/firestore/core/OnlineState;)V", "GetHandleOnlineStateChange_Lcom_google_firebase_firestore_core_OnlineState_Handler:Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker, FirebaseFirestore.Binding")]
			void HandleOnlineStateChange (global::Com.Google.Firebase.Firestore.Core.OnlineState p0);

			[Register ("handleRejectedListen", "(ILio/grpc/Status;)V", "GetHandleRejectedListen_ILio_grpc_Status_Handler:Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker, FirebaseFirestore.Binding")]
			void HandleRejectedListen (int p0, global::Xamarin.Grpc.Status p1);

			[Register ("handleRejectedWrite", "(ILio/grpc/Status;)V", "GetHandleRejectedWrite_ILio_grpc_Status_Handler:Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker, FirebaseFirestore.Binding")]
			void HandleRejectedWrite (int p0, global::Xamarin.Grpc.Status p1);

			[Register ("handleRemoteEvent", "(Lcom/google/firebase/firestore/remote/RemoteEvent;)V", "GetHandleRemoteEvent_Lcom_google_firebase_firestore_remote_RemoteEvent_Handler:Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker, FirebaseFirestore.Binding")]
			void HandleRemoteEvent (global::Com.Google.Firebase.Firestore.Remote.RemoteEvent p0);

			/// <summary>
			/// Every member uses the same mapping. The Java name and signature here must equal the
			/// strings the invoker passes to GetMethodID, so that calls in both directions reach
			/// the same Java method.
			/// </summary>
			[Register ("handleSuccessfulWrite", "(Lcom/google/firebase/firestore/model/mutation/MutationBatchResult;)V", "GetHandleSuccessfulWrite_Lcom_google_firebase_firestore_model_mutation_MutationBatchResult_Handler:Com.Google.Firebase.Firestore.Remote.RemoteStore/IRemoteStoreCallbackInvoker, FirebaseFirestore.Binding")]
			void HandleSuccessfulWrite (global::Com.Google.Firebase.Firestore.Model.Mutation.MutationBatchResult p0);
		}
	}
}
