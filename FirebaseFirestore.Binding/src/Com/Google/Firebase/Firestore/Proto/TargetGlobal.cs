/*
 * Exposes a Java protobuf-lite message and its nested builder to .NET by forwarding each member
 * over JNI to the Java method registered under the same name. Static entry points
 * (DefaultInstance, NewBuilder, the ParseFrom and ParseDelimitedFrom overloads, Parser) create or
 * fetch Java instances and wrap the returned local reference in a managed peer, which then owns
 * it. The message offers getters plus serialization (SerializedSize, WriteTo), while the nested
 * Builder adds set, clear and merge calls that each return a builder wrapper so calls can be
 * chained. Each class keeps one static JniPeerMembers table keyed by its JNI class name, and every
 * call finds its Java method through that table by a name-plus-signature string. Managed arguments
 * are kept alive until each call returns, and temporary Java handles made for streams and byte
 * arrays are released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Proto {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/TargetGlobal", DoNotGenerateAcw=true)]
	public sealed class TargetGlobal : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Google.Firebase.Firestore.Proto.ITargetGlobalOrBuilder {

		/// <summary>
		/// Protobuf field number of the highest listen sequence number; these four constants mirror
		/// the Java FIELD_NUMBER constants that identify each field on the wire, so their values (1
		/// to 4 here) must stay equal to the Java ones or anything keyed on them would pick the
		/// wrong field.
		/// </summary>
		[Register ("HIGHEST_LISTEN_SEQUENCE_NUMBER_FIELD_NUMBER")]
		public const int HighestListenSequenceNumberFieldNumber = 2;

		/// <summary>
		/// Field number 1, read back through the HighestTargetId getter below.
		/// </summary>
		[Register ("HIGHEST_TARGET_ID_FIELD_NUMBER")]
		public const int HighestTargetIdFieldNumber = 1;

		/// <summary>
		/// Field number 3 belongs to the Timestamp-valued field, the only field in this type with a
		/// Has... presence check.
		/// </summary>
		[Register ("LAST_REMOTE_SNAPSHOT_VERSION_FIELD_NUMBER")]
		public const int LastRemoteSnapshotVersionFieldNumber = 3;

		/// <summary>
		/// Field number 4, read back through the TargetCount getter.
		/// </summary>
		[Register ("TARGET_COUNT_FIELD_NUMBER")]
		public const int TargetCountFieldNumber = 4;

		/// <summary>
		/// One peer-member table per class, built from the JNI class name and the managed type;
		/// every property and method below finds its Java method through it by a "name.signature"
		/// key, so a wrong key string is only noticed when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/TargetGlobal", typeof (TargetGlobal));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer table; the new modifier
		/// hides the base class's class_ref so code in this type gets this class rather than the
		/// base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the inherited Java.Lang.Object machinery this class's table, so inherited calls
		/// also resolve against the TargetGlobal Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding was
		/// registered for; the binding runtime reads them together with the peer table when
		/// dispatching calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference. It is internal, so user code gets instances only from the static factories
		/// and parsers, which wrap Java results through GetObject.
		/// </summary>
		internal TargetGlobal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, 				transfer)
		{
		}

		/// <summary>
		/// Static Java getter called with no arguments (null argument pointer).
		/// </summary>
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal DefaultInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='getDefaultInstance' and count(parameter)=0]"
			[Register ("getDefaultInstance", "()Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
			get {
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper owns and later frees it and nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (_members.StaticMethods.InvokeObjectMethod ("getDefaultInstance.()Lcom/google/firebase/firestore/proto/TargetGlobal;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only the Timestamp field has a presence check here; the int and long fields expose no
		/// such flag, so a zero read from them does not say whether the field was set.
		/// </summary>
		public unsafe bool HasLastRemoteSnapshotVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='hasLastRemoteSnapshotVersion' and count(parameter)=0]"
			[Register ("hasLastRemoteSnapshotVersion", "()Z", "")]
			get {
				// Dispatched virtually on the Java object with no arguments; the boolean comes
				// back as a value, with no reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasLastRemoteSnapshotVersion.()Z", this, null);
			}
		}

		/// <summary>
		/// "J" in the signature is the JNI code for a Java long, matching the 64-bit C# long
		/// returned by the Int64 invoker.
		/// </summary>
		public unsafe long HighestListenSequenceNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='getHighestListenSequenceNumber' and count(parameter)=0]"
			[Register ("getHighestListenSequenceNumber", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getHighestListenSequenceNumber.()J", this, null);
			}
		}

		/// <summary>
		/// "I" is the JNI code for a 32-bit Java int; HighestTargetId, SerializedSize and
		/// TargetCount all use this same invoker shape.
		/// </summary>
		public unsafe int HighestTargetId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='getHighestTargetId' and count(parameter)=0]"
			[Register ("getHighestTargetId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getHighestTargetId.()I", this, null);
			}
		}

		/// <summary>
		/// The only object-valued getter: the Java Timestamp comes back as a local reference and is
		/// wrapped as a managed Google.Protobuf.Timestamp peer.
		/// </summary>
		public unsafe global::Google.Protobuf.Timestamp LastRemoteSnapshotVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='getLastRemoteSnapshotVersion' and count(parameter)=0]"
			[Register ("getLastRemoteSnapshotVersion", "()Lcom/google/protobuf/Timestamp;", "")]
			get {
				// InvokeAbstractObjectMethod yields a JniObjectReference; its Handle is passed on
				// with TransferLocalRef so the new wrapper owns that local reference.
				return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLastRemoteSnapshotVersion.()Lcom/google/protobuf/Timestamp;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Overrides the base message's size so code holding the base type also reaches the Java
		/// getSerializedSize of this class.
		/// </summary>
		public override unsafe int SerializedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='getSerializedSize' and count(parameter)=0]"
			[Register ("getSerializedSize", "()I", "")]
			get {
				// The size in bytes is computed entirely on the Java side; nothing is cached in
				// the managed wrapper.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getSerializedSize.()I", this, null);
			}
		}

		/// <summary>
		/// Read the same way as HighestTargetId: a virtual int call with no arguments.
		/// </summary>
		public unsafe int TargetCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='getTargetCount' and count(parameter)=0]"
			[Register ("getTargetCount", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getTargetCount.()I", this, null);
			}
		}

		/// <summary>
		/// Bridge for the protobuf-lite hook through which the Java runtime runs per-message
		/// operations; the managed override is sealed so no subclass can redirect it, and it
		/// forwards all three arguments unchanged.
		/// </summary>
		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object arg0, global::Java.Lang.Object arg1)
		{
			// The lookup key is the Java method name, a dot, then its full JNI signature; it must
			// match the Java declaration exactly for the lookup to succeed.
			const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				// Three argument slots on the stack, one per parameter in Java parameter order;
				// they live only for this call, which is why the pointer never leaves the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null; the
				// cast to Java.Lang.Object is what exposes Handle on the MethodToInvoke wrapper.
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((arg0 == null) ? IntPtr.Zero : arg0.Handle);
				__args [2] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : arg1.Handle);
				// Nonvirtual call: it runs TargetGlobal's own Java dynamicMethod even if the Java
				// object's runtime class overrides it, unlike the InvokeAbstract... calls
				// elsewhere in this file.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result may be any Java object, so it is wrapped only as Java.Lang.Object and
				// callers cast as needed.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each managed wrapper reachable until the Java call has returned, so the
				// garbage collector cannot finalize a wrapper and release its handle while Java is
				// still using it.
				global::System.GC.KeepAlive (method);
				global::System.GC.KeepAlive (arg0);
				global::System.GC.KeepAlive (arg1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder NewBuilder ()
		{
			// No-argument overload: asks Java for a fresh builder and wraps it as the nested
			// Builder type.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (_members.StaticMethods.InvokeObjectMethod ("newBuilder.()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.TargetGlobal']]"
		[Register ("newBuilder", "(Lcom/google/firebase/firestore/proto/TargetGlobal;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder NewBuilder (global::Com.Google.Firebase.Firestore.Proto.TargetGlobal prototype)
		{
			const string __id = "newBuilder.(Lcom/google/firebase/firestore/proto/TargetGlobal;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The prototype goes across as its Java reference; a null prototype becomes
				// IntPtr.Zero, so any null handling happens on the Java side.
				__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : prototype.Handle);
				// Static call, so no instance is passed; the prototype is the only argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the prototype wrapper alive until the static call has returned.
				global::System.GC.KeepAlive (prototype);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseDelimitedFrom (global::System.IO.Stream input)
		{
			// Delimited form: protobuf reads a length prefix first and then only that many bytes,
			// so several messages can sit back to back in one stream.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			// Wraps the .NET stream as a Java InputStream and returns a local reference this
			// method owns; it is made before the try, so the finally only runs once a handle
			// exists.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The adapter handle is already an IntPtr, so it goes in directly without the null
				// check used for Java.Lang.Object arguments.
				__args [0] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference to the adapter after the call, whether parsing
				// succeeded or threw; the .NET stream itself is not closed here.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			// Same stream conversion as the one-argument overload; the extension registry goes in
			// as the second Java argument.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				// A null registry is passed to Java as null.
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both cleanups run even when parsing throws, so a parse failure does not leak the
				// adapter reference.
				JNIEnv.DeleteLocalRef (native_input);
				global::System.GC.KeepAlive (extensionRegistry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseFrom", "([B)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (byte[] data)
		{
			const string __id = "parseFrom.([B)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			// Copies the managed byte array into a new Java byte[] and keeps a local reference to
			// it; Java parses that copy, not the managed array.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs only for a non-null array: CopyArray writes the Java array's
				// contents back into data and DeleteLocalRef frees the Java array; for a null
				// array neither step happens.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (byte[] data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			// Same conversion as the one-argument byte[] overload; the registry goes in the second
			// slot.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back and release as above, skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// The registry wrapper is kept alive regardless of whether data was null, after
				// the array cleanup.
				global::System.GC.KeepAlive (extensionRegistry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// ByteString is already a Java-backed wrapper, so its existing handle is passed
				// without copying, unlike the byte[] overloads.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle crossed into Java, so the wrapper must stay reachable until
				// the call returns.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same as the one-argument ByteString overload, with the registry as a second
				// handle.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (extensionRegistry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The CodedInputStream wrapper's own Java object is passed as is, so the parse
				// reads from the same Java stream the caller holds.
				__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same as the one-argument CodedInputStream overload, with the registry as a
				// second handle.
				__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (extensionRegistry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (global::System.IO.Stream input)
		{
			const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			// Non-delimited parse: unlike ParseDelimitedFrom, no length prefix is read, so the
			// message is taken from the rest of the stream.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same adapter cleanup as in ParseDelimitedFrom.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal ParseFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/TargetGlobal;";
			// Same stream conversion as the other InputStream overloads, plus the registry in the
			// second slot.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter reference and keeps the registry alive, on both the success
				// and the exception path.
				JNIEnv.DeleteLocalRef (native_input);
				global::System.GC.KeepAlive (extensionRegistry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='parser' and count(parameter)=0]"
		[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
		public static unsafe global::Xamarin.Protobuf.Lite.IParser Parser ()
		{
			// Returns the Java parser object typed as the IParser interface, which parses this
			// message type without going through the static overloads above.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (_members.StaticMethods.InvokeObjectMethod ("parser.()Lcom/google/protobuf/Parser;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedOutputStream']]"
		[Register ("writeTo", "(Lcom/google/protobuf/CodedOutputStream;)V", "")]
		public override unsafe void WriteTo (global::Xamarin.Protobuf.Lite.CodedOutputStream output)
		{
			// Void call: Java writes the message's bytes into the Java object behind output, and
			// nothing is returned.
			const string __id = "writeTo.(Lcom/google/protobuf/CodedOutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				// Virtual call on the Java message; the managed output wrapper is kept alive below
				// until it returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (output);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/TargetGlobal$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Google.Firebase.Firestore.Proto.ITargetGlobalOrBuilder {

			/// <summary>
			/// The builder's own peer table, keyed by the nested Java class name with '$'; it hides
			/// the outer _members inside Builder, so every call here resolves against
			/// TargetGlobal$Builder rather than the message class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/TargetGlobal$Builder", typeof (Builder));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Same role as the outer class's property, but it returns the builder's table.
			/// </summary>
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
			/// Like the message constructor, only reached when wrapping a builder handle returned
			/// from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, 					transfer)
			{
			}

			/// <summary>
			/// The builder repeats the message's getters through the shared interface; they read
			/// the builder's current values, not those of any message built from it.
			/// </summary>
			public unsafe bool HasLastRemoteSnapshotVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='hasLastRemoteSnapshotVersion' and count(parameter)=0]"
				[Register ("hasLastRemoteSnapshotVersion", "()Z", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasLastRemoteSnapshotVersion.()Z", this, null);
				}
			}

			/// <summary>
			/// Reads the long currently held by the builder, using the same "J" signature as the
			/// message getter.
			/// </summary>
			public unsafe long HighestListenSequenceNumber {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='getHighestListenSequenceNumber' and count(parameter)=0]"
				[Register ("getHighestListenSequenceNumber", "()J", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt64Method ("getHighestListenSequenceNumber.()J", this, null);
				}
			}

			/// <summary>
			/// Reads the int currently held by the builder.
			/// </summary>
			public unsafe int HighestTargetId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='getHighestTargetId' and count(parameter)=0]"
				[Register ("getHighestTargetId", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getHighestTargetId.()I", this, null);
				}
			}

			/// <summary>
			/// Returns the Timestamp currently held by the builder, wrapped as a new managed peer.
			/// </summary>
			public unsafe global::Google.Protobuf.Timestamp LastRemoteSnapshotVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='getLastRemoteSnapshotVersion' and count(parameter)=0]"
				[Register ("getLastRemoteSnapshotVersion", "()Lcom/google/protobuf/Timestamp;", "")]
				get {
					return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLastRemoteSnapshotVersion.()Lcom/google/protobuf/Timestamp;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the count currently held by the builder.
			/// </summary>
			public unsafe int TargetCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='getTargetCount' and count(parameter)=0]"
				[Register ("getTargetCount", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getTargetCount.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='clearHighestListenSequenceNumber' and count(parameter)=0]"
			[Register ("clearHighestListenSequenceNumber", "()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder ClearHighestListenSequenceNumber ()
			{
				// Each clear call resets one field on the Java builder and returns the builder
				// reference Java hands back, wrapped through GetObject, so calls can be chained.
				const string __id = "clearHighestListenSequenceNumber.()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='clearHighestTargetId' and count(parameter)=0]"
			[Register ("clearHighestTargetId", "()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder ClearHighestTargetId ()
			{
				// Resets the target id field; same call shape as the other clear methods.
				const string __id = "clearHighestTargetId.()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='clearLastRemoteSnapshotVersion' and count(parameter)=0]"
			[Register ("clearLastRemoteSnapshotVersion", "()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder ClearLastRemoteSnapshotVersion ()
			{
				// Clears the Timestamp field, the one field here with a presence flag.
				const string __id = "clearLastRemoteSnapshotVersion.()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='clearTargetCount' and count(parameter)=0]"
			[Register ("clearTargetCount", "()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder ClearTargetCount ()
			{
				// Resets the count field; same call shape as the other clear methods.
				const string __id = "clearTargetCount.()Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='mergeLastRemoteSnapshotVersion' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp']]"
			[Register ("mergeLastRemoteSnapshotVersion", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder MergeLastRemoteSnapshotVersion (global::Google.Protobuf.Timestamp value)
			{
				// Merge rather than set: protobuf merges the given Timestamp into any value
				// already present, field by field, instead of replacing it; with no value present
				// it acts like set.
				const string __id = "mergeLastRemoteSnapshotVersion.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual call on the builder instance, with the Timestamp handle as its one
					// argument.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='setHighestListenSequenceNumber' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setHighestListenSequenceNumber", "(J)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder SetHighestListenSequenceNumber (long value)
			{
				// Primitive setters need no try/finally: the long is copied into the argument
				// slot, so there is no managed wrapper to keep alive.
				const string __id = "setHighestListenSequenceNumber.(J)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(long) fills the slot as a Java long, matching "J" in the
				// signature.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='setHighestTargetId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHighestTargetId", "(I)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder SetHighestTargetId (int value)
			{
				// Same shape as the long setter, but the "I" signature takes a 32-bit int.
				const string __id = "setHighestTargetId.(I)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='setLastRemoteSnapshotVersion' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp']]"
			[Register ("setLastRemoteSnapshotVersion", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder SetLastRemoteSnapshotVersion (global::Google.Protobuf.Timestamp value)
			{
				// Two setLastRemoteSnapshotVersion overloads exist; this one takes a built
				// Timestamp, the next one a Timestamp.Builder.
				const string __id = "setLastRemoteSnapshotVersion.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='setLastRemoteSnapshotVersion' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp.Builder']]"
			[Register ("setLastRemoteSnapshotVersion", "(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder SetLastRemoteSnapshotVersion (global::Google.Protobuf.Timestamp.Builder builderForValue)
			{
				// Takes a Timestamp builder; protobuf builds the value from it at call time, so
				// later changes to builderForValue do not reach this field.
				const string __id = "setLastRemoteSnapshotVersion.(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (builderForValue);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='TargetGlobal.Builder']/method[@name='setTargetCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTargetCount", "(I)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder SetTargetCount (int value)
			{
				// Sets the count field; like the other int setter it passes the value straight
				// through with no range check on the managed side.
				const string __id = "setTargetCount.(I)Lcom/google/firebase/firestore/proto/TargetGlobal$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.TargetGlobal.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
