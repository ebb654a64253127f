/*
 * Binds LruGarbageCollector.Params, a nested Java class whose instances this binding obtains only
 * through three static factories: Default, Disabled and WithCacheSizeBytes. Each factory calls the
 * Java static method by its name-and-signature key and wraps the returned object. The result is
 * what MemoryPersistence.CreateLruGcMemoryPersistence takes as its first argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	public partial class LruGarbageCollector {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Params']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/local/LruGarbageCollector$Params", DoNotGenerateAcw=true)]
		public partial class Params : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the JNI name with "$", the form Java uses for a nested class, so lookups
			/// resolve the inner class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/LruGarbageCollector$Params", typeof (Params));

			internal static new IntPtr class_ref {
				get {
					return Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params._members.JniPeerType.PeerReference.Handle;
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
			/// Wrapping constructor the runtime uses for Params objects returned from Java.
			/// </summary>
			protected Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Params']/method[@name='Default' and count(parameter)=0]"
			[Register ("Default", "()Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params? Default ()
			{
				const string __id = "Default.()Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;";
				// Static methods are invoked on the class itself, so no instance or threshold
				// check is involved. Null here means no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Takes ownership of the returned local reference. A null from Java yields null
				// here.
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Params']/method[@name='Disabled' and count(parameter)=0]"
			[Register ("Disabled", "()Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params? Disabled ()
			{
				const string __id = "Disabled.()Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='LruGarbageCollector.Params']/method[@name='WithCacheSizeBytes' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("WithCacheSizeBytes", "(J)Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params? WithCacheSizeBytes (long cacheSizeBytes)
			{
				const string __id = "WithCacheSizeBytes.(J)Lcom/google/firebase/firestore/local/LruGarbageCollector$Params;";
				// The long travels as a JNI jlong ("J" in the signature) without conversion. For
				// example, 104857600 arrives in Java as 104857600, and a negative value is passed
				// on without any managed check.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cacheSizeBytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Local.LruGarbageCollector.Params> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
