/*
 * Exposes a Java gRPC call-credentials class to C# as a Xamarin.Android binding, with no logic of
 * its own. Every member goes through the static `_members` peer table. The constructor creates the
 * Java object and takes ownership of its handle. `ApplyRequestMetadata` and `ThisUsesUnstableApi`
 * turn their arguments into JNI handles and call the matching Java method.
 */
using System;
using Android.Runtime;
using Com.Google.Firebase.Firestore.Auth;
using Java.Util.Concurrent;
using Xamarin.Grpc;

namespace Com.Google.Firebase.Firestore.Remote
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a wrapper over an existing Java class, so no Android callable
    /// wrapper is generated for it.
    /// </summary>
    [Register("com/google/firebase/firestore/remote/FirestoreCallCredentials", DoNotGenerateAcw = true)]
    public sealed class FirestoreCallCredentials : CallCredentials2
    {
        /// <summary>
        /// `new` hides the base class's class_ref; this one returns the JNI class handle of this
        /// Java type.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java reference that already exists; transfer says whether
        /// this wrapper takes ownership of that reference.
        /// </summary>
        internal FirestoreCallCredentials(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/google/firebase/firestore/auth/CredentialsProvider;)V", "")]
        public unsafe FirestoreCallCredentials(CredentialsProvider provider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java object is bound, so creating a second one is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null provider is passed to Java as a null reference.
            __args[0] = new Java.Interop.JniArgumentValue((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)provider).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/google/firebase/firestore/auth/CredentialsProvider;)V", GetType(), __args);
            // The new local reference is owned by this wrapper before FinishCreateInstance runs
            // the Java constructor with the same signature.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/google/firebase/firestore/auth/CredentialsProvider;)V", this, __args);
        }

        [Register("applyRequestMetadata", "(Lio/grpc/CallCredentials$RequestInfo;Ljava/util/concurrent/Executor;Lio/grpc/CallCredentials2$MetadataApplier;)V", "")]
        public override unsafe void ApplyRequestMetadata(CallCredentials.RequestInfo requestInfo, IExecutor executor, MetadataApplier metadataApplier)
        {
            // The id joins the Java method name and its JNI signature and must match the Register
            // attribute.
            const string __id = "applyRequestMetadata.(Lio/grpc/CallCredentials$RequestInfo;Ljava/util/concurrent/Executor;Lio/grpc/CallCredentials2$MetadataApplier;)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
            __args[0] = new Java.Interop.JniArgumentValue((requestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)requestInfo).Handle);
            __args[1] = new Java.Interop.JniArgumentValue((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)executor).Handle);
            __args[2] = new Java.Interop.JniArgumentValue((metadataApplier == null) ? IntPtr.Zero : ((global::Java.Lang.Object)metadataApplier).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        [Register("thisUsesUnstableApi", "()V", "")]
        public override unsafe void ThisUsesUnstableApi()
        {
            const string __id = "thisUsesUnstableApi.()V";
            // No arguments are passed because the Java method takes none.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/google/firebase/firestore/remote/FirestoreCallCredentials", typeof(FirestoreCallCredentials));
    }
}
