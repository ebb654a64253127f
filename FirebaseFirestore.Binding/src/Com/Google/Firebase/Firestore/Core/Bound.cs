/*
 * Wraps a Java `Bound` object so managed code can read its before flag, get its canonical string,
 * and ask whether it sorts before a given document. Each member calls the Java method named in its
 * Register attribute through the shared `_members` table. Arguments become JNI handles and results
 * become managed values. Instances only come from existing Java references, because the one
 * constructor takes a handle and an ownership mode.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Google.Firebase.Firestore.Model;

namespace Com.Google.Firebase.Firestore.Core
{
    [Register("com/google/firebase/firestore/core/Bound", DoNotGenerateAcw = true)]
    public sealed class Bound : Java.Lang.Object
    {
        /// <summary>
        /// Member table keyed by the Java class name. Every call below finds its Java method
        /// through this table, by name plus JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/Bound", typeof(Bound));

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
        /// The runtime uses this to wrap a Java reference it already holds; transfer decides
        /// whether this wrapper takes ownership of the handle.
        /// </summary>
        internal Bound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe bool IsBefore
        {
            [Register("isBefore", "()Z", "")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod("isBefore.()Z", this, null); }
        }

        [Register("canonicalString", "()Ljava/lang/String;", "")]
        public unsafe String CanonicalString()
        {
            var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("canonicalString.()Ljava/lang/String;", this, null);
            // TransferLocalRef lets the conversion release the local reference that the call
            // returned, so no reference is left over after each call.
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("sortsBeforeDocument", "(Ljava/util/List;Lcom/google/firebase/firestore/model/Document;)Z", "")]
        public unsafe bool SortsBeforeDocument(IList<OrderBy> orderBy, Document document)
        {
            // Copies the managed list into a new Java list and returns a local reference that this
            // method owns and must free.
            IntPtr nativeOrderBy = JavaList<OrderBy>.ToLocalJniHandle(orderBy);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeOrderBy);
                // A null document is passed to Java as a null reference, so any null check is left
                // to the Java method.
                args[1] = new JniArgumentValue(document == null ? IntPtr.Zero : document.Handle);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("sortsBeforeDocument.(Ljava/util/List;Lcom/google/firebase/firestore/model/Document;)Z", this, args);
            }
            finally
            {
                // Runs even when the Java call throws, so the temporary list reference is always
                // released.
                JNIEnv.DeleteLocalRef(nativeOrderBy);
            }
        }
    }
}
