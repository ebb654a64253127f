/*
 * Wraps a Java protobuf-lite message class and its nested builder so managed code can read, build,
 * parse and serialize it. No field data is kept on the managed side: the field accessors and
 * message operations forward to the matching Java member through JNI. Each class has one static
 * JniPeerMembers cache that resolves Java methods by a name-plus-signature key. Object results are
 * wrapped as managed peers that take over the returned local reference. Callers obtain instances
 * through DefaultInstance, NewBuilder, the Parse overloads or Builder calls, because the wrapping
 * constructors are internal. Inputs that need conversion, a Stream or a byte array, get a
 * temporary local JNI reference that a finally block releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Proto
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/Target", DoNotGenerateAcw=true)]
	public sealed class Target : global::Xamarin.Protobuf.Lite.GeneratedMessageLite {

		/// <summary>
		/// Protobuf field numbers from the message schema. On the wire each field is tagged with
		/// (number &lt;&lt; 3) | wire type, so these numbers identify fields inside the bytes that
		/// WriteTo emits and the Parse methods read.
		/// </summary>
		[Register ("DOCUMENTS_FIELD_NUMBER")]
		public const int DocumentsFieldNumber = 6;

		/// <summary>
		/// LastListenSequenceNumber is read as a Java long, which is a varint on the wire (type 0),
		/// so its tag byte is (4 &lt;&lt; 3) | 0 = 0x20.
		/// </summary>
		[Register ("LAST_LISTEN_SEQUENCE_NUMBER_FIELD_NUMBER")]
		public const int LastListenSequenceNumberFieldNumber = 4;

		[Register ("QUERY_FIELD_NUMBER")]
		public const int QueryFieldNumber = 5;

		/// <summary>
		/// ResumeToken holds bytes, which are length-delimited (wire type 2), so its tag byte is (3
		/// &lt;&lt; 3) | 2 = 0x1A, followed by the length and then the raw bytes.
		/// </summary>
		[Register ("RESUME_TOKEN_FIELD_NUMBER")]
		public const int ResumeTokenFieldNumber = 3;

		/// <summary>
		/// SnapshotVersion is a Timestamp message, which is also length-delimited, so its tag byte
		/// is (2 &lt;&lt; 3) | 2 = 0x12.
		/// </summary>
		[Register ("SNAPSHOT_VERSION_FIELD_NUMBER")]
		public const int SnapshotVersionFieldNumber = 2;

		/// <summary>
		/// TargetId is read as a Java int, a varint, so its tag byte is (1 &lt;&lt; 3) | 0 = 0x08.
		/// A message holding only TargetId = 5 therefore serializes as the two bytes 08 05.
		/// </summary>
		[Register ("TARGET_ID_FIELD_NUMBER")]
		public const int TargetIdFieldNumber = 1;

		/// <summary>
		/// Raw JNI handle of the Java Target class, taken from the cached peer type. The 'new'
		/// hides the base class's class_ref, so code that asks Target for its Java class gets
		/// Target's class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Maps Java member names and signatures to cached method IDs, and every JNI call made by
		/// Target's own members goes through it. It is static readonly, so the Java class is looked
		/// up once and the cache is shared by all Target instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/Target", typeof (Target));

		/// <summary>
		/// Hands the cached members to the Java.Interop base so that runtime plumbing resolves
		/// methods against the Java Target class instead of the parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding base the Java class and the managed
		/// type this wrapper stands for; both read from the same cached members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. Transfer tells the wrapper whether it takes
		/// ownership of the reference; the object-returning calls in this class pass
		/// TransferLocalRef.
		/// </summary>
		internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A static call with no arguments that returns the Java class's default message, whose
		/// fields all hold default values: TargetId 0, LastListenSequenceNumber 0, an empty
		/// ResumeToken and HasSnapshotVersion false.
		/// </summary>
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target DefaultInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='getDefaultInstance' and count(parameter)=0]"
			[Register ("getDefaultInstance", "()Lcom/google/firebase/firestore/proto/Target;", "")]
			get {
				// JNI lookup key made of the Java method name, a dot and its exact type signature.
				// If either part differs from the Java class, the method cannot be found at
				// runtime when this property is first read.
				const string __id = "getDefaultInstance.()Lcom/google/firebase/firestore/proto/Target;";

				// The finally block is empty because this call creates no argument references that
				// would need releasing.
				try {
					// InvokeObjectMethod yields a local reference. GetObject wraps it as a managed
					// Target, and TransferLocalRef passes ownership of that reference to the
					// wrapper, so the caller must not delete it separately.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target>(_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Presence check for the message-typed SnapshotVersion field. It stays false until a
		/// Timestamp is set, merged or parsed in. Because an unset SnapshotVersion still reads as a
		/// default Timestamp rather than null, this flag is the way to tell "unset" apart from
		/// "zero time".
		/// </summary>
		public unsafe bool HasSnapshotVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='hasSnapshotVersion' and count(parameter)=0]"
			[Register ("hasSnapshotVersion", "()Z", "")]
			get {
				const string __id = "hasSnapshotVersion.()Z";

				try {
					// The Java boolean (signature Z) returns as a C# bool, and
					// InvokeAbstractBooleanMethod dispatches virtually on the Java object.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long (J) maps to a 64-bit C# long, so the full range passes through without
		/// truncation; an unset value reads as 0.
		/// </summary>
		public unsafe long LastListenSequenceNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='getLastListenSequenceNumber' and count(parameter)=0]"
			[Register ("getLastListenSequenceNumber", "()J", "")]
			get {
				const string __id = "getLastListenSequenceNumber.()J";

				try {
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the bytes field as a protobuf ByteString wrapper. An unset token reads as an
		/// empty ByteString of size 0, not as null.
		/// </summary>
		public unsafe global::Xamarin.Protobuf.Lite.ByteString ResumeToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='getResumeToken' and count(parameter)=0]"
			[Register ("getResumeToken", "()Lcom/google/protobuf/ByteString;", "")]
			get {
				const string __id = "getResumeToken.()Lcom/google/protobuf/ByteString;";

				try {
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java message computes this size: it is the number of bytes WriteTo produces, with no
		/// length prefix. For example, a message with only TargetId = 5 measures 2 bytes (tag 0x08,
		/// value 0x05), and a default message measures 0.
		/// </summary>
		public override unsafe int SerializedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='getSerializedSize' and count(parameter)=0]"
			[Register ("getSerializedSize", "()I", "")]
			get {
				const string __id = "getSerializedSize.()I";

				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Timestamp held in the field, wrapped from the returned local reference. Read
		/// HasSnapshotVersion first, because an unset field still returns a default Timestamp.
		/// </summary>
		public unsafe global::Google.Protobuf.Timestamp SnapshotVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='getSnapshotVersion' and count(parameter)=0]"
			[Register ("getSnapshotVersion", "()Lcom/google/protobuf/Timestamp;", "")]
			get {
				const string __id = "getSnapshotVersion.()Lcom/google/protobuf/Timestamp;";

				try {
					return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java int (I) getter; an unset target id reads as 0.
		/// </summary>
		public unsafe int TargetId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='getTargetId' and count(parameter)=0]"
			[Register ("getTargetId", "()I", "")]
			get {
				const string __id = "getTargetId.()I";

				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object arg0, global::Java.Lang.Object arg1)
		{
			// Key for the protobuf-lite dispatch hook through which the base class asks the
			// message for operations. The MethodToInvoke value picks the operation, and the
			// meaning of arg0 and arg1 depends on which one it is.
			const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				// Three JNI argument slots are allocated on the stack, one per Java parameter. A
				// null managed argument is stored as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((arg0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
				__args [2] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				// The non-virtual invocation runs Target's Java implementation of dynamicMethod
				// directly instead of dispatching on the object's runtime class.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder NewBuilder ()
		{
			// Returns a fresh Java builder with every field at its default value. Values set on it
			// do not change any existing Target, because Target itself exposes only getters.
			const string __id = "newBuilder.()Lcom/google/firebase/firestore/proto/Target$Builder;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.Target']]"
		[Register ("newBuilder", "(Lcom/google/firebase/firestore/proto/Target;)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder NewBuilder (global::Com.Google.Firebase.Firestore.Proto.Target prototype)
		{
			// Returns a builder loaded with the prototype's field values. To change one field of
			// an existing message, call NewBuilder(msg).SetTargetId(7); the other fields keep the
			// prototype's values. A null prototype reaches Java as null.
			const string __id = "newBuilder.(Lcom/google/firebase/firestore/proto/Target;)Lcom/google/firebase/firestore/proto/Target$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseDelimitedFrom (global::System.IO.Stream input)
		{
			// Reads one message that is preceded by a varint length, the framing that lets several
			// messages share a stream. For example, TargetId = 5 is stored as 02 08 05: length 2,
			// then the two message bytes. At a clean end of stream the Java call returns null, and
			// GetObject turns that into a null result here.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/Target;";
			// Wraps the managed Stream as a Java InputStream and returns a local reference to that
			// adapter, which is then passed as the only argument.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the adapter's reference in finally frees it both on success and when
				// parsing throws. JNI local references are a bounded resource within a native
				// frame, so repeated calls in a loop would otherwise pile them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Uses the same framing as the one-argument overload. The registry supplies extension
			// definitions for Java to use while parsing, and a null registry reaches Java as null.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;";
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The adapter reference is released here for the same reason as in the
				// one-argument overload.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseFrom", "([B)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (byte[] data)
		{
			// Parses the whole array as exactly one message with no length prefix; for example,
			// the bytes 08 05 give a Target with TargetId 5.
			const string __id = "parseFrom.([B)Lcom/google/firebase/firestore/proto/Target;";
			// Allocates a Java byte[] and copies the managed bytes into it, because Java code
			// cannot read a managed array directly.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array's contents are copied back into the managed
				// array, so any change Java made would show in data. Only then is the Java array's
				// local reference deleted. The null check skips both steps when no array was
				// given.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (byte[] data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Same copy-in and copy-back flow as the one-argument byte[] overload, with the
			// extension registry passed as a second JNI argument and null becoming Java null.
			const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
		{
			// A ByteString is already a Java object, so its handle is passed as it is and there is
			// no temporary reference to release afterwards.
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/Target;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Like the one-argument ByteString overload, but also passes the extension registry;
			// neither handle needs releasing here.
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
		{
			// Reads fields from the CodedInputStream until it ends or its current limit is
			// reached. A caller reading several messages from one CodedInputStream must therefore
			// limit it to each message's length first.
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/Target;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Same reading rule as the one-argument CodedInputStream overload, with extensions
			// resolved through the registry.
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (global::System.IO.Stream input)
		{
			// Unlike ParseDelimitedFrom, this reads the rest of the stream as a single message
			// with no length prefix, so the stream should hold only this message's bytes.
			const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/Target;";
			// Adapts the managed Stream to a Java InputStream local reference, which the finally
			// block below deletes.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.Target ParseFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/Target;";
			// Same adapter handling as the one-argument Stream overload, plus the registry
			// argument.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='parser' and count(parameter)=0]"
		[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
		public static unsafe global::Xamarin.Protobuf.Lite.IParser Parser ()
		{
			// Returns the Java parser object; GetObject wraps the handle as the managed IParser
			// interface type rather than as a concrete class.
			const string __id = "parser.()Lcom/google/protobuf/Parser;";
			try {
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedOutputStream']]"
		[Register ("writeTo", "(Lcom/google/protobuf/CodedOutputStream;)V", "")]
		public override unsafe void WriteTo (global::Xamarin.Protobuf.Lite.CodedOutputStream output)
		{
			// Serializes the message's fields into the given CodedOutputStream. It writes
			// SerializedSize bytes with no length prefix, so a reader must learn the size some
			// other way, unlike the delimited framing that ParseDelimitedFrom expects.
			const string __id = "writeTo.(Lcom/google/protobuf/CodedOutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				// The void call is dispatched on the Java object, and a null output reaches Java
				// as null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/Target$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder {

			/// <summary>
			/// Builder has its own class handle and member cache that shadow Target's, so calls
			/// made from Builder methods resolve against the Java Target$Builder class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This cache is keyed to the nested Java class name Target$Builder, so every method
			/// key used inside Builder must name a method of the builder class, not of Target.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/Target$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same pairing of Java class and managed type as on Target, but for the builder class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java builder handle, such as the one returned by Target.NewBuilder or by the
			/// Clear and Set methods below. It is internal, like Target's constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearDocuments' and count(parameter)=0]"
			[Register ("clearDocuments", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearDocuments ()
			{
				// Each Clear call resets one field on the Java builder to its default and returns
				// the builder, so calls chain. For example,
				// Target.NewBuilder(t).ClearResumeToken().SetTargetId(2) drops the token and
				// changes the id while keeping the other fields.
				const string __id = "clearDocuments.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearLastListenSequenceNumber' and count(parameter)=0]"
			[Register ("clearLastListenSequenceNumber", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearLastListenSequenceNumber ()
			{
				// After this call, LastListenSequenceNumber reads 0.
				const string __id = "clearLastListenSequenceNumber.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearQuery' and count(parameter)=0]"
			[Register ("clearQuery", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearQuery ()
			{
				// Resets the query field on the Java builder; the returned wrapper refers to the
				// builder that was changed.
				const string __id = "clearQuery.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearResumeToken' and count(parameter)=0]"
			[Register ("clearResumeToken", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearResumeToken ()
			{
				// After this call, ResumeToken reads as an empty ByteString.
				const string __id = "clearResumeToken.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearSnapshotVersion' and count(parameter)=0]"
			[Register ("clearSnapshotVersion", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearSnapshotVersion ()
			{
				// After this call, HasSnapshotVersion is false until a version is set or merged
				// again.
				const string __id = "clearSnapshotVersion.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearTargetId' and count(parameter)=0]"
			[Register ("clearTargetId", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearTargetId ()
			{
				// After this call, TargetId reads 0.
				const string __id = "clearTargetId.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='clearTargetType' and count(parameter)=0]"
			[Register ("clearTargetType", "()Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder ClearTargetType ()
			{
				// Another reset on the Java builder that returns a builder for chaining, like the
				// other Clear methods.
				const string __id = "clearTargetType.()Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The builder's getters read its current, mutable state, so the same property can
			/// return different values before and after a Set or Clear call.
			/// </summary>
			public unsafe bool HasSnapshotVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='hasSnapshotVersion' and count(parameter)=0]"
				[Register ("hasSnapshotVersion", "()Z", "")]
				get {
					const string __id = "hasSnapshotVersion.()Z";

					try {
						return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reflects the latest SetLastListenSequenceNumber or Clear on this builder, as a
			/// 64-bit value.
			/// </summary>
			public unsafe long LastListenSequenceNumber {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='getLastListenSequenceNumber' and count(parameter)=0]"
				[Register ("getLastListenSequenceNumber", "()J", "")]
				get {
					const string __id = "getLastListenSequenceNumber.()J";

					try {
						return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads the token currently held by the builder; it is an empty ByteString when none
			/// has been set.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ResumeToken {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='getResumeToken' and count(parameter)=0]"
				[Register ("getResumeToken", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getResumeToken.()Lcom/google/protobuf/ByteString;";

					try {
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Returns a default Timestamp when no version is held, so check HasSnapshotVersion to
			/// tell that case apart from a real zero time.
			/// </summary>
			public unsafe global::Google.Protobuf.Timestamp SnapshotVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='getSnapshotVersion' and count(parameter)=0]"
				[Register ("getSnapshotVersion", "()Lcom/google/protobuf/Timestamp;", "")]
				get {
					const string __id = "getSnapshotVersion.()Lcom/google/protobuf/Timestamp;";

					try {
						return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads the builder's current target id, which is 0 until SetTargetId is called.
			/// </summary>
			public unsafe int TargetId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='getTargetId' and count(parameter)=0]"
				[Register ("getTargetId", "()I", "")]
				get {
					const string __id = "getTargetId.()I";

					try {
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='mergeSnapshotVersion' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp']]"
			[Register ("mergeSnapshotVersion", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder MergeSnapshotVersion (global::Google.Protobuf.Timestamp value)
			{
				// Merges value into any version already held, following protobuf merge rules:
				// nonzero scalar fields in value overwrite, zero ones leave the old value. For
				// example, an existing {seconds 10, nanos 5} merged with {seconds 20} becomes
				// {seconds 20, nanos 5}. If no version is held, the result equals value.
				const string __id = "mergeSnapshotVersion.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='setLastListenSequenceNumber' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setLastListenSequenceNumber", "(J)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder SetLastListenSequenceNumber (long value)
			{
				// The value goes across as a JNI jlong (signature J) with no narrowing, so a
				// number such as 9000000000 round-trips exactly through LastListenSequenceNumber.
				const string __id = "setLastListenSequenceNumber.(J)Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='setResumeToken' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setResumeToken", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder SetResumeToken (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Replaces the stored token with the given ByteString. ByteString is immutable in
				// protobuf, so nothing the caller does later can change the token the builder
				// holds.
				const string __id = "setResumeToken.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='setSnapshotVersion' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp']]"
			[Register ("setSnapshotVersion", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder SetSnapshotVersion (global::Google.Protobuf.Timestamp value)
			{
				// Replaces any existing version outright, unlike MergeSnapshotVersion, which
				// combines fields. Afterwards HasSnapshotVersion is true.
				const string __id = "setSnapshotVersion.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='setSnapshotVersion' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp.Builder']]"
			[Register ("setSnapshotVersion", "(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder SetSnapshotVersion (global::Google.Protobuf.Timestamp.Builder builderForValue)
			{
				// Takes a Timestamp builder and stores the message it builds at the moment of the
				// call. Changes made to builderForValue afterwards do not reach this builder.
				const string __id = "setSnapshotVersion.(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='Target.Builder']/method[@name='setTargetId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTargetId", "(I)Lcom/google/firebase/firestore/proto/Target$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.Target.Builder SetTargetId (int value)
			{
				// The id goes across as a JNI jint (signature I). A value of 0 is stored the same
				// way as an unset id, so both serialize to no bytes for this field.
				const string __id = "setTargetId.(I)Lcom/google/firebase/firestore/proto/Target$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.Target.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
