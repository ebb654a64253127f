/*
 * Lets .NET code read, build, parse and serialize a Java protocol-buffer message and its builder
 * by calling into the Java VM through JNI. Each property and method forms a key from the Java
 * method name and its JNI signature. It looks that key up in a per-class _members cache, packs the
 * arguments as JNI values, invokes the Java method and wraps the returned local reference as a
 * managed peer. Managed code never creates instances with new: they come from DefaultInstance, the
 * ParseFrom and ParseDelimitedFrom overloads, or Builder calls that start with NewBuilder. The
 * message exposes only getters, while the nested Builder adds setters, clears and a merge, each
 * returning a builder so calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Proto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='NoDocument']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/NoDocument", DoNotGenerateAcw=true)]
	public sealed class NoDocument : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, INoDocumentOrBuilder {

		/// <summary>
		/// Field number of the name string on the wire; as a length-delimited field (wire type 2),
		/// its key byte is (1 &lt;&lt; 3) | 2 = 10.
		/// </summary>
		[Register ("NAME_FIELD_NUMBER")]
		public const int NameFieldNumber = 1;

		/// <summary>
		/// Field number of the read-time message on the wire; as a length-delimited field, its key
		/// byte is (2 &lt;&lt; 3) | 2 = 18.
		/// </summary>
		[Register ("READ_TIME_FIELD_NUMBER")]
		public const int ReadTimeFieldNumber = 2;

		/// <summary>
		/// Shared cache of the Java class and its method IDs, keyed by the name-and-signature
		/// strings below. Every member of this class resolves its Java call through it, so the
		/// class path given here must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/NoDocument", typeof (NoDocument));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cache rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own cache lets base-class calls resolve methods against this Java
		/// class rather than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to; both come from _members, so they stay consistent with the method lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base how to treat ownership of that
		/// reference. The constructor is internal, so callers obtain instances only through the
		/// static factories, the parsers and the builder.
		/// </summary>
		internal NoDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe NoDocument DefaultInstance {
			[Register ("getDefaultInstance", "()Lcom/google/firebase/firestore/proto/NoDocument;", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot. This method
				// takes no arguments, so the static call passes null for the argument array.
				const string __id = "getDefaultInstance.()Lcom/google/firebase/firestore/proto/NoDocument;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference over to the wrapper, which
				// releases it once the peer is set up.
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool HasReadTime {
			[Register ("hasReadTime", "()Z", "")]
			get {
				const string __id = "hasReadTime.()Z";
				// The JNI boolean is passed straight through. Only the read-time message has this
				// presence check; the name string has none.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// Abstract invoke dispatches virtually on the Java object, so the call reaches
				// whichever implementation the runtime object has.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Xamarin.Protobuf.Lite.ByteString NameBytes {
			[Register ("getNameBytes", "()Lcom/google/protobuf/ByteString;", "")]
			get {
				const string __id = "getNameBytes.()Lcom/google/protobuf/ByteString;";
				// Returns the same name as a wrapped byte-string object rather than a converted
				// .NET string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Google.Protobuf.Timestamp ReadTime {
			[Register ("getReadTime", "()Lcom/google/protobuf/Timestamp;", "")]
			get {
				const string __id = "getReadTime.()Lcom/google/protobuf/Timestamp;";
				// The Timestamp comes back as a managed peer of the Java object; check HasReadTime
				// to learn whether the field was actually set.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe int SerializedSize {
			[Register ("getSerializedSize", "()I", "")]
			get {
				const string __id = "getSerializedSize.()I";
				// Number of bytes that WriteTo will write for this message.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected override sealed unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object arg0, global::Java.Lang.Object arg1)
		{
			const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
			// Three argument slots are allocated on the stack; each null managed argument becomes
			// a zero handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : method.Handle);
			__args [1] = new JniArgumentValue (arg0 == null ? IntPtr.Zero : arg0.Handle);
			__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : arg1.Handle);
			// The nonvirtual invoke runs this Java class's own dynamicMethod directly, without
			// dispatching to an override. The other instance members use the virtual (abstract)
			// invoke instead.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("newBuilder", "()Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
		public static unsafe NoDocument.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
			// Returns a fresh builder for an empty message.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("newBuilder", "(Lcom/google/firebase/firestore/proto/NoDocument;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
		public static unsafe NoDocument.Builder NewBuilder (NoDocument prototype)
		{
			const string __id = "newBuilder.(Lcom/google/firebase/firestore/proto/NoDocument;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The prototype's field values seed the new builder, so it starts as a copy of
			// prototype.
			__args [0] = new JniArgumentValue (prototype == null ? IntPtr.Zero : prototype.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseDelimitedFrom (global::System.IO.Stream input)
		{
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/NoDocument;";
			// Wraps the .NET stream as a Java InputStream local reference so that Java code can
			// read from it.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				// Delimited parsing first reads a varint length, then exactly that many bytes. For
				// example, a 10-byte message is preceded by the single byte 10, which lets several
				// messages share one stream.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally keeps JNI local references from piling
				// up, even when parsing throws.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;";
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				// A null registry is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : extensionRegistry.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		[Register ("parseFrom", "([B)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (byte[] data)
		{
			const string __id = "parseFrom.([B)Lcom/google/firebase/firestore/proto/NoDocument;";
			// NewArray copies the managed bytes into a new Java byte array used only for this
			// call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only when data is non-null are the Java array's contents copied back into data
				// and the local reference freed, so any change the Java side made is mirrored in
				// the managed array.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (byte[] data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;";
			// Same copy-in, copy-back and free sequence as the single-argument byte overload, with
			// the registry added as a second slot.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : extensionRegistry.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/NoDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A ByteString is already a Java object, so its handle is passed directly, with no
			// copy and no local reference to clean up.
			__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : extensionRegistry.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/NoDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A CodedInputStream is already a Java object, so its handle is passed as is and
			// nothing needs deleting afterwards.
			__args [0] = new JniArgumentValue (input == null ? IntPtr.Zero : input.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (input == null ? IntPtr.Zero : input.Handle);
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : extensionRegistry.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (global::System.IO.Stream input)
		{
			const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/NoDocument;";
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				// Unlike ParseDelimitedFrom, this reads the stream as one whole message with no
				// length prefix.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;", "")]
		public static unsafe NoDocument ParseFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/NoDocument;";
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : extensionRegistry.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally for the same reason as in the delimited overloads.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
		public static unsafe global::Xamarin.Protobuf.Lite.IParser Parser ()
		{
			const string __id = "parser.()Lcom/google/protobuf/Parser;";
			// Returns the Java parser object wrapped as the IParser interface, for callers that
			// want a reusable parser.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("writeTo", "(Lcom/google/protobuf/CodedOutputStream;)V", "")]
		public override unsafe void WriteTo (global::Xamarin.Protobuf.Lite.CodedOutputStream output)
		{
			const string __id = "writeTo.(Lcom/google/protobuf/CodedOutputStream;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Writes this message's serialized bytes into output; nothing is returned, and
			// SerializedSize gives the byte count beforehand.
			__args [0] = new JniArgumentValue (output == null ? IntPtr.Zero : output.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='NoDocument.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/NoDocument$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, INoDocumentOrBuilder {

			/// <summary>
			/// All builder state lives in the Java builder object. This cache does the same job as
			/// the outer class's but is bound to the nested Java class, so the two must not be
			/// mixed.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/NoDocument$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java builder reference; builders reach managed code through
			/// NewBuilder and the chaining calls below.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe bool HasReadTime {
				[Register ("hasReadTime", "()Z", "")]
				get {
					const string __id = "hasReadTime.()Z";
					// The same getters as on the message, read from the builder's current state,
					// so values can be checked before the message is built.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			public unsafe string Name {
				[Register ("getName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Xamarin.Protobuf.Lite.ByteString NameBytes {
				[Register ("getNameBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getNameBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Google.Protobuf.Timestamp ReadTime {
				[Register ("getReadTime", "()Lcom/google/protobuf/Timestamp;", "")]
				get {
					const string __id = "getReadTime.()Lcom/google/protobuf/Timestamp;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("clearName", "()Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder ClearName ()
			{
				const string __id = "clearName.()Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				// Clears the name on the Java builder and returns a builder for further chained
				// calls.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("clearReadTime", "()Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder ClearReadTime ()
			{
				const string __id = "clearReadTime.()Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				// Clears the read time, after which HasReadTime on this builder reports false.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("mergeReadTime", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder MergeReadTime (global::Google.Protobuf.Timestamp value)
			{
				// Merges value into the existing read time field by field, rather than replacing
				// it outright as SetReadTime does.
				const string __id = "mergeReadTime.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setName", "(Ljava/lang/String;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder SetName (string value)
			{
				const string __id = "setName.(Ljava/lang/String;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				// NewString makes a Java string local reference from value; it is freed in finally
				// whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("setNameBytes", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder SetNameBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				const string __id = "setNameBytes.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sets the name from raw bytes; the handle is passed directly, and null becomes a
				// zero handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setReadTime", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder SetReadTime (global::Google.Protobuf.Timestamp value)
			{
				const string __id = "setReadTime.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Replaces the read time with the given Timestamp.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setReadTime", "(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;", "")]
			public unsafe NoDocument.Builder SetReadTime (global::Google.Protobuf.Timestamp.Builder builderForValue)
			{
				const string __id = "setReadTime.(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/NoDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload takes a Timestamp builder, and the Java side stores the value
				// built from it.
				__args [0] = new JniArgumentValue (builderForValue == null ? IntPtr.Zero : builderForValue.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<NoDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
