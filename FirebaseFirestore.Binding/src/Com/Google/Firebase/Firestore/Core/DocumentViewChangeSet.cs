/*
 * Wraps the Java `DocumentViewChangeSet`, a collector that receives DocumentViewChange values
 * through AddChange. The parameterless constructor creates the Java object in two steps, and
 * AddChange forwards each change to Java. AddChange is virtual, so a managed subclass can override
 * it. The handler method builds a cached delegate once, and Java calls n_AddChange..., which turns
 * the raw handles back into wrappers and invokes the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core
{
    [Register("com/google/firebase/firestore/core/DocumentViewChangeSet", DoNotGenerateAcw = true)]
    public class DocumentViewChangeSet : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/DocumentViewChangeSet", typeof(DocumentViewChangeSet));

        /// <summary>
        /// Cached bridge delegate, created on first request by the handler method below.
        /// </summary>
        static Delegate cb_addChange_Lcom_google_firebase_firestore_core_DocumentViewChange_;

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

        /// <summary>
        /// Protected so the runtime and managed subclasses can wrap a Java reference that already
        /// exists.
        /// </summary>
        protected DocumentViewChangeSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DocumentViewChangeSet() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object is already bound, for example by the runtime, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Passes the runtime type, so a managed subclass is created as its own Java type
            // rather than as plain DocumentViewChangeSet.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetAddChange_Lcom_google_firebase_firestore_core_DocumentViewChange_Handler()
        {
            if (cb_addChange_Lcom_google_firebase_firestore_core_DocumentViewChange_ == null)
            {
                cb_addChange_Lcom_google_firebase_firestore_core_DocumentViewChange_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddChange_Lcom_google_firebase_firestore_core_DocumentViewChange_));
            }
            return cb_addChange_Lcom_google_firebase_firestore_core_DocumentViewChange_;
        }

        static void n_AddChange_Lcom_google_firebase_firestore_core_DocumentViewChange_(IntPtr jnienv, IntPtr native__this, IntPtr native_change)
        {
            // Both references belong to the Java caller, hence DoNotTransfer for the instance and
            // for the change.
            var self = GetObject<DocumentViewChangeSet>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var change = GetObject<DocumentViewChange>(native_change, JniHandleOwnership.DoNotTransfer);
            self.AddChange(change);
        }

        [Register("addChange", "(Lcom/google/firebase/firestore/core/DocumentViewChange;)V", "GetAddChange_Lcom_google_firebase_firestore_core_DocumentViewChange_Handler")]
        public virtual unsafe void AddChange(DocumentViewChange change)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null change is sent as a Java null; the Java method decides whether that is
            // accepted.
            args[0] = new JniArgumentValue(change == null ? IntPtr.Zero : change.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addChange.(Lcom/google/firebase/firestore/core/DocumentViewChange;)V", this, args);
        }
    }
}
