/*
 * Wraps the Java `DatabaseInfo`, which groups a database id, persistence key, host name and SSL
 * flag. The public constructor turns the two strings into Java strings and builds the Java object
 * with the StartCreateInstance, SetHandle, FinishCreateInstance sequence. It then frees the
 * temporary strings. The read-only properties call the matching Java getters and turn each
 * returned local reference into a managed string, DatabaseId wrapper or bool. An instance the
 * runtime makes from an existing Java object only wraps the handle and runs no construction.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Firebase.Firestore.Model;

namespace Com.Google.Firebase.Firestore.Core
{
    [Register("com/google/firebase/firestore/core/DatabaseInfo", DoNotGenerateAcw = true)]
    public sealed class DatabaseInfo : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/DatabaseInfo", typeof(DatabaseInfo));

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

        internal DatabaseInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/google/firebase/firestore/model/DatabaseId;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public unsafe DatabaseInfo(DatabaseId databaseId, string persistenceKey, string host, bool sslEnabled)
            : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this wrapper, creating a second one would leave
            // it unused, so construction stops here.
            if (Handle != System.IntPtr.Zero)
            {
                return;
            }
            // Each NewString yields a local reference owned by this constructor, freed in the
            // finally block below.
            IntPtr nativePersistenceKey = JNIEnv.NewString(persistenceKey);
            IntPtr nativeHost = JNIEnv.NewString(host);
            try
            {
                // The slot order must match the Java constructor signature: DatabaseId,
                // persistence key, host, SSL flag.
                JniArgumentValue* array = stackalloc JniArgumentValue[4];
                array[0] = new JniArgumentValue(databaseId == null ? IntPtr.Zero : databaseId.Handle);
                array[1] = new JniArgumentValue(nativePersistenceKey);
                array[2] = new JniArgumentValue(nativeHost);
                array[3] = new JniArgumentValue(sslEnabled);
                // The new handle is bound to this wrapper between the start and finish steps, so
                // the wrapper owns the Java object before construction completes.
                var reference = _members.InstanceMethods.StartCreateInstance("(Lcom/google/firebase/firestore/model/DatabaseId;Ljava/lang/String;Ljava/lang/String;Z)V", GetType(), array);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/google/firebase/firestore/model/DatabaseId;Ljava/lang/String;Ljava/lang/String;Z)V", this, array);
            }
            finally
            {
                // Deleting the local references does not free strings the Java object has stored;
                // this runs even if construction threw.
                JNIEnv.DeleteLocalRef(nativePersistenceKey);
                JNIEnv.DeleteLocalRef(nativeHost);
            }
        }

        public unsafe DatabaseId DatabaseId
        {
            [Register("getDatabaseId", "()Lcom/google/firebase/firestore/model/DatabaseId;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getDatabaseId.()Lcom/google/firebase/firestore/model/DatabaseId;", this, null);
                // GetObject returns a managed wrapper for the returned Java object and releases
                // the local reference.
                return GetObject<DatabaseId>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string PersistenceKey
        {
            [Register("getPersistenceKey", "()Ljava/lang/String;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getPersistenceKey.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Host
        {
            [Register("getHost", "()Ljava/lang/String;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getHost.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool IsSslEnabled
        {
            // Read from Java on every access; nothing is cached on the managed side.
            [Register("isSslEnabled", "()Z", "")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod("isSslEnabled.()Z", this, null); }
        }
    }
}
