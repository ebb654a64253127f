/*
 * Exposes a Java protobuf-lite message, with a batch id, two repeated write lists and an optional
 * local write time, to .NET through JNI, along with its nested Builder. Each member looks up a
 * Java method by a "name.signature" key in a static JniPeerMembers table and passes arguments as
 * JniArgumentValue slots. Returned Java local references are wrapped into managed peers with
 * TransferLocalRef, so the wrapper takes over the reference. Messages are read-only here: callers
 * get a Builder from NewBuilder, change it through chained calls that each return a Builder, or
 * parse bytes and streams with the static ParseFrom and ParseDelimitedFrom overloads. Stream and
 * byte-array overloads make temporary Java objects and release them in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.Protobuf.Lite;

namespace Com.Google.Firebase.Firestore.Proto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/WriteBatch", DoNotGenerateAcw=true)]
	public sealed class WriteBatch : global::Xamarin.Protobuf.Lite.GeneratedMessageLite {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table so it is resolved once
		/// per type rather than per call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to the peer type's own reference, so callers must not delete
				// it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table that every accessor in this class
		/// uses for its lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding runtime which Java class and managed
		/// type mark the bound boundary, so it can tell a plain WriteBatch peer apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which is WriteBatch itself because the table
		/// was built with typeof (WriteBatch).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name; every method id string below is
		/// resolved against it and cached, so the name must match the Java class exactly or lookups
		/// fail at first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/firebase/firestore/proto/WriteBatch", typeof (WriteBatch));

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the new peer
		/// owns the incoming reference, as with the TransferLocalRef results built throughout this
		/// class.
		/// </summary>
		internal WriteBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/field[@name='BASE_WRITES_FIELD_NUMBER']"
		[Register ("BASE_WRITES_FIELD_NUMBER")]
		public const int BaseWritesFieldNumber = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/field[@name='BATCH_ID_FIELD_NUMBER']"
		[Register ("BATCH_ID_FIELD_NUMBER")]
		public const int BatchIdFieldNumber = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/field[@name='LOCAL_WRITE_TIME_FIELD_NUMBER']"
		[Register ("LOCAL_WRITE_TIME_FIELD_NUMBER")]
		public const int LocalWriteTimeFieldNumber = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/field[@name='WRITES_FIELD_NUMBER']"
		[Register ("WRITES_FIELD_NUMBER")]
		public const int WritesFieldNumber = 2;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='getBaseWritesCount' and count(parameter)=0]"
		public unsafe int BaseWritesCount
		{
			// Binds to the Java getter with signature ()I, meaning no arguments and an int result.
			[Register ("getBaseWritesCount", "()I", "")]
			get
			{
				// The lookup key is the Java method name, a dot, and its JNI signature; it has to
				// match the Register attribute exactly.
				const string __id = "getBaseWritesCount.()I";
				try {
					// Counts the entries in the repeated base-writes list, field number 4; passing
					// null means the method takes no arguments, so an empty message gives 0.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='getBatchId' and count(parameter)=0]"
		public unsafe int BatchId
		{
			[Register ("getBatchId", "()I", "")]
			get
			{
				const string __id = "getBatchId.()I";
				try {
					// On a message where the id was never set, protobuf returns the default 0, so
					// 0 cannot tell "unset" apart from "set to zero".
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='getDefaultInstance' and count(parameter)=0]"
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch DefaultInstance
		{
			// Static getter whose signature returns the WriteBatch class itself, looked up on
			// StaticMethods because no instance is involved.
			[Register ("getDefaultInstance", "()Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
			get
			{
				const string __id = "getDefaultInstance.()Lcom/google/firebase/firestore/proto/WriteBatch;";
				try {
					// Static call: the null argument pointer matches the empty parameter list of
					// getDefaultInstance.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned local reference; with TransferLocalRef the wrapper takes
					// over that reference, so it must not be deleted here as well.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='hasLocalWriteTime' and count(parameter)=0]"
		public unsafe bool HasLocalWriteTime
		{
			// Boolean getter (signature ()Z) for the message-typed field 3, which, unlike the int
			// fields, tracks whether it was set.
			[Register ("hasLocalWriteTime", "()Z", "")]
			get
			{
				const string __id = "hasLocalWriteTime.()Z";
				try {
					// Use this before LocalWriteTime to tell an absent time from one that is set;
					// protobuf returns a default Timestamp in both the absent case and the zero
					// case.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='getLocalWriteTime' and count(parameter)=0]"
		public unsafe global::Google.Protobuf.Timestamp LocalWriteTime
		{
			// Field 3 holds a message, so on the wire its key is (3 << 3) | 2 = 26, where 2 is
			// protobuf's length-delimited wire type.
			[Register ("getLocalWriteTime", "()Lcom/google/protobuf/Timestamp;", "")]
			get
			{
				const string __id = "getLocalWriteTime.()Lcom/google/protobuf/Timestamp;";
				try {
					// The Java call and the wrapping are chained, so the intermediate local
					// reference goes straight into GetObject, which owns it from then on.
					return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='getSerializedSize' and count(parameter)=0]"
		public override unsafe int SerializedSize
		{
			// Overrides the base property so the size comes from this class's Java implementation
			// rather than a managed computation.
			[Register ("getSerializedSize", "()I", "")]
			get
			{
				const string __id = "getSerializedSize.()I";
				try {
					// Returns the number of bytes WriteTo would emit for this message, which is
					// the length a caller needs when sizing a buffer ahead of time.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='getWritesCount' and count(parameter)=0]"
		public unsafe int WritesCount
		{
			// Int getter for the repeated writes list, field number 2.
			[Register ("getWritesCount", "()I", "")]
			get
			{
				const string __id = "getWritesCount.()I";
				try {
					// Valid indexes for the Builder's RemoveWrites run from 0 to this count minus
					// 1; an empty batch returns 0.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		
		protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object? arg0, global::Java.Lang.Object? arg1)
		{
			// Protobuf-lite's single dispatch hook; the MethodToInvoke value picks the operation,
			// and the two objects are its operands.
			const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				// Three argument slots on the stack, one per Java parameter, in declaration order;
				// the slot count must match the signature or JNI reads garbage.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is sent as IntPtr.Zero, which Java sees as null; any
				// non-null value is passed by its existing handle and stays owned by its peer.
				__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (arg0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				// Nonvirtual call: it invokes exactly WriteBatch's Java implementation, so there
				// is no virtual dispatch back into an override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result's type depends on the requested operation, so it is wrapped only as a
				// general Java.Lang.Object for the caller to cast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder NewBuilder ()
		{
			// Zero-argument overload, so the builder starts from the default, empty message.
			const string __id = "newBuilder.()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
			try {
				// Static call with no arguments; each call produces a builder that is independent
				// of any existing message.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.WriteBatch']]"
		[Register ("newBuilder", "(Lcom/google/firebase/firestore/proto/WriteBatch;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder NewBuilder (global::Com.Google.Firebase.Firestore.Proto.WriteBatch? prototype)
		{
			// Overload that seeds the builder from an existing message, so the caller can change a
			// copy without touching the prototype.
			const string __id = "newBuilder.(Lcom/google/firebase/firestore/proto/WriteBatch;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null prototype is forwarded as a null Java reference, and the Java side
				// decides how to handle it.
				__args [0] = new JniArgumentValue (prototype == null ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
				// The prototype keeps its own handle and ownership; only the returned builder
				// reference is transferred to the new wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseDelimitedFrom (global::System.IO.Stream? input)
		{
			// Reads one length-prefixed message; at end of stream protobuf returns null rather
			// than throwing, which is why the result is nullable.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			// Wraps the .NET stream in a Java InputStream and yields a local reference that this
			// method owns and must delete.
			IntPtr native_input = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			// The argument slots are built before the try block because the adapter handle has to
			// exist before the finally block may release it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_input);
			// Several delimited messages can be read one after another from the same stream by
			// calling this repeatedly until it returns null.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Drops the local reference to the adapter even if parsing throws, which keeps the
				// JNI local-reference table from filling up in a read loop.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseDelimitedFrom (global::System.IO.Stream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
		{
			// Same as the one-argument delimited parse, but with an extension registry that the
			// parser can use to recognise extension fields.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			// Only the stream needs an adapter; the registry is already a Java peer and is passed
			// by its handle.
			IntPtr native_input = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_input);
			// A null registry is sent as a Java null and left to the Java parser to handle.
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the adapter reference made above is released; the registry handle belongs
				// to its own peer and is left alone.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseFrom", "([B)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (byte[]? data)
		{
			// Parses a complete message from a byte array whose whole length is the encoded
			// message, with no length prefix, unlike ParseDelimitedFrom.
			const string __id = "parseFrom.([B)Lcom/google/firebase/firestore/proto/WriteBatch;";
			// Copies the managed bytes into a new Java byte[] that is owned through a local
			// reference.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_data);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for non-null input; with null data there is no
				// Java array made from it to free.
				if (data != null) {
					// Writes the Java array's contents back into the managed array, so the
					// caller's buffer reflects any change made on the Java side.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Frees the temporary Java array after the copy-back, whether parsing
					// succeeded or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (byte[]? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
		{
			// Byte-array parse with an extension registry; the array handling is the same as in
			// the one-argument version.
			const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			// The temporary Java copy is made before the try block, so the finally block can
			// always refer to it.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_data);
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup rule as the other byte-array overload: copy back, then delete, and
				// skip both when data is null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (global::Xamarin.Protobuf.Lite.ByteString? data)
		{
			// ByteString is already a Java object, so no temporary copy or cleanup is needed,
			// which is why the finally block is empty.
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The ByteString's handle is borrowed for the call and stays owned by its managed
			// peer.
			__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (global::Xamarin.Protobuf.Lite.ByteString? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
		{
			// ByteString input plus extension registry; both are borrowed Java handles, and only
			// the result reference is transferred.
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream? input)
		{
			// Reads from a CodedInputStream, which keeps its own position, so several reads can
			// share one stream.
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
		{
			// CodedInputStream parse with an extension registry; both arguments are passed through
			// as handles or as Java null.
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (global::System.IO.Stream? input)
		{
			// Reads the whole remaining stream as one message, unlike ParseDelimitedFrom, which
			// reads only a single length-prefixed record.
			const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			// The adapter reference is owned by this method and released in finally, mirroring the
			// delimited overload.
			IntPtr native_input = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_input);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always runs, so the adapter local reference is freed even when the parser throws
				// on malformed input.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;", "")]
		
		public static unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch? ParseFrom (global::System.IO.Stream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
		{
			// Whole-stream parse with an extension registry; only the stream adapter is temporary.
			const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/WriteBatch;";
			IntPtr native_input = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_input);
			__args [1] = new JniArgumentValue (extensionRegistry == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='parser' and count(parameter)=0]"
		[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
		
		public static unsafe global::Xamarin.Protobuf.Lite.IParser? Parser ()
		{
			// Returns protobuf's Parser for this message type, useful where generic parsing code
			// takes a parser instead of calling these static methods.
			const string __id = "parser.()Lcom/google/protobuf/Parser;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wrapped as the IParser interface, since the Java method's declared return type
				// is the Parser interface rather than a class.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedOutputStream']]"
		[Register ("writeTo", "(Lcom/google/protobuf/CodedOutputStream;)V", "")]
		
		public override unsafe void WriteTo (global::Xamarin.Protobuf.Lite.CodedOutputStream output)
		{
			// Serialises the message into the given output stream; the number of bytes written
			// equals SerializedSize.
			const string __id = "writeTo.(Lcom/google/protobuf/CodedOutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The output is borrowed by handle, so the caller still owns the stream and is
				// responsible for flushing it.
				__args [0] = new JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				// Void call, so nothing is wrapped or transferred back; any Java exception is
				// raised to the caller.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/WriteBatch$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder {
			/// <summary>
			/// Class handle for the Java nested class WriteBatch$Builder, taken from the builder's
			/// own peer table rather than the message's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The builder has a separate member table, so its method ids are looked up against the
			/// builder class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The threshold class here is the builder's Java class, which keeps the runtime's
			/// peer-type checks separate from the outer message.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Resolves to WriteBatch.Builder, the type passed to the builder's XAPeerMembers
			/// below.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The JNI name uses '$' for the nested class, as Java class names require; a '.' here
			/// would make every builder method lookup fail.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/firebase/firestore/proto/WriteBatch$Builder", typeof (WriteBatch.Builder));

			/// <summary>
			/// Builders reach managed code only through wrapping, as in NewBuilder and the chained
			/// setters, never through a public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='getBaseWritesCount' and count(parameter)=0]"
			public unsafe int BaseWritesCount
			{
				// Reads the builder's current base-writes count, which changes as
				// AddAllBaseWrites, RemoveBaseWrites and ClearBaseWrites run.
				[Register ("getBaseWritesCount", "()I", "")]
				get
				{
					const string __id = "getBaseWritesCount.()I";
					try {
						// Reflects the builder's state at the moment of the call, not that of any
						// message built earlier.
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='getBatchId' and count(parameter)=0]"
			public unsafe int BatchId
			{
				// Current batch id in the builder; it reads 0 after ClearBatchId or on a fresh
				// builder.
				[Register ("getBatchId", "()I", "")]
				get
				{
					const string __id = "getBatchId.()I";
					try {
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='hasLocalWriteTime' and count(parameter)=0]"
			public unsafe bool HasLocalWriteTime
			{
				// Becomes true after SetLocalWriteTime or MergeLocalWriteTime and false again
				// after ClearLocalWriteTime.
				[Register ("hasLocalWriteTime", "()Z", "")]
				get
				{
					const string __id = "hasLocalWriteTime.()Z";
					try {
						return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='getLocalWriteTime' and count(parameter)=0]"
			public unsafe global::Google.Protobuf.Timestamp LocalWriteTime
			{
				// Returns the time set so far, or protobuf's default Timestamp when none is set;
				// check HasLocalWriteTime to tell the two apart.
				[Register ("getLocalWriteTime", "()Lcom/google/protobuf/Timestamp;", "")]
				get
				{
					const string __id = "getLocalWriteTime.()Lcom/google/protobuf/Timestamp;";
					try {
						// The returned Timestamp is a separate wrapper; changing the builder later
						// does not change a Timestamp object already returned.
						return global::Java.Lang.Object.GetObject<global::Google.Protobuf.Timestamp> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='getWritesCount' and count(parameter)=0]"
			public unsafe int WritesCount
			{
				// Count of the regular writes, the list that AddAllWrites appends to and
				// RemoveWrites shrinks.
				[Register ("getWritesCount", "()I", "")]
				get
				{
					const string __id = "getWritesCount.()I";
					try {
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='addAllBaseWrites' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
			[Register ("addAllBaseWrites", "(Ljava/lang/Iterable;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder AddAllBaseWrites (global::Java.Lang.IIterable? values)
			{
				// Appends every element of the Java iterable to base writes in iteration order;
				// the existing entries are kept, so calling it twice adds both sets.
				const string __id = "addAllBaseWrites.(Ljava/lang/Iterable;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The iterable must be a Java-side object; a null value is sent as a Java null
					// and left to the Java method to handle.
					__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
					// Returns the builder for chaining; the wrapper comes from the returned
					// reference, so it should be the same Java builder, not a copy.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='addAllWrites' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
			[Register ("addAllWrites", "(Ljava/lang/Iterable;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder AddAllWrites (global::Java.Lang.IIterable? values)
			{
				// Like AddAllBaseWrites, but for the writes list; entries are appended after the
				// current WritesCount elements.
				const string __id = "addAllWrites.(Ljava/lang/Iterable;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='clearBaseWrites' and count(parameter)=0]"
			[Register ("clearBaseWrites", "()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder ClearBaseWrites ()
			{
				// Empties the base-writes list, so BaseWritesCount reads 0 afterwards; the other
				// fields stay as they are.
				const string __id = "clearBaseWrites.()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					// No argument slots are needed, so null is passed; the returned builder
					// reference is wrapped for chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='clearBatchId' and count(parameter)=0]"
			[Register ("clearBatchId", "()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder ClearBatchId ()
			{
				// Resets the batch id to its default 0, as a fresh builder has.
				const string __id = "clearBatchId.()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='clearLocalWriteTime' and count(parameter)=0]"
			[Register ("clearLocalWriteTime", "()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder ClearLocalWriteTime ()
			{
				// Removes the timestamp, so HasLocalWriteTime becomes false and LocalWriteTime
				// returns the default Timestamp.
				const string __id = "clearLocalWriteTime.()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='clearWrites' and count(parameter)=0]"
			[Register ("clearWrites", "()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder ClearWrites ()
			{
				// Empties the writes list, leaving base writes, the batch id and the time
				// unchanged.
				const string __id = "clearWrites.()Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='mergeLocalWriteTime' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp']]"
			[Register ("mergeLocalWriteTime", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder MergeLocalWriteTime (global::Google.Protobuf.Timestamp? value)
			{
				// Merges the value into any time already set, field by field, following protobuf
				// merge rules; if none is set, this works like SetLocalWriteTime.
				const string __id = "mergeLocalWriteTime.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The merge happens on the Java builder in place, and the returned wrapper
					// points back to that builder for further calls.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='removeBaseWrites' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("removeBaseWrites", "(I)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder RemoveBaseWrites (int index)
			{
				// Removes the base write at index, shifting later entries down by one; with 3
				// entries, removing index 1 leaves 2, and the old index 2 becomes 1.
				const string __id = "removeBaseWrites.(I)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value in the JNI slot; range checking is left to the
					// Java list.
					__args [0] = new JniArgumentValue (index);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='removeWrites' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("removeWrites", "(I)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder RemoveWrites (int index)
			{
				// Removes the write at index from the regular writes list; valid indexes run from
				// 0 to WritesCount - 1.
				const string __id = "removeWrites.(I)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (index);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='setBatchId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBatchId", "(I)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder SetBatchId (int value)
			{
				// Replaces the batch id; setting 0 gives the same stored value as ClearBatchId,
				// because 0 is the default.
				const string __id = "setBatchId.(I)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Plain int slot; no reference is created, so there is nothing to release
					// afterwards.
					__args [0] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='setLocalWriteTime' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp']]"
			[Register ("setLocalWriteTime", "(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder SetLocalWriteTime (global::Google.Protobuf.Timestamp? value)
			{
				// Replaces any existing time with value outright, unlike MergeLocalWriteTime,
				// which combines with the current time.
				const string __id = "setLocalWriteTime.(Lcom/google/protobuf/Timestamp;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Timestamp is borrowed by handle, and a null is passed as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='WriteBatch']/class[@name='Builder']/method[@name='setLocalWriteTime' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.Timestamp.Builder']]"
			[Register ("setLocalWriteTime", "(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;", "")]
			
			public unsafe global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder SetLocalWriteTime (global::Google.Protobuf.Timestamp.Builder? builderForValue)
			{
				// Overload that takes a Timestamp builder; the Java side builds the timestamp from
				// it at call time, so later edits to that builder do not reach this message.
				const string __id = "setLocalWriteTime.(Lcom/google/protobuf/Timestamp$Builder;)Lcom/google/firebase/firestore/proto/WriteBatch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the handle of the Timestamp builder is passed; the caller keeps
					// ownership of it and may reuse it.
					__args [0] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.WriteBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}
