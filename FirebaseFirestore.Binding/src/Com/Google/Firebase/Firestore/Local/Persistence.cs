/*
 * Binds the abstract Java Persistence class as an abstract managed class with IsStarted, Start and
 * Shutdown, plus the static IndexingSupportEnabled field. Each abstract member has a cached
 * callback and an n_ trampoline, so when a managed subclass implements it, Java calls are routed
 * to that implementation. PersistenceInvoker is the concrete wrapper the runtime uses when Java
 * returns a Persistence whose class has no managed binding, and it forwards all three members to
 * Java. MemoryPersistence derives from this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']"
	[Register ("com/google/firebase/firestore/local/Persistence", DoNotGenerateAcw=true)]
	public abstract partial class Persistence : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for the abstract class. It serves the static field below and the
		/// threshold handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/Persistence", typeof (Persistence));

		internal static new IntPtr class_ref {
			get {
				return Com.Google.Firebase.Firestore.Local.Persistence._members.JniPeerType.PeerReference.Handle;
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
		/// Protected, so only subclasses, including PersistenceInvoker, wrap existing Java objects
		/// through this constructor.
		/// </summary>
		protected Persistence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created on first request and then shared by every subclass, since the field is static.
		/// </summary>
		static Delegate? cb_isStarted;
#pragma warning disable 0169
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this with its own reference, which DoNotTransfer leaves with the caller.
			// The abstract property read then dispatches to whichever managed subclass implements
			// it.
			return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.Persistence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsStarted;
		}
#pragma warning restore 0169

		public abstract bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "GetIsStartedHandler")]
			get;
		}

		static Delegate? cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			// Same routing for shutdown, so a managed implementation runs when Java calls shutdown
			// on its object.
			global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.Persistence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Shutdown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public abstract void Shutdown ();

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
			// Same routing for start.
			global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.Persistence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public abstract void Start ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/field[@name='INDEXING_SUPPORT_ENABLED']"
		[Register ("INDEXING_SUPPORT_ENABLED")]
		public static bool IndexingSupportEnabled {
			get {
				// Reads the Java static field on every access, so a change made by Java code shows
				// up here at once. "Z" marks a boolean.
				return _members.StaticFields.GetBooleanValue ("INDEXING_SUPPORT_ENABLED.Z");
			}
			set {
				// Writes the Java static field itself. The value changes for all Java code in the
				// process, not just for this wrapper.
				_members.StaticFields.SetValue ("INDEXING_SUPPORT_ENABLED.Z", value);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/Persistence", DoNotGenerateAcw=true)]
	internal partial class PersistenceInvoker : Persistence {
		/// <summary>
		/// The invoker has its own lookup table, registered with the invoker type. Its method IDs
		/// still resolve against the Java Persistence class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/Persistence", typeof (PersistenceInvoker));

		/// <summary>
		/// Public, so the runtime can construct it from a handle, which it cannot do for the
		/// abstract Persistence.
		/// </summary>
		public PersistenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "GetIsStartedHandler")]
			get {
				const string __id = "isStarted.()Z";
				try {
					// Virtual JNI call on the Java object, so the isStarted of the object's
					// concrete Java class runs.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public override unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			try {
				// Forwarded in the same way; the invoker has no managed logic of its own.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='Persistence']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public override unsafe void Start ()
		{
			const string __id = "start.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
