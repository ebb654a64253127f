/*
 * A concrete subclass of the abstract WatchChange, so the runtime can wrap a Java WatchChange
 * whose exact subclass has no binding of its own.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Firebase.Firestore.Remote
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='WatchChange']"
    [global::Android.Runtime.Register("com/google/firebase/firestore/remote/WatchChange", DoNotGenerateAcw = true)]
    internal class WatchChangeInvoker : WatchChange
    {

        public WatchChangeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
        /// <summary>
        /// Keyed by the WatchChange JNI class but tied to WatchChangeInvoker, so ThresholdType
        /// reports the invoker type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/remote/WatchChange", typeof(WatchChangeInvoker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

    }
}
