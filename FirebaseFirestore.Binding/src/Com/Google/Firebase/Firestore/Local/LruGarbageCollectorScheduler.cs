/*
 * Binds LruGarbageCollector.Scheduler, an inner Java class tied to an outer LruGarbageCollector,
 * and exposes its start and stop methods. A Scheduler can come from
 * LruGarbageCollector.NewScheduler or from the public constructor. That constructor creates the
 * Java object from the outer collector, an AsyncQueue and a LocalStore. Start and Stop are
 * virtual: managed calls go to Java, and Java calls on a managed subclass come back through the
 * cached handlers to the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	public partial class LruGarbageCollector {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Scheduler']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/local/LruGarbageCollector$Scheduler", DoNotGenerateAcw=true)]
		public partial class Scheduler : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LruGarbageCollector$Scheduler", typeof (Scheduler));

			internal static new IntPtr class_ref {
				get {
					return Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Scheduler._members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Scheduler object that already exists in Java.
			/// </summary>
			protected Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Scheduler']/constructor[@name='LruGarbageCollector.Scheduler' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.local.LruGarbageCollector'] and parameter[2][@type='com.google.firebase.firestore.util.AsyncQueue'] and parameter[3][@type='com.google.firebase.firestore.local.LocalStore']]"
			[Register (".ctor", "(Lcom/google/firebase/firestore/local/LruGarbageCollector;Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/local/LocalStore;)V", "")]
			public unsafe Scheduler (global::Com.Google.Firebase.Firestore.Local.LruGarbageCollector? __self, global::Com.Google.Firebase.Firestore.Util.AsyncQueue? asyncQueue, global::Com.Google.Firebase.Firestore.Local.LocalStore? localStore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The outer collector is the first Java constructor argument, as for any
				// non-static inner class. The signature therefore begins with the JNI name of the
				// declaring type, giving
				// "(Lcom/google/firebase/firestore/local/LruGarbageCollector;...)V".
				string __id = "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType!) + ";Lcom/google/firebase/firestore/util/AsyncQueue;Lcom/google/firebase/firestore/local/LocalStore;)V";
				// If a Java object is already attached, as when Java itself created the instance,
				// no further Java object is created.
				if (((global::Java.Lang.Object?) this).Handle != IntPtr.Zero)
					return;

				// Arguments follow the Java parameter order: outer collector, then queue, then
				// store.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__self);
				__args [1] = new JniArgumentValue (asyncQueue);
				__args [2] = new JniArgumentValue (localStore);
				// StartCreateInstance creates the Java object for this wrapper's runtime type,
				// which may be a managed subclass. SetHandle binds it and takes over the local
				// reference. FinishCreateInstance then completes construction with the same
				// arguments, and it needs the handle already set on `this`.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			static Delegate? cb_start;
#pragma warning disable 0169
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
				return cb_start;
			}

			static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				// Java reaches a managed override of Start through here, and the reference stays
				// with the caller.
				global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Scheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Start ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Scheduler']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start ()
			{
				const string __id = "start.()V";
				try {
					// Virtual dispatch goes through the threshold check. A managed subclass that
					// calls base.Start() reaches Java's start without re-entering its own
					// override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate? cb_stop;
#pragma warning disable 0169
			static Delegate GetStopHandler ()
			{
				if (cb_stop == null)
					cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
				return cb_stop;
			}

			static void n_Stop (IntPtr jnienv, IntPtr native__this)
			{
				// Same routing as n_Start, applied to stop.
				global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Scheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Stop ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Scheduler']/method[@name='stop' and count(parameter)=0]"
			[Register ("stop", "()V", "GetStopHandler")]
			public virtual unsafe void Stop ()
			{
				const string __id = "stop.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

		}
	}
}
