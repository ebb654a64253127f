/*
 * Binds the Java Firestore component registrar, which implements IComponentRegistrar and reports
 * the Firebase components the Firestore library adds through Components. Java reads that list by
 * calling getComponents. When a managed subclass overrides Components, GetGetComponentsHandler
 * supplies n_GetComponents, which converts the managed list into a Java list handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirestoreRegistrar']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/FirestoreRegistrar", DoNotGenerateAcw=true)]
	public partial class FirestoreRegistrar : global::Java.Lang.Object, global::Firebase.Components.IComponentRegistrar {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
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

		protected FirestoreRegistrar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirestoreRegistrar']/constructor[@name='FirestoreRegistrar' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FirestoreRegistrar ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java has already built this object and attached its handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirestoreRegistrar']/method[@name='getComponents' and count(parameter)=0]"
		static Delegate? cb_getComponents;
		static IntPtr n_GetComponents (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking over Java's reference, reads the possibly
			// overridden Components, and returns the managed list as a new local Java list handle.
			return JavaList<global::Firebase.Components.Component>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirestoreRegistrar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Components);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Firebase.Components.Component> Components {
			[Register ("getComponents", "()Ljava/util/List;", "GetGetComponentsHandler")]
			get {
				const string __id = "getComponents.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaList wraps the returned Java list as a managed IList of Component peers and
				// takes over its local reference.
				return global::Android.Runtime.JavaList<global::Firebase.Components.Component>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetComponentsHandler ()
		{
			// Creates the callback delegate on the first request and reuses it afterwards.
			if (cb_getComponents == null)
				cb_getComponents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComponents);
			return cb_getComponents;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirestoreRegistrar", typeof (FirestoreRegistrar));
	}
}
