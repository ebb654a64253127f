// Stand-in for Mono.Android (Android.Runtime): JNI handles, registration metadata and marshalling helpers; no Java VM is behind them, so JNI calls say so.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor
        | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    internal static class NoJavaVm
    {
        internal static NotSupportedException Error(string call)
        {
            return new NotSupportedException("No Java VM is behind this stand-in of Mono.Android: cannot call " + call + ".");
        }
    }

    public struct JValue
    {
        private readonly long _value;

        public JValue(int value)
        {
            _value = value;
        }

        public JValue(IntPtr value)
        {
            _value = (long)value;
        }

        public JValue(IJavaObject value)
            : this(value == null ? IntPtr.Zero : value.Handle)
        {
        }
    }

    public static class JNINativeWrapper
    {
        // The real wrapper adds exception marshalling around a JNI callback; with no VM there is none to add.
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    // Null values marshal to and from IntPtr.Zero without a VM; everything else needs one.
    public static class JNIEnv
    {
        public static string GetJniName(Type type)
        {
            // Only a Register attribute on the type itself gives a name, and any other type gives
            // null here, where Xamarin.Android derives a JNI name for it.
            return type.GetCustomAttribute<RegisterAttribute>(false)?.Name;
        }

        public static IntPtr NewString(string text)
        {
            if (text == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("JNIEnv.NewString");
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
            {
                return null;
            }
            throw NoJavaVm.Error("JNIEnv.GetString");
        }

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("JNIEnv.NewArray");
        }

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType)
        {
            if (arrayPtr == IntPtr.Zero)
            {
                return null;
            }
            throw NoJavaVm.Error("JNIEnv.GetArray");
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            throw NoJavaVm.Error("JNIEnv.CopyArray");
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            throw NoJavaVm.Error("JNIEnv.CopyArray");
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("JNIEnv.NewLocalRef");
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
            {
                throw NoJavaVm.Error("JNIEnv.DeleteLocalRef");
            }
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
            {
                throw NoJavaVm.Error("JNIEnv.DeleteGlobalRef");
            }
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            // Unlike the other calls here, a zero handle also throws, whereas JNI gives back a
            // null reference for a null object.
            throw NoJavaVm.Error("JNIEnv.NewGlobalRef");
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            throw NoJavaVm.Error("JNIEnv.GetObjectClass");
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            throw NoJavaVm.Error("JNIEnv.IsInstanceOf");
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            throw NoJavaVm.Error("JNIEnv.GetClassNameFromInstance");
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            throw NoJavaVm.Error("JNIEnv.GetMethodID " + name + signature);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            throw NoJavaVm.Error("JNIEnv.CallVoidMethod");
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            throw NoJavaVm.Error("JNIEnv.CallObjectMethod");
        }
    }

    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            throw NoJavaVm.Error("JavaList.FromJniHandle");
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("JavaList.ToLocalJniHandle");
        }
    }

    public static class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            throw NoJavaVm.Error("JavaSet.FromJniHandle");
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            if (items == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("JavaSet.ToLocalJniHandle");
        }
    }

    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            throw NoJavaVm.Error("JavaDictionary.FromJniHandle");
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("JavaDictionary.ToLocalJniHandle");
        }
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }
            throw NoJavaVm.Error("InputStreamAdapter.ToLocalJniHandle");
        }
    }
}
