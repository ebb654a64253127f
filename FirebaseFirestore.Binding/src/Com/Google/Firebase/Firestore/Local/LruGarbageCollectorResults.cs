/*
 * Binds LruGarbageCollector.Results, a read-only view of four values from a Java object: whether a
 * collection has run, and counts of targets, documents and sequence numbers. Each value is a
 * virtual property that calls the matching Java getter. Each one also has a cached callback and an
 * n_ trampoline, so if a managed subclass overrides the property, Java calls to that getter are
 * routed to the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	public partial class LruGarbageCollector {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Results']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/local/LruGarbageCollector$Results", DoNotGenerateAcw=true)]
		public partial class Results : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the nested Java class. Every getter below resolves its method ID
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LruGarbageCollector$Results", typeof (Results));

			internal static new IntPtr class_ref {
				get {
					return Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Results._members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used by the InvokeVirtual calls below. When `this` is a managed subclass, they call
			/// the Java getter non-virtually, which keeps an override that reads base from looping.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Results object. The runtime calls this when Java hands back a
			/// Results instance.
			/// </summary>
			protected Results (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Created once on first request, then reused for each registration.
			/// </summary>
			static Delegate? cb_getDocumentsRemoved;
#pragma warning disable 0169
			static Delegate GetGetDocumentsRemovedHandler ()
			{
				if (cb_getDocumentsRemoved == null)
					cb_getDocumentsRemoved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDocumentsRemoved);
				return cb_getDocumentsRemoved;
			}

			static int n_GetDocumentsRemoved (IntPtr jnienv, IntPtr native__this)
			{
				// Java calls this with its own reference to the object. DoNotTransfer leaves that
				// reference with the caller, and the managed property read runs any override.
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Results> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DocumentsRemoved;
			}
#pragma warning restore 0169

			public virtual unsafe int DocumentsRemoved {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Results']/method[@name='getDocumentsRemoved' and count(parameter)=0]"
				[Register ("getDocumentsRemoved", "()I", "GetGetDocumentsRemovedHandler")]
				get {
					const string __id = "getDocumentsRemoved.()I";
					try {
						// Reads a Java int ("()I"), so the value is a 32-bit signed number passed
						// back as is.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_hasRun;
#pragma warning disable 0169
			static Delegate GetHasRunHandler ()
			{
				if (cb_hasRun == null)
					cb_hasRun = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasRun);
				return cb_hasRun;
			}

			static bool n_HasRun (IntPtr jnienv, IntPtr native__this)
			{
				// Returns the managed HasRun value to Java as a JNI boolean.
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Results> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasRun;
			}
#pragma warning restore 0169

			public virtual unsafe bool HasRun {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Results']/method[@name='hasRun' and count(parameter)=0]"
				[Register ("hasRun", "()Z", "GetHasRunHandler")]
				get {
					const string __id = "hasRun.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getSequenceNumbersCollected;
#pragma warning disable 0169
			static Delegate GetGetSequenceNumbersCollectedHandler ()
			{
				if (cb_getSequenceNumbersCollected == null)
					cb_getSequenceNumbersCollected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSequenceNumbersCollected);
				return cb_getSequenceNumbersCollected;
			}

			static int n_GetSequenceNumbersCollected (IntPtr jnienv, IntPtr native__this)
			{
				// Same trampoline pattern as n_GetDocumentsRemoved, applied to the sequence-number
				// count.
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Results> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SequenceNumbersCollected;
			}
#pragma warning restore 0169

			public virtual unsafe int SequenceNumbersCollected {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Results']/method[@name='getSequenceNumbersCollected' and count(parameter)=0]"
				[Register ("getSequenceNumbersCollected", "()I", "GetGetSequenceNumbersCollectedHandler")]
				get {
					const string __id = "getSequenceNumbersCollected.()I";
					try {
						// The count comes from Java unchanged; for example, a Java result of 0
						// stays 0 here.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getTargetsRemoved;
#pragma warning disable 0169
			static Delegate GetGetTargetsRemovedHandler ()
			{
				if (cb_getTargetsRemoved == null)
					cb_getTargetsRemoved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTargetsRemoved);
				return cb_getTargetsRemoved;
			}

			static int n_GetTargetsRemoved (IntPtr jnienv, IntPtr native__this)
			{
				// Same pattern again. The `!` asserts that the handle resolves to a wrapper.
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Results> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TargetsRemoved;
			}
#pragma warning restore 0169

			public virtual unsafe int TargetsRemoved {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Results']/method[@name='getTargetsRemoved' and count(parameter)=0]"
				[Register ("getTargetsRemoved", "()I", "GetGetTargetsRemovedHandler")]
				get {
					const string __id = "getTargetsRemoved.()I";
					try {
						// No value is cached on the managed side, so every read goes to the Java
						// getter.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}
	}
}
