// Stand-in for the gRPC Android binding (Xamarin.Grpc): Status and the call-credentials bases, no Java VM behind them.
using System;
using Android.Runtime;
using Java.Util.Concurrent;

namespace Xamarin.Grpc
{
    /// <summary>
    /// The public Status binding exposes its status constants, such as Ok; this stub has none, only
    /// the JNI-handle constructor.
    /// </summary>
    [Register("io/grpc/Status", DoNotGenerateAcw = true)]
    public sealed class Status : Java.Lang.Object
    {
        internal Status(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("io/grpc/CallCredentials", DoNotGenerateAcw = true)]
    public abstract class CallCredentials : Java.Lang.Object
    {
        protected CallCredentials(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract void ThisUsesUnstableApi();

        [Register("io/grpc/CallCredentials$RequestInfo", DoNotGenerateAcw = true)]
        public abstract class RequestInfo : Java.Lang.Object
        {
            protected RequestInfo(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }

    [Register("io/grpc/CallCredentials2", DoNotGenerateAcw = true)]
    public abstract class CallCredentials2 : CallCredentials
    {
        protected CallCredentials2(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract void ApplyRequestMetadata(RequestInfo requestInfo, IExecutor appExecutor, MetadataApplier applier);

        [Register("io/grpc/CallCredentials2$MetadataApplier", DoNotGenerateAcw = true)]
        public abstract class MetadataApplier : Java.Lang.Object
        {
            protected MetadataApplier(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
