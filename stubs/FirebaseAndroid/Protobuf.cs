// Stand-in for the protobuf-lite Android binding (Xamarin.Protobuf.Lite, Google.Protobuf): message and stream peers, no Java VM behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Protobuf.Lite
{
    [Register("com/google/protobuf/GeneratedMessageLite", DoNotGenerateAcw = true)]
    public abstract class GeneratedMessageLite : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/protobuf/GeneratedMessageLite", typeof(GeneratedMessageLite));

        protected GeneratedMessageLite(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual unsafe int SerializedSize
        {
            [Register("getSerializedSize", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSerializedSize.()I", this, null);
            }
        }

        [Register("writeTo", "(Lcom/google/protobuf/CodedOutputStream;)V", "")]
        public virtual unsafe void WriteTo(CodedOutputStream output)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(output == null ? IntPtr.Zero : output.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeTo.(Lcom/google/protobuf/CodedOutputStream;)V", this, args);
        }

        [Register("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
        protected virtual unsafe Java.Lang.Object DynamicMethod(MethodToInvoke method, Java.Lang.Object arg0, Java.Lang.Object arg1)
        {
            const string id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(method == null ? IntPtr.Zero : method.Handle);
            args[1] = new JniArgumentValue(arg0 == null ? IntPtr.Zero : arg0.Handle);
            args[2] = new JniArgumentValue(arg1 == null ? IntPtr.Zero : arg1.Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("com/google/protobuf/GeneratedMessageLite$Builder", DoNotGenerateAcw = true)]
        public abstract class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }

        [Register("com/google/protobuf/GeneratedMessageLite$MethodToInvoke", DoNotGenerateAcw = true)]
        public sealed class MethodToInvoke : Java.Lang.Enum
        {
            internal MethodToInvoke(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }

    /// <summary>
    /// Only the handle constructor is declared, so nothing can be read from a ByteString here; the
    /// Java class com.google.protobuf.ByteString also has methods such as size and toByteArray.
    /// </summary>
    [Register("com/google/protobuf/ByteString", DoNotGenerateAcw = true)]
    public abstract class ByteString : Java.Lang.Object
    {
        protected ByteString(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/google/protobuf/CodedInputStream", DoNotGenerateAcw = true)]
    public abstract class CodedInputStream : Java.Lang.Object
    {
        protected CodedInputStream(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/google/protobuf/CodedOutputStream", DoNotGenerateAcw = true)]
    public abstract class CodedOutputStream : Java.Lang.Object
    {
        protected CodedOutputStream(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/google/protobuf/ExtensionRegistryLite", DoNotGenerateAcw = true)]
    public class ExtensionRegistryLite : Java.Lang.Object
    {
        protected ExtensionRegistryLite(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/google/protobuf/Parser")]
    public interface IParser : IJavaObject
    {
    }
}

namespace Google.Protobuf
{
    [Register("com/google/protobuf/Timestamp", DoNotGenerateAcw = true)]
    public sealed class Timestamp : Xamarin.Protobuf.Lite.GeneratedMessageLite
    {
        internal Timestamp(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("com/google/protobuf/Timestamp$Builder", DoNotGenerateAcw = true)]
        public new sealed class Builder : Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder
        {
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
