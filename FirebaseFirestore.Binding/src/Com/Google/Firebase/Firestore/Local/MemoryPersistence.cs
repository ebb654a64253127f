/*
 * Binds MemoryPersistence, a sealed Persistence implementation that this binding obtains only
 * through two static factories. One factory takes no arguments; the other takes
 * LruGarbageCollector.Params and a LocalSerializer. The instance members override the abstract
 * Persistence members and forward IsStarted, Start and Shutdown to the Java object. Because the
 * class is sealed there are no callback handlers here, so Java never has to call back into a
 * managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='MemoryPersistence']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/MemoryPersistence", DoNotGenerateAcw=true)]
	public sealed partial class MemoryPersistence : global::Com.Google.Firebase.Firestore.Local.Persistence {
		/// <summary>
		/// This class has its own lookup table, separate from the one in Persistence, so method IDs
		/// resolve against MemoryPersistence.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/MemoryPersistence", typeof (MemoryPersistence));

		internal static new IntPtr class_ref {
			get {
				return Com.Google.Firebase.Firestore.Local.MemoryPersistence._members.JniPeerType.PeerReference.Handle;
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
		/// Internal, so only the runtime wraps Java instances, and managed code gets one from the
		/// factories.
		/// </summary>
		internal MemoryPersistence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override unsafe bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='MemoryPersistence']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "")]
			get {
				const string __id = "isStarted.()Z";
				try {
					// Abstract-style dispatch always calls the Java method virtually. That is
					// enough for a sealed class, which has no managed subclasses.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='MemoryPersistence']/method[@name='createEagerGcMemoryPersistence' and count(parameter)=0]"
		[Register ("createEagerGcMemoryPersistence", "()Lcom/google/firebase/firestore/local/MemoryPersistence;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Local.MemoryPersistence? CreateEagerGcMemoryPersistence ()
		{
			const string __id = "createEagerGcMemoryPersistence.()Lcom/google/firebase/firestore/local/MemoryPersistence;";
			// Static call with no arguments. The returned local reference is wrapped and owned by
			// the wrapper, and null stays null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.MemoryPersistence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='MemoryPersistence']/method[@name='createLruGcMemoryPersistence' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.local.LruGarbageCollector.Params'] and parameter[2][@type='com.google.firebase.firestore.local.LocalSerializer']]"
		[Register ("createLruGcMemoryPersistence", "(Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;Lcom/google/firebase/firestore/local/LocalSerializer;)Lcom/google/firebase/firestore/local/MemoryPersistence;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Local.MemoryPersistence? CreateLruGcMemoryPersistence (global::Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params? @params, global::Com.Google.Firebase.Firestore.Local.LocalSerializer? serializer)
		{
			const string __id = "createLruGcMemoryPersistence.(Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;Lcom/google/firebase/firestore/local/LocalSerializer;)Lcom/google/firebase/firestore/local/MemoryPersistence;";
			try {
				// Params can come from LruGarbageCollector.Params.Default, Disabled or
				// WithCacheSizeBytes. Either argument may be null here, and each is passed to Java
				// as a null reference with no managed-side check.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@params);
				__args [1] = new JniArgumentValue (serializer);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.MemoryPersistence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='MemoryPersistence']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "")]
		public override unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			try {
				// Forwards to Java's shutdown on this instance. The managed side does not enforce
				// any call order relative to Start.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='MemoryPersistence']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public override unsafe void Start ()
		{
			const string __id = "start.()V";
			try {
				// Forwarded in the same way as Shutdown. IsStarted then reads the Java state, not
				// a managed flag.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
