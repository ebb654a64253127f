// Stand-in for the Firebase common, components and database-collection Android bindings: peers of the Java classes, no Java VM behind them.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase
{
    [Register("com/google/firebase/FirebaseException", DoNotGenerateAcw = true)]
    public class FirebaseException : Java.Lang.Exception
    {
        protected FirebaseException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// The public Timestamp binding has constructors taking seconds and nanoseconds; this stub has
    /// only the JNI-handle one, so code cannot create one.
    /// </summary>
    [Register("com/google/firebase/Timestamp", DoNotGenerateAcw = true)]
    public sealed class Timestamp : Java.Lang.Object
    {
        internal Timestamp(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace Firebase.Components
{
    [Register("com/google/firebase/components/Component", DoNotGenerateAcw = true)]
    public sealed class Component : Java.Lang.Object
    {
        internal Component(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/google/firebase/components/ComponentRegistrar")]
    public interface IComponentRegistrar : IJavaObject
    {
        IList<Component> Components { get; }
    }
}

namespace Firebase.Database.Collection
{
    [Register("com/google/firebase/database/collection/ImmutableSortedMap", DoNotGenerateAcw = true)]
    public abstract class ImmutableSortedMap : Java.Lang.Object
    {
        protected ImmutableSortedMap(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("com/google/firebase/database/collection/ImmutableSortedSet", DoNotGenerateAcw = true)]
    public class ImmutableSortedSet : Java.Lang.Object
    {
        protected ImmutableSortedSet(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
