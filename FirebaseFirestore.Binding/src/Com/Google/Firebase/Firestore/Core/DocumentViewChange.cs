/*
 * Wraps the Java `DocumentViewChange`, which pairs a document with a change type. Create calls the
 * Java static factory, and Document and GetType call the Java getters. The class is not sealed and
 * both getters are virtual, so each getter has a callback pair. The Get...Handler method builds a
 * delegate once and caches it in a static field. The n_ method is the entry Java calls for an
 * overriding managed subclass, and it routes the call back into the managed override. The third
 * string in each Register attribute names that handler method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Firebase.Firestore.Model;

namespace Com.Google.Firebase.Firestore.Core
{
    [Register("com/google/firebase/firestore/core/DocumentViewChange", DoNotGenerateAcw = true)]
    public partial class DocumentViewChange : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/DocumentViewChange", typeof(DocumentViewChange));

        /// <summary>
        /// Cached bridge delegates, built on first request by the handler methods below and then
        /// reused.
        /// </summary>
        static Delegate cb_getDocument;
        static Delegate cb_getType;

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

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected so managed subclasses and the runtime can wrap existing Java references.
        /// </summary>
        protected DocumentViewChange(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate GetGetDocumentHandler()
        {
            if (cb_getDocument == null)
            {
                cb_getDocument = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDocument));
            }
            return cb_getDocument;
        }

        static IntPtr n_GetDocument(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the Java caller, so the
            // wrapper must not free it.
            var self = GetObject<DocumentViewChange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed Document property, which may be a subclass override, and hands
            // Java a new local reference to the result.
            return JNIEnv.ToLocalJniHandle(self.Document);
        }

        public virtual unsafe Document Document
        {
            [Register("getDocument", "()Lcom/google/firebase/firestore/model/Document;", "GetGetDocumentHandler")]
            get
            {
                // Invoked as a virtual Java call, so an override in a subclass of the Java object
                // takes part in dispatch.
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getDocument.()Lcom/google/firebase/firestore/model/Document;", this, null);
                return GetObject<Document>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("create", "(Lcom/google/firebase/firestore/core/DocumentViewChange$Type;Lcom/google/firebase/firestore/model/Document;)Lcom/google/firebase/firestore/core/DocumentViewChange;", "")]
        public static unsafe DocumentViewChange Create(DocumentViewChange.Type type, Document document)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // Null arguments are sent as Java nulls; the Java factory decides how to handle them.
            args[0] = new JniArgumentValue(type == null ? IntPtr.Zero : type.Handle);
            args[1] = new JniArgumentValue(document == null ? IntPtr.Zero : document.Handle);
            var reference = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/google/firebase/firestore/core/DocumentViewChange$Type;Lcom/google/firebase/firestore/model/Document;)Lcom/google/firebase/firestore/core/DocumentViewChange;", args);
            return GetObject<DocumentViewChange>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
            {
                cb_getType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetType));
            }
            return cb_getType;
        }

        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<DocumentViewChange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the GetType declared below, not object.GetType, so Java receives the enum
            // value rather than a CLR type.
            return JNIEnv.ToLocalJniHandle(self.GetType());
        }

        [Register("getType", "()Lcom/google/firebase/firestore/core/DocumentViewChange$Type;", "GetGetTypeHandler")]
        public virtual new unsafe DocumentViewChange.Type GetType()
        {
            var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getType.()Lcom/google/firebase/firestore/core/DocumentViewChange$Type;", this, null);
            return GetObject<DocumentViewChange.Type>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
