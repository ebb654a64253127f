/*
 * Wraps the Java Firestore exception class and its nested Code enum so managed code can create,
 * throw, catch and inspect them through JNI. Every member reaches its Java counterpart through a
 * static _members table, which looks up and caches JNI class, method and field IDs by the
 * "name.signature" strings each call passes. The constructors first create the Java object and
 * then attach its reference to the managed wrapper. The getters call into Java and wrap each
 * returned reference as a managed peer. GetCode is the one member Java can call back into:
 * GetGetCodeHandler supplies the native callback n_GetCode, so a managed subclass can override
 * getCode for Java callers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestoreException", DoNotGenerateAcw=true)]
	public partial class FirebaseFirestoreException : global::Firebase.FirebaseException {
		/// <summary>
		/// Raw JNI class reference for the Java exception type, read from the cached peer type;
		/// "new" hides the base class's class_ref so each binding reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the inherited wrapper code this class's member table, so ID lookups resolve
		/// against the Java exception class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for, so it can tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java exception that already exists, for instance one
		/// thrown from Java; transfer says whether the wrapper takes over javaReference.
		/// </summary>
		protected FirebaseFirestoreException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException']/constructor[@name='FirebaseFirestoreException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.firebase.firestore.FirebaseFirestoreException.Code']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;)V", "")]
		public unsafe FirebaseFirestoreException (string? detailMessage, global::Firebase.Firestore.FirebaseFirestoreException.Code? code)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself constructs a managed subclass, the runtime attaches a handle before
			// this body runs, and creating a second Java object here would leave two Java objects
			// for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the message as a Java string held by a local reference; a null detailMessage
			// gives a zero handle, which Java receives as a null message.
			var native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
			try {
				// Two slots, in the order of the "(String, Code)" constructor signature: message
				// first, then code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_detailMessage);
				// A null code is passed as a zero handle, meaning Java null; otherwise the Java
				// object behind the Code wrapper is passed.
				__args [1] = new JniArgumentValue ((object) code == null ? IntPtr.Zero : ((global::Java.Lang.Object) code).Handle);
				// Passing the runtime type rather than this class lets a managed subclass be
				// created as its own Java class; the signature string selects which Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;)V", ((object) this).GetType (), __args);
				// Adopts the new local reference; with TransferLocalRef the wrapper becomes
				// responsible for it, so it is not deleted in the finally block.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow StartCreateInstance with the same signature and arguments, because
				// the creation protocol is split across the two calls.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;)V", this, __args);
			} finally {
				// The temporary string is only needed for the call, so its local reference is
				// freed even when construction throws; deleting a local reference does not free a
				// string Java still holds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException']/constructor[@name='FirebaseFirestoreException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.firebase.firestore.FirebaseFirestoreException.Code'] and parameter[3][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;Ljava/lang/Throwable;)V", "")]
		public unsafe FirebaseFirestoreException (string? detailMessage, global::Firebase.Firestore.FirebaseFirestoreException.Code? code, global::Java.Lang.Throwable? cause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard as in the two-argument constructor: a handle that is already set
			// means Java created this object, and it must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			var native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
			try {
				// Three slots, in the order of the "(String, Code, Throwable)" signature: message,
				// code, cause.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_detailMessage);
				__args [1] = new JniArgumentValue ((object) code == null ? IntPtr.Zero : ((global::Java.Lang.Object) code).Handle);
				// A null cause becomes Java null, so the Java exception is created with no cause.
				__args [2] = new JniArgumentValue ((object) cause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;Ljava/lang/Throwable;)V", ((object) this).GetType (), __args);
				// Ownership of the new reference moves to the wrapper; only the message string is
				// released in the finally block.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException']/method[@name='getCode' and count(parameter)=0]"
		static Delegate? cb_getCode;
		/// <summary>
		/// JNI entry point that Java reaches when getCode is called on an object whose managed type
		/// overrides GetCode. It finds the managed peer for native__this with DoNotTransfer,
		/// because Java still owns that reference. It then calls the possibly overridden GetCode
		/// and returns a fresh local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCode ());
		}

		/// <summary>
		/// The third Register argument names GetGetCodeHandler, the method the runtime looks up by
		/// name to get the native callback when a managed subclass overrides this member.
		/// </summary>
		[Register ("getCode", "()Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "GetGetCodeHandler")]
		public virtual unsafe global::Firebase.Firestore.FirebaseFirestoreException.Code? GetCode ()
		{
			// The key under which _members caches the Java method ID: method name, a dot, then its
			// JNI signature.
			const string __id = "getCode.()Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;";
			// For a plain wrapper this calls the Java method virtually. For a managed subclass it
			// calls the method non-virtually, so an override that calls base does not loop back
			// into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned enum reference and takes over its local reference; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Creates the delegate on the first request and caches it in cb_getCode, so later requests
		/// reuse it; JNINativeWrapper.CreateDelegate wraps n_GetCode so managed exceptions are
		/// handled at the JNI boundary instead of unwinding into Java.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Member table shared by all of the exception's members; its JNI type name must match the
		/// class's Register attribute, since every ID lookup resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreException", typeof (FirebaseFirestoreException));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestoreException$Code", DoNotGenerateAcw=true)]
		public sealed partial class Code : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='ABORTED']"
			[Register ("ABORTED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? Aborted {
				get {
					// Reads the Java enum's static field on every access, keyed by "FIELD.type",
					// and wraps the result as a Code peer; no managed copy of the constant is
					// kept, and the other constants below follow the same pattern.
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("ABORTED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='ALREADY_EXISTS']"
			[Register ("ALREADY_EXISTS")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? AlreadyExists {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("ALREADY_EXISTS.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='CANCELLED']"
			[Register ("CANCELLED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? Cancelled {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("CANCELLED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='DATA_LOSS']"
			[Register ("DATA_LOSS")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? DataLoss {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("DATA_LOSS.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='DEADLINE_EXCEEDED']"
			[Register ("DEADLINE_EXCEEDED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code DeadlineExceeded {
				get {
					// Same lookup as the other constants; the absence of a nullable mark affects
					// only compile-time warnings, not what the getter returns.
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("DEADLINE_EXCEEDED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='FAILED_PRECONDITION']"
			[Register ("FAILED_PRECONDITION")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code FailedPrecondition {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("FAILED_PRECONDITION.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='INTERNAL']"
			[Register ("INTERNAL")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? Internal {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("INTERNAL.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='INVALID_ARGUMENT']"
			[Register ("INVALID_ARGUMENT")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code InvalidArgument {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("INVALID_ARGUMENT.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='NOT_FOUND']"
			[Register ("NOT_FOUND")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? NotFound {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("NOT_FOUND.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='OK']"
			[Register ("OK")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? Ok {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("OK.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='OUT_OF_RANGE']"
			[Register ("OUT_OF_RANGE")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code OutOfRange {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("OUT_OF_RANGE.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='PERMISSION_DENIED']"
			[Register ("PERMISSION_DENIED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? PermissionDenied {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("PERMISSION_DENIED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='RESOURCE_EXHAUSTED']"
			[Register ("RESOURCE_EXHAUSTED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? ResourceExhausted {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("RESOURCE_EXHAUSTED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='UNAUTHENTICATED']"
			[Register ("UNAUTHENTICATED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? Unauthenticated {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("UNAUTHENTICATED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='UNAVAILABLE']"
			[Register ("UNAVAILABLE")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code? Unavailable {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("UNAVAILABLE.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='UNIMPLEMENTED']"
			[Register ("UNIMPLEMENTED")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code Unimplemented {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("UNIMPLEMENTED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Firebase.Firestore.FirebaseFirestoreException.Code Unknown {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference of the nested Java enum, whose JNI name joins the outer and inner
			/// class with '$'.
			/// </summary>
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
			/// Only the runtime and this assembly can create wrappers; managed callers get Code
			/// values from the static properties, FromValue, ValueOf or Values.
			/// </summary>
			internal Code (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromValue", "(I)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "")]
			public static unsafe global::Firebase.Firestore.FirebaseFirestoreException.Code? FromValue (int value)
			{
				// Static call: no instance is passed, only the one int argument, so what a number
				// with no matching constant yields is decided entirely by Java.
				const string __id = "fromValue.(I)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Static dispatch through the enum's own member table, resolved against the Java
				// fromValue method.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				const string __id = "value.()I";
				// Reads the integer the Java constant carries, the counterpart of FromValue; a
				// plain virtual call is used because the sealed Code type cannot be overridden in
				// managed code.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "")]
			public static unsafe global::Firebase.Firestore.FirebaseFirestoreException.Code? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;";
				// The name is sent as a temporary Java string and freed in the finally block,
				// whether or not the lookup succeeds.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf matches the exact constant name, such as "NOT_FOUND",
					// and throws IllegalArgumentException when no constant matches; that exception
					// surfaces here as a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreException.Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "")]
			public static unsafe global::Firebase.Firestore.FirebaseFirestoreException.Code[]? Values ()
			{
				const string __id = "values.()[Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;";
				// Java's enum values() returns a new array of every constant in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray turns the Java array into a managed Code[] of peers and takes
				// over the array's local reference.
				return (global::Firebase.Firestore.FirebaseFirestoreException.Code[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Firestore.FirebaseFirestoreException.Code));
			}

			/// <summary>
			/// Separate member table for the nested enum, keyed by its own JNI name, so Code
			/// lookups never go through the exception's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreException$Code", typeof (Code));
		}
	}
}
