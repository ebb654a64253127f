/*
 * Wraps the Java class com/google/firebase/firestore/core/QueryListener so calls can run in both
 * directions. Managed code constructs it from a Query, listen options and an IEventListener, and
 * can call OnError, OnOnlineStateChanged, OnViewSnapshot and Query, which forward to Java through
 * virtual invocation. In the other direction, the Register attributes name handler getters that
 * the runtime calls to obtain delegates for Java calls back into managed code. Each getter creates
 * its delegate once and caches it in a static field. Each n_ method then finds the managed wrapper
 * for the Java this, wraps the argument without taking ownership, and calls the virtual member, so
 * a subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {
	/// <java-name>com/google/firebase/firestore/core/QueryListener</java-name>
	[global::Android.Runtime.Register ("com/google/firebase/firestore/core/QueryListener", DoNotGenerateAcw=true)]
	public class QueryListener : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle of the Java QueryListener class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes _members so base Java.Lang.Object members resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle the base uses, together with ThresholdType, for its dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type bound in _members; a subclass instance differs from it, which affects how
		/// virtual calls are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; protected so subclasses and the runtime can create
		/// wrappers, with transfer deciding who owns the reference.
		/// </summary>
		protected QueryListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='QueryListener']/constructor[@name='QueryListener' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.core.Query'] and parameter[2][@type='com.google.firebase.firestore.core.EventManager.ListenOptions'] and parameter[3][@type='com.google.firebase.firestore.EventListener&lt;com.google.firebase.firestore.core.ViewSnapshot>']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/core/Query;Lcom/google/firebase/firestore/core/EventManager$ListenOptions;Lcom/google/firebase/firestore/EventListener;)V", "")]
		public unsafe QueryListener (global::Com.Google.Firebase.Firestore.Core.Query query, global::Com.Google.Firebase.Firestore.Core.EventManager.ListenOptions options, global::Firebase.Firestore.IEventListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this wrapper already has one.
			if (Handle != IntPtr.Zero)
				return;

			// Three arguments in signature order: query, options, listener; null ones go to Java
			// as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			// The listener is read through its handle as a Java object, so it must be backed by a
			// Java peer.
			__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Allocates the Java object, binds this wrapper to it, then runs the Java constructor,
			// in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/core/Query;Lcom/google/firebase/firestore/core/EventManager$ListenOptions;Lcom/google/firebase/firestore/EventListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/core/Query;Lcom/google/firebase/firestore/core/EventManager$ListenOptions;Lcom/google/firebase/firestore/EventListener;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onError; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_onError_Lcom_google_firebase_firestore_FirebaseFirestoreException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='QueryListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.FirebaseFirestoreException']]"
		[Register ("onError", "(Lcom/google/firebase/firestore/FirebaseFirestoreException;)V", "GetOnError_Lcom_google_firebase_firestore_FirebaseFirestoreException_Handler")]
		public virtual unsafe void OnError (global::Firebase.Firestore.FirebaseFirestoreException error)
		{
			const string __id = "onError.(Lcom/google/firebase/firestore/FirebaseFirestoreException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The error is a Throwable subtype, so its handle is read through Java.Lang.Throwable.
			__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
			// Virtual invocation lets a subclass override that calls the base reach the Java
			// implementation instead of re-entering the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onOnlineStateChanged, filled in on first request.
		/// </summary>
		static Delegate? cb_onOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='QueryListener']/method[@name='onOnlineStateChanged' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.OnlineState']]"
		[Register ("onOnlineStateChanged", "(Lcom/google/firebase/firestore/core/OnlineState;)V", "GetOnOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_Handler")]
		public virtual unsafe void OnOnlineStateChanged (global::Com.Google.Firebase.Firestore.Core.OnlineState onlineState)
		{
			const string __id = "onOnlineStateChanged.(Lcom/google/firebase/firestore/core/OnlineState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((onlineState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onlineState).Handle);
			// Forwards the state handle, or Java null, to the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onViewSnapshot, filled in on first request.
		/// </summary>
		static Delegate? cb_onViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='QueryListener']/method[@name='onViewSnapshot' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.ViewSnapshot']]"
		[Register ("onViewSnapshot", "(Lcom/google/firebase/firestore/core/ViewSnapshot;)V", "GetOnViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_Handler")]
		public virtual unsafe void OnViewSnapshot (global::Com.Google.Firebase.Firestore.Core.ViewSnapshot newSnapshot)
		{
			const string __id = "onViewSnapshot.(Lcom/google/firebase/firestore/core/ViewSnapshot;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((newSnapshot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newSnapshot).Handle);
			// Forwards the snapshot to the Java onViewSnapshot through virtual invocation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to getQuery.
		/// </summary>
		static Delegate? cb_getQuery;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='QueryListener']/method[@name='getQuery' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Firebase.Firestore.Core.Query Query {
			[Register ("getQuery", "()Lcom/google/firebase/firestore/core/Query;", "GetGetQueryHandler")]
			get {
				const string __id = "getQuery.()Lcom/google/firebase/firestore/core/Query;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Query and takes over its local reference; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Called by the runtime through the name in the Register attribute on the Query getter.
		/// </summary>
		static Delegate GetGetQueryHandler ()
		{
			// Creates the wrapped delegate on first use and reuses it afterwards.
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// Entry point Java reaches for getQuery; it returns a new local reference to the managed
		/// Query value, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			// The this handle belongs to the Java caller, so DoNotTransfer leaves it unreleased.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.QueryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Query);
		}

		/// <summary>
		/// Named in the Register attribute on OnError; it supplies the delegate Java uses to call
		/// back.
		/// </summary>
		static Delegate GetOnError_Lcom_google_firebase_firestore_FirebaseFirestoreException_Handler ()
		{
			// Creates the delegate once and caches it in the static field.
			if (cb_onError_Lcom_google_firebase_firestore_FirebaseFirestoreException_ == null)
				cb_onError_Lcom_google_firebase_firestore_FirebaseFirestoreException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_google_firebase_firestore_FirebaseFirestoreException_);
			return cb_onError_Lcom_google_firebase_firestore_FirebaseFirestoreException_;
		}

		/// <summary>
		/// Java entry point for onError; it converts the raw handles and dispatches to the virtual
		/// OnError.
		/// </summary>
		static void n_OnError_Lcom_google_firebase_firestore_FirebaseFirestoreException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.QueryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference is borrowed from the JNI call, so the wrapper does not take
			// ownership.
			var error = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (error);
		}

		/// <summary>
		/// Supplies the cached delegate for onOnlineStateChanged, creating it on first request.
		/// </summary>
		static Delegate GetOnOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_Handler ()
		{
			if (cb_onOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_ == null)
				cb_onOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_);
			return cb_onOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_;
		}

		/// <summary>
		/// Java entry point for onOnlineStateChanged.
		/// </summary>
		static void n_OnOnlineStateChanged_Lcom_google_firebase_firestore_core_OnlineState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onlineState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.QueryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state handle is borrowed from the JNI call, hence DoNotTransfer.
			var onlineState = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.OnlineState> (native_onlineState, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override handles the callback.
			__this.OnOnlineStateChanged (onlineState);
		}

		/// <summary>
		/// Supplies the cached delegate for onViewSnapshot, creating it on first request.
		/// </summary>
		static Delegate GetOnViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_Handler ()
		{
			if (cb_onViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_ == null)
				cb_onViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_);
			return cb_onViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_;
		}

		/// <summary>
		/// Java entry point for onViewSnapshot; it resolves the managed listener and dispatches the
		/// snapshot.
		/// </summary>
		static void n_OnViewSnapshot_Lcom_google_firebase_firestore_core_ViewSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newSnapshot)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.QueryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed snapshot handle without taking ownership.
			var newSnapshot = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.ViewSnapshot> (native_newSnapshot, JniHandleOwnership.DoNotTransfer)!;
			__this.OnViewSnapshot (newSnapshot);
		}

		/// <summary>
		/// Shared lookup table binding this type to the Java class; every call in both directions
		/// resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/QueryListener", typeof (QueryListener));
	}
}
