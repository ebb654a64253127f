// Stand-in for Mono.Android (Java.Interop): peer member tables, argument values and references; no Java VM is behind them, so invocations say so.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    // Stands for a Java class; with no VM no class is ever loaded, so its reference stays empty.
    public sealed class JniType
    {
        internal JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public JniObjectReference PeerReference => default;
    }

    public struct JniArgumentValue
    {
        private readonly long _value;
        private readonly double _double;

        public JniArgumentValue(bool value)
        {
            _value = value ? 1 : 0;
            _double = 0;
        }

        public JniArgumentValue(int value)
        {
            _value = value;
            _double = 0;
        }

        public JniArgumentValue(long value)
        {
            _value = value;
            _double = 0;
        }

        public JniArgumentValue(double value)
        {
            _value = 0;
            _double = value;
        }

        public JniArgumentValue(IntPtr value)
        {
            _value = (long)value;
            _double = 0;
        }

        public JniArgumentValue(IJavaPeerable value)
            : this(value == null ? IntPtr.Zero : value.PeerReference.Handle)
        {
        }
    }

    // The member table of one Java class: the generated peers forward every call through it.
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        /// <summary>
        /// Every member-table call below throws the exception built here, naming the type and then
        /// the member, where Java.Interop would make the JNI call. A generated peer that forwards a
        /// constructor, method or field access therefore fails at once instead of returning a
        /// value.
        /// </summary>
        internal NotSupportedException NoVm(string member)
        {
            return NoJavaVm.Error(JniPeerTypeName + "." + member);
        }

        public sealed class JniInstanceMethods
        {
            private readonly JniPeerMembers _members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                _members = members;
            }

            /// <summary>
            /// Creating a Java instance fails too, so a peer constructor that forwards here cannot
            /// finish. The Java.Lang.Object and Throwable constructors that take no handle never
            /// call it.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                throw _members.NoVm("<init>" + constructorSignature);
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm("<init>" + constructorSignature);
            }

            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }
        }

        public sealed class JniStaticMethods
        {
            private readonly JniPeerMembers _members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                _members = members;
            }

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }

            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
            {
                throw _members.NoVm(encodedMember);
            }
        }

        public sealed class JniInstanceFields
        {
            private readonly JniPeerMembers _members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                _members = members;
            }

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self)
            {
                throw _members.NoVm(encodedMember);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, bool value)
            {
                throw _members.NoVm(encodedMember);
            }
        }

        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers _members;

            internal JniStaticFields(JniPeerMembers members)
            {
                _members = members;
            }

            public JniObjectReference GetObjectValue(string encodedMember)
            {
                throw _members.NoVm(encodedMember);
            }

            public bool GetBooleanValue(string encodedMember)
            {
                throw _members.NoVm(encodedMember);
            }

            public void SetValue(string encodedMember, bool value)
            {
                throw _members.NoVm(encodedMember);
            }
        }
    }
}
