/*
 * Wraps the Java `EventManager`, built around a SyncEngine. Managed code uses it to add and remove
 * QueryListener objects and to push view snapshots, online-state changes and query errors into it.
 * Each method packs its arguments into a stack array of JNI values, sends null wrappers as Java
 * nulls, and calls the Java method named in its Register attribute. OnViewSnapshots is the one
 * method that builds a temporary Java list, and it frees that list in a finally block. The class
 * is sealed, so it registers no callback delegates and has no overridable members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Xamarin.Grpc;

namespace Com.Google.Firebase.Firestore.Core
{
    [Register("com/google/firebase/firestore/core/EventManager", DoNotGenerateAcw = true)]
    public sealed partial class EventManager : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/EventManager", typeof(EventManager));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal EventManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/google/firebase/firestore/core/SyncEngine;)V", "")]
        public unsafe EventManager(SyncEngine syncEngine) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound, for example when the runtime
            // wraps an existing reference.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Only the SyncEngine's Java handle is passed, and a null engine is sent as a Java
            // null.
            args[0] = new JniArgumentValue(syncEngine == null ? IntPtr.Zero : syncEngine.Handle);
            var reference = _members.InstanceMethods.StartCreateInstance("(Lcom/google/firebase/firestore/core/SyncEngine;)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/google/firebase/firestore/core/SyncEngine;)V", this, args);
        }

        [Register("addQueryListener", "(Lcom/google/firebase/firestore/core/QueryListener;)I", "")]
        public unsafe int AddQueryListener(QueryListener queryListener)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(queryListener == null ? IntPtr.Zero : queryListener.Handle);
            // Returns the Java method's int result unchanged; its meaning is defined on the Java
            // side.
            return _members.InstanceMethods.InvokeAbstractInt32Method("addQueryListener.(Lcom/google/firebase/firestore/core/QueryListener;)I", this, args);
        }

        [Register("removeQueryListener", "(Lcom/google/firebase/firestore/core/QueryListener;)Z", "")]
        public unsafe bool RemoveQueryListener(QueryListener listener)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
            // Returns the Java boolean unchanged, as reported by the Java removal.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("removeQueryListener.(Lcom/google/firebase/firestore/core/QueryListener;)Z", this, args);
        }

        [Register("onViewSnapshots", "(Ljava/util/List;)V", "")]
        public unsafe void OnViewSnapshots(IList<ViewSnapshot> snapshotList)
        {
            // Copies the managed list into a fresh Java list owned by this method.
            IntPtr nativeSnapshotList = JavaList<ViewSnapshot>.ToLocalJniHandle(snapshotList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSnapshotList);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onViewSnapshots.(Ljava/util/List;)V", this, args);
            }
            finally
            {
                // Releases the temporary list reference even if the Java call throws.
                JNIEnv.DeleteLocalRef(nativeSnapshotList);
            }
        }

        [Register("handleOnlineStateChange", "(Lcom/google/firebase/firestore/core/OnlineState;)V", "")]
        public unsafe void HandleOnlineStateChange(OnlineState onlineState)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The cast reaches the Handle of the underlying Java object; it assumes the argument
            // derives from Java.Lang.Object.
            args[0] = new JniArgumentValue(onlineState == null ? IntPtr.Zero : ((Java.Lang.Object)onlineState).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("handleOnlineStateChange.(Lcom/google/firebase/firestore/core/OnlineState;)V", this, args);
        }

        [Register("onError", "(Lcom/google/firebase/firestore/core/Query;Lio/grpc/Status;)V", "")]
        public unsafe void OnError(Query query, Status error)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(query == null ? IntPtr.Zero : query.Handle);
            // The gRPC Status is cast the same way to reach its Java handle, and a null status is
            // sent as a Java null.
            args[1] = new JniArgumentValue(error == null ? IntPtr.Zero : ((Java.Lang.Object)error).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("onError.(Lcom/google/firebase/firestore/core/Query;Lio/grpc/Status;)V", this, args);
        }
    }
}
