/*
 * Wraps the Java Firestore settings object and its nested Builder. Settings cannot be constructed
 * from managed code: the only constructor wraps an existing Java object. To get one, a caller
 * creates a Builder, calls its setters and then calls Build. Every getter and setter is a direct
 * JNI call resolved through its class's own static _members table. Nothing is stored on the
 * managed side, so each read asks the Java object again. The Builder setters return a Builder
 * wrapped from the reference Java returns, which lets calls be chained.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestoreSettings", DoNotGenerateAcw=true)]
	public sealed partial class FirebaseFirestoreSettings : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']/field[@name='CACHE_SIZE_UNLIMITED']"
		[Register ("CACHE_SIZE_UNLIMITED")]
		public const long CacheSizeUnlimited = (long) -1;

		/// <summary>
		/// JNI class reference for the settings class, read from the cached peer type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding's Java class and managed type to the runtime; because the class
		/// is sealed, no managed subclass can need different dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal: settings wrappers come from Java references, such as the result of
		/// Builder.Build, and are not built by managed callers.
		/// </summary>
		internal FirebaseFirestoreSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']/method[@name='areTimestampsInSnapshotsEnabled' and count(parameter)=0]"
		[Register ("areTimestampsInSnapshotsEnabled", "()Z", "")]
		public unsafe bool AreTimestampsInSnapshotsEnabled ()
		{
			// The "()Z" part of the key marks a Java method with no arguments that returns a
			// boolean.
			const string __id = "areTimestampsInSnapshotsEnabled.()Z";
			// A plain virtual call is enough because the sealed class has no managed overrides to
			// bypass.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Read-only mirror of the value passed to Builder.SetCacheSizeBytes; "J" in the signature
		/// is a Java long, matching the 64-bit result.
		/// </summary>
		public unsafe long CacheSizeBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']/method[@name='getCacheSizeBytes' and count(parameter)=0]"
			[Register ("getCacheSizeBytes", "()J", "")]
			get {
				const string __id = "getCacheSizeBytes.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? Host {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']/method[@name='getHost' and count(parameter)=0]"
			[Register ("getHost", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHost.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JNIEnv.GetString converts the Java string to a managed string and releases the
				// local reference; a null host in Java gives null here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks the Java settings object on every read; nothing is cached in the wrapper.
		/// </summary>
		public unsafe bool IsPersistenceEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']/method[@name='isPersistenceEnabled' and count(parameter)=0]"
			[Register ("isPersistenceEnabled", "()Z", "")]
			get {
				const string __id = "isPersistenceEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only here; the flag is set through Builder.SetSslEnabled before Build.
		/// </summary>
		public unsafe bool IsSslEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']/method[@name='isSslEnabled' and count(parameter)=0]"
			[Register ("isSslEnabled", "()Z", "")]
			get {
				const string __id = "isSslEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Member table for the settings class; its JNI name must match the class's Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreSettings", typeof (FirebaseFirestoreSettings));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestoreSettings$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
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

			/// <summary>
			/// Wraps a Builder reference that came from Java, such as the one each setter returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/constructor[@name='FirebaseFirestoreSettings.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java has already made this object and attached its handle.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The no-argument constructor passes null where the other constructor passes
					// its argument array.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/constructor[@name='FirebaseFirestoreSettings.Builder' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.FirebaseFirestoreSettings']]"
			[Register (".ctor", "(Lcom/google/firebase/firestore/FirebaseFirestoreSettings;)V", "")]
			public unsafe Builder (global::Firebase.Firestore.FirebaseFirestoreSettings settings)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same guard: an existing handle means the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null settings is passed as Java null; otherwise the Java settings object
					// behind the wrapper goes to the Java constructor.
					__args [0] = new JniArgumentValue ((object) settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/FirebaseFirestoreSettings;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/FirebaseFirestoreSettings;)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/firebase/firestore/FirebaseFirestoreSettings;", "")]
			public unsafe global::Firebase.Firestore.FirebaseFirestoreSettings? Build ()
			{
				const string __id = "build.()Lcom/google/firebase/firestore/FirebaseFirestoreSettings;";
				// Asks Java to produce a settings object from the values set so far and wraps the
				// reference Java returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/method[@name='setCacheSizeBytes' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setCacheSizeBytes", "(J)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe global::Firebase.Firestore.FirebaseFirestoreSettings.Builder? SetCacheSizeBytes (long value)
			{
				const string __id = "setCacheSizeBytes.(J)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is passed through unchanged, so CacheSizeUnlimited arrives in Java as
				// -1, and no range check is made on the managed side.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps whatever Builder reference Java returns, taking over its local reference,
				// rather than assuming the call returns this object.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/method[@name='setHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHost", "(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe global::Firebase.Firestore.FirebaseFirestoreSettings.Builder? SetHost (string? host)
			{
				const string __id = "setHost.(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;";
				// The host is sent as a temporary Java string; a null host becomes Java null.
				var native_host = global::Android.Runtime.JNIEnv.NewString (host);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_host);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed even if the Java call throws; the Builder keeps its own reference if
					// it stores the string.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/method[@name='setPersistenceEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPersistenceEnabled", "(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe global::Firebase.Firestore.FirebaseFirestoreSettings.Builder? SetPersistenceEnabled (bool value)
			{
				const string __id = "setPersistenceEnabled.(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled as a JNI boolean, matching the "Z" in the signature.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/method[@name='setSslEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSslEnabled", "(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe global::Firebase.Firestore.FirebaseFirestoreSettings.Builder? SetSslEnabled (bool value)
			{
				const string __id = "setSslEnabled.(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed as a JNI boolean; the returned Builder is wrapped the same way as in the
				// other setters.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/method[@name='setTimestampsInSnapshotsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTimestampsInSnapshotsEnabled", "(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			[global::System.Obsolete ("deprecated")]
			public unsafe global::Firebase.Firestore.FirebaseFirestoreSettings.Builder? SetTimestampsInSnapshotsEnabled (bool value)
			{
				// Marked Obsolete, so managed callers get a compiler warning, but the call still
				// reaches Java unchanged.
				const string __id = "setTimestampsInSnapshotsEnabled.(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table for the nested Builder, keyed by its '$'-joined JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreSettings$Builder", typeof (Builder));
		}
	}
}
