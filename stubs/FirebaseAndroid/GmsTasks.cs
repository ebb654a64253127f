// Stand-in for the Google Play services Tasks Android binding (Android.Gms.Tasks): the Task peer, no Java VM behind it.
using System;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public abstract class Task : Java.Lang.Object
    {
        protected Task(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
