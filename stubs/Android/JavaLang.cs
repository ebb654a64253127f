// Stand-in for Mono.Android (Java.Lang): managed peers of Java's base classes that can be made and used without a Java VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    // A plain managed object; Handle is IntPtr.Zero unless a Java handle was given, and only
    // looking up a peer for a real handle needs a VM.
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        private IntPtr _handle;

        /// <summary>
        /// Makes no Java object, unlike Mono.Android, which creates one through JNI here, so Handle
        /// stays IntPtr.Zero.
        /// </summary>
        public Object()
        {
        }

        protected Object(IntPtr javaReference, JniHandleOwnership transfer)
        {
            _handle = javaReference;
        }

        public IntPtr Handle => _handle;

        public JniObjectReference PeerReference => new JniObjectReference(_handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The ownership argument is ignored: the handle is stored as given, and no reference is
        /// taken or released as Mono.Android does.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _handle = value;
        }

        protected virtual void JavaFinalize()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only forgets the handle; no Java reference is released.
            _handle = IntPtr.Zero;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            throw NoJavaVm.Error("Java.Lang.Object.GetObject<" + typeof(T).Name + ">");
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }
    }

    // As in Mono.Android, a Java throwable is a .NET exception, not a Java.Lang.Object.
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        private IntPtr _handle;

        public Throwable()
        {
        }

        public Throwable(string message)
            : base(message)
        {
        }

        /// <summary>
        /// A failure caused by another (.NET or Java) exception, kept as the inner exception.
        /// </summary>
        protected Throwable(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer)
        {
            _handle = javaReference;
        }

        public IntPtr Handle => _handle;

        public JniObjectReference PeerReference => new JniObjectReference(_handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _handle = value;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            _handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message)
            : base(message)
        {
        }

        /// <summary>
        /// A failure caused by another (.NET or Java) exception, kept as the inner exception.
        /// </summary>
        protected Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        protected Exception(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// A failure caused by another (.NET or Java) exception, kept as the inner exception.
        /// </summary>
        protected RuntimeException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/AssertionError", DoNotGenerateAcw = true)]
    public class AssertionError : Throwable
    {
        protected AssertionError(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        private readonly int _value;

        public Integer(int value)
        {
            _value = value;
        }

        internal Integer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// An Integer built from a Java handle never reads the Java value, so this returns 0 for
        /// it.
        /// </summary>
        public int IntValue()
        {
            return _value;
        }
    }

    [Register("java/lang/Comparable")]
    public interface IComparable : IJavaObject
    {
        int CompareTo(Object another);
    }

    [Register("java/lang/Iterable")]
    public interface IIterable : IJavaObject
    {
        Java.Util.IIterator Iterator();
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation")]
    public interface IAnnotation : IJavaObject
    {
    }
}
