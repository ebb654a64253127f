/*
 * Exposes a Java protobuf-lite message to .NET by forwarding every member across JNI to the Java
 * class com/google/firebase/firestore/proto/MaybeDocument and its nested Builder. Each member
 * follows one path: it looks up a cached Java method by its name-and-signature key, turns managed
 * arguments into JNI handles, makes the call, and wraps any returned local reference in a managed
 * peer that takes ownership of it. Instances are obtained through DefaultInstance, NewBuilder or
 * the ParseFrom/ParseDelimitedFrom overloads. A Builder is filled through its set, merge and clear
 * calls, and the message writes itself out through WriteTo, with SerializedSize giving the byte
 * count. The field-number constants are the protobuf tags: 1 for the no-document field, 2 for the
 * document field, 3 for the unknown-document field and 4 for the committed-mutations flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Proto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/MaybeDocument", DoNotGenerateAcw=true)]
	public sealed class MaybeDocument : global::Xamarin.Protobuf.Lite.GeneratedMessageLite {

		/// <summary>
		/// Shared per-class JNI lookup table keyed by the Java class name; it caches method IDs
		/// under the "name.signature" strings used below, so each Java method is resolved once and
		/// then reused by every later call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/MaybeDocument", typeof (global::Com.Google.Firebase.Firestore.Proto.MaybeDocument));

		/// <summary>
		/// Hides the base class's class_ref so code working with this type gets the JNI class
		/// handle of MaybeDocument itself rather than that of GeneratedMessageLite.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the handle from the peer type held by _members, so this value and
				// ThresholdClass always point at the same Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's lookup table, so inherited
		/// invocations resolve methods against MaybeDocument and not the base message type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base peer code which Java class and .NET
		/// type this binding stands for, so the runtime can tell this exact type apart from
		/// subclasses when picking how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is typeof(MaybeDocument), paired with the
		/// Java class handle above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; managed code cannot construct a message directly
		/// and must get one from DefaultInstance, a Builder or a parse method. The transfer flag
		/// tells the base whether this wrapper now owns the reference or must make its own copy.
		/// </summary>
		internal MaybeDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static accessor for the shared default instance that protobuf-lite keeps for each
		/// message type, the value a field reads as when it was never set.
		/// </summary>
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument DefaultInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='getDefaultInstance' and count(parameter)=0]"
			[Register ("getDefaultInstance", "()Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
			get {
				// Key format is the Java method name, a dot, and the JNI signature; here "()"
				// means no arguments and the L...; part means the call returns a MaybeDocument
				// object.
				const string __id = "getDefaultInstance.()Lcom/google/firebase/firestore/proto/MaybeDocument;";
				// Static call with a null argument array because getDefaultInstance takes no
				// parameters; the Java call runs on every access and nothing is cached on the
				// managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the local reference to the wrapper, which releases it
				// after taking its own reference, so JNI local references do not pile up when this
				// is called in a loop.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The committed-mutations flag, protobuf field 4, is a bool and so is encoded as a varint;
		/// its wire tag byte is (4 &lt;&lt; 3) | 0 = 32. When the flag is true, the field takes two
		/// bytes: the tag, then the value 1.
		/// </summary>
		public unsafe bool HasCommittedMutations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='getHasCommittedMutations' and count(parameter)=0]"
			[Register ("getHasCommittedMutations", "()Z", "")]
			get {
				// "()Z" is the JNI signature for a method with no arguments that returns a Java
				// boolean, which the invoker maps straight to a .NET bool with no wrapper object.
				const string __id = "getHasCommittedMutations.()Z";
				// The abstract-method invoker dispatches virtually on the Java object, so the
				// implementation in the object's actual Java class runs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Field 1, a nested message, is length-delimited on the wire: its tag byte is (1 &lt;&lt;
		/// 3) | 2 = 10, followed by a varint length and then the nested bytes.
		/// </summary>
		public unsafe global::Com.Google.Firebase.Firestore.Proto.NoDocument NoDocument {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='getNoDocument' and count(parameter)=0]"
			[Register ("getNoDocument", "()Lcom/google/firebase/firestore/proto/NoDocument;", "")]
			get {
				const string __id = "getNoDocument.()Lcom/google/firebase/firestore/proto/NoDocument;";
				// Virtual Java call returning a local reference to the NoDocument object held by
				// this message.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned reference as a managed NoDocument and takes over the local
				// reference; a zero handle comes back as a null managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Byte count that WriteTo will produce for this message. Worked case: with only the
		/// committed-mutations flag set to true, the encoding is tag 32 plus value byte 1, so the
		/// size is 2.
		/// </summary>
		public override unsafe int SerializedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='getSerializedSize' and count(parameter)=0]"
			[Register ("getSerializedSize", "()I", "")]
			get {
				// "()I" maps to a Java int with no arguments; the result returns as a .NET int
				// with no conversion.
				const string __id = "getSerializedSize.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Field 3 is also a message, so its tag byte is (3 &lt;&lt; 3) | 2 = 26; the getter below
		/// fetches it through the same wrap-and-transfer path as NoDocument.
		/// </summary>
		public unsafe global::Com.Google.Firebase.Firestore.Proto.UnknownDocument UnknownDocument {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='getUnknownDocument' and count(parameter)=0]"
			[Register ("getUnknownDocument", "()Lcom/google/firebase/firestore/proto/UnknownDocument;", "")]
			get {
				const string __id = "getUnknownDocument.()Lcom/google/firebase/firestore/proto/UnknownDocument;";
				// Same virtual call pattern as the NoDocument getter, keyed by the
				// getUnknownDocument signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Ownership of the local reference passes to the returned UnknownDocument wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.UnknownDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object arg0, global::Java.Lang.Object arg1)
		{
			// Protobuf-lite routes its internal operations through this single entry point,
			// picking the operation by the MethodToInvoke value with two general-purpose
			// arguments; the signature records all three parameter types and the Object return.
			const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
			// Three JNI argument slots on the stack, one for each parameter, released
			// automatically when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed argument becomes a zero handle, which Java sees as null; otherwise
			// the Java object's handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue ((arg0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
			__args [2] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
			// Non-virtual invocation binds the call to MaybeDocument's own Java dynamicMethod, so
			// protobuf's dispatch runs instead of the call reentering a managed override of this
			// method.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The result is typed only as Java.Lang.Object, because what comes back depends on
			// which operation the first argument selects; callers must cast it themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder NewBuilder ()
		{
			// Static newBuilder with no arguments, returning a fresh Builder that starts from the
			// default instance's field values.
			const string __id = "newBuilder.()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
			// No argument array is needed because the Java method takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the Java builder as the nested managed Builder class, whose own _members table
			// then serves all of its later calls.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.MaybeDocument']]"
		[Register ("newBuilder", "(Lcom/google/firebase/firestore/proto/MaybeDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder NewBuilder (global::Com.Google.Firebase.Firestore.Proto.MaybeDocument prototype)
		{
			// This overload seeds the new Builder from an existing message, which is the usual way
			// to copy a MaybeDocument and change some of its fields.
			const string __id = "newBuilder.(Lcom/google/firebase/firestore/proto/MaybeDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The prototype's handle is passed as it is; a null prototype reaches Java as null.
			__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
			// Static call with one argument slot holding the prototype reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseDelimitedFrom (global::System.IO.Stream input)
		{
			// Overload for a .NET Stream that holds length-prefixed data: protobuf reads a varint
			// byte count and then exactly that many message bytes. For example, the bytes 2, 32, 1
			// decode as a two-byte message whose committed-mutations flag is true.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			// Wraps the .NET Stream in a Java InputStream adapter and returns a local JNI
			// reference to it, so Java's parser can pull bytes from the managed stream.
			var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			// The try/finally makes sure the adapter's local reference is released even when
			// parsing throws on malformed input.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				// Static parse call; the Java parser reads from the adapter, which in turn reads
				// from the managed stream.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the adapter's local reference, which this method created; the
				// caller's .NET Stream is neither closed nor disposed here.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Same delimited read as the one-argument overload, with an extension registry added
			// as a second argument.
			const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			// The same stream adapter conversion as the one-argument overload, under the same
			// try/finally release.
			var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				// A null registry is passed as a zero handle, so Java receives null for that
				// argument.
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				// Two argument slots: the adapter's handle first, then the registry's, in the
				// order the JNI signature declares.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and failure, so each call frees the one local reference it
				// created.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseFrom", "([B)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (byte[] data)
		{
			// Overload for a whole byte array that contains exactly one encoded message, with no
			// length prefix.
			const string __id = "parseFrom.([B)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			// Copies the managed bytes into a newly created Java byte array, whose local reference
			// this method owns.
			IntPtr native_data = JNIEnv.NewArray (data);
			// The try/finally keeps the copy-back and release steps below in place even when
			// parsing throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Passes the Java array to parseFrom([B), which decodes the entire array as one
				// message.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release run only when data was non-null, so no JNI cleanup is
				// attempted on a handle this method did not need.
				if (data != null) {
					// Copies the Java array's contents back into the caller's managed array, so
					// any change Java made to the bytes is reflected in data.
					JNIEnv.CopyArray (native_data, data);
					// Releases the Java array's local reference once its contents have been copied
					// back.
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (byte[] data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Byte-array parse with an extension registry; the array handling matches the
			// one-argument overload.
			const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// The registry goes into the second slot, or a zero handle when null, matching the
				// order in the signature.
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				// Static parse call with both arguments filled in.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same guarded copy-back and release as the overload without a registry.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
		{
			// Parses from a protobuf ByteString, which is already a Java object, so its handle is
			// passed directly and no array copy or cleanup step is needed.
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null ByteString is sent as a zero handle.
			__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// Static call; the returned local reference is owned by the wrapper built on the next
			// line.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// ByteString parse with an extension registry; both arguments are existing Java
			// objects passed by handle.
			const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// The registry fills the second slot, or a zero handle when null.
			__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
		{
			// Parses from a CodedInputStream, protobuf's low-level reader, which is passed by
			// handle with no adapter because it is already a Java object.
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null stream argument is passed as a zero handle.
			__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// CodedInputStream parse with an extension registry, in the argument order the JNI
			// signature gives.
			const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			// The registry goes into the second slot, or a zero handle when null.
			__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (global::System.IO.Stream input)
		{
			// Reads a single message from a .NET Stream, consuming the stream's remaining bytes
			// with no length prefix; use ParseDelimitedFrom when several messages are packed into
			// one stream.
			const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			// Builds the Java InputStream adapter around the managed stream; its local reference
			// must be freed in the finally block below.
			var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the parsed message and takes over its local reference before the finally
				// block runs.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter's local reference; the managed stream stays open.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
		[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;", "")]
		public unsafe static global::Com.Google.Firebase.Firestore.Proto.MaybeDocument ParseFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
		{
			// Stream parse with an extension registry, following the same adapter lifetime as the
			// one-argument version.
			const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/google/firebase/firestore/proto/MaybeDocument;";
			// Adapter creation comes before the try so that the finally block always has a handle
			// to delete.
			var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				// Registry handle in the second slot, or zero when null.
				__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the adapter reference whether or not parsing succeeded.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='parser' and count(parameter)=0]"
		[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
		public unsafe static global::Xamarin.Protobuf.Lite.IParser Parser ()
		{
			// Returns the Java Parser for this message type, exposed as the IParser interface so
			// that generic protobuf code can parse MaybeDocument without using the static
			// overloads above.
			const string __id = "parser.()Lcom/google/protobuf/Parser;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the parser as an IParser, taking over the local reference.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedOutputStream']]"
		[Register ("writeTo", "(Lcom/google/protobuf/CodedOutputStream;)V", "")]
		public override unsafe void WriteTo (global::Xamarin.Protobuf.Lite.CodedOutputStream output)
		{
			// Writes the message's encoded bytes to the output stream; the number of bytes written
			// equals SerializedSize.
			const string __id = "writeTo.(Lcom/google/protobuf/CodedOutputStream;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null output becomes a zero handle; the message itself is not changed by the write.
			__args [0] = new JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			// Virtual void call; the result of the write is whatever the CodedOutputStream now
			// holds.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/field[@name='DOCUMENT_FIELD_NUMBER']"
		[Register ("DOCUMENT_FIELD_NUMBER")]
		public const int DocumentFieldNumber = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/field[@name='HAS_COMMITTED_MUTATIONS_FIELD_NUMBER']"
		[Register ("HAS_COMMITTED_MUTATIONS_FIELD_NUMBER")]
		public const int HasCommittedMutationsFieldNumber = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/field[@name='NO_DOCUMENT_FIELD_NUMBER']"
		[Register ("NO_DOCUMENT_FIELD_NUMBER")]
		public const int NoDocumentFieldNumber = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument']/field[@name='UNKNOWN_DOCUMENT_FIELD_NUMBER']"
		[Register ("UNKNOWN_DOCUMENT_FIELD_NUMBER")]
		public const int UnknownDocumentFieldNumber = (int) 3;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/MaybeDocument$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder {

			/// <summary>
			/// The Builder keeps its own lookup table, keyed by the nested Java class name with
			/// "$Builder", so its method IDs are cached apart from the message's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/MaybeDocument$Builder", typeof (global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder));

			/// <summary>
			/// Hides the inherited class_ref so it yields the MaybeDocument$Builder Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base peer machinery at the Builder's own lookup table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Paired with ThresholdType to identify the Java class and .NET type of this builder
			/// binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof(Builder) as registered in the Builder's _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference; builders come from
			/// MaybeDocument.NewBuilder and not from a public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='clearDocument' and count(parameter)=0]"
			[Register ("clearDocument", "()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder ClearDocument ()
			{
				// Clears field 2. Like every Builder mutator here, it changes the Java builder in
				// place and returns the builder so calls can be chained.
				const string __id = "clearDocument.()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				// Virtual call on the Java builder; the returned reference is that same builder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wrapping the returned reference may give back the existing managed Builder
				// wrapper rather than a new object.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='clearDocumentType' and count(parameter)=0]"
			[Register ("clearDocumentType", "()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder ClearDocumentType ()
			{
				// Unlike the clear calls named after a single field, this one resets the
				// document_type selection as a whole, in line with protobuf-lite's naming for a
				// oneof.
				const string __id = "clearDocumentType.()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns the builder for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='clearHasCommittedMutations' and count(parameter)=0]"
			[Register ("clearHasCommittedMutations", "()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder ClearHasCommittedMutations ()
			{
				// Resets the committed-mutations flag to its default, false.
				const string __id = "clearHasCommittedMutations.()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same chaining return as the other mutators.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='clearNoDocument' and count(parameter)=0]"
			[Register ("clearNoDocument", "()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder ClearNoDocument ()
			{
				// Clears field 1 on the builder.
				const string __id = "clearNoDocument.()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns the builder for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='clearUnknownDocument' and count(parameter)=0]"
			[Register ("clearUnknownDocument", "()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder ClearUnknownDocument ()
			{
				// Clears field 3 on the builder.
				const string __id = "clearUnknownDocument.()Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns the builder for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Reads the builder's current flag value, so a partly built message can be inspected
			/// before it is built.
			/// </summary>
			public unsafe bool HasCommittedMutations {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='getHasCommittedMutations' and count(parameter)=0]"
				[Register ("getHasCommittedMutations", "()Z", "")]
				get {
					const string __id = "getHasCommittedMutations.()Z";
					// Virtual boolean call on the Java builder object.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Returns the builder's current no-document value.
			/// </summary>
			public unsafe global::Com.Google.Firebase.Firestore.Proto.NoDocument NoDocument {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='getNoDocument' and count(parameter)=0]"
				[Register ("getNoDocument", "()Lcom/google/firebase/firestore/proto/NoDocument;", "")]
				get {
					const string __id = "getNoDocument.()Lcom/google/firebase/firestore/proto/NoDocument;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.NoDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the builder's current unknown-document value.
			/// </summary>
			public unsafe global::Com.Google.Firebase.Firestore.Proto.UnknownDocument UnknownDocument {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='getUnknownDocument' and count(parameter)=0]"
				[Register ("getUnknownDocument", "()Lcom/google/firebase/firestore/proto/UnknownDocument;", "")]
				get {
					const string __id = "getUnknownDocument.()Lcom/google/firebase/firestore/proto/UnknownDocument;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.UnknownDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='mergeNoDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.NoDocument']]"
			[Register ("mergeNoDocument", "(Lcom/google/firebase/firestore/proto/NoDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder MergeNoDocument (global::Com.Google.Firebase.Firestore.Proto.NoDocument value)
			{
				// Merges the given NoDocument into the field following protobuf merge rules,
				// combining it with the value already set instead of replacing it outright as
				// SetNoDocument does.
				const string __id = "mergeNoDocument.(Lcom/google/firebase/firestore/proto/NoDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Virtual call that changes the builder and returns it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='mergeUnknownDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.UnknownDocument']]"
			[Register ("mergeUnknownDocument", "(Lcom/google/firebase/firestore/proto/UnknownDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder MergeUnknownDocument (global::Com.Google.Firebase.Firestore.Proto.UnknownDocument value)
			{
				// Merge counterpart for field 3; it combines the argument with the builder's
				// current unknown-document value instead of overwriting it.
				const string __id = "mergeUnknownDocument.(Lcom/google/firebase/firestore/proto/UnknownDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='setHasCommittedMutations' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasCommittedMutations", "(Z)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder SetHasCommittedMutations (bool value)
			{
				// "(Z)" takes a Java boolean; the value is passed directly as a primitive
				// argument, so no null check is needed.
				const string __id = "setHasCommittedMutations.(Z)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JniArgumentValue constructor for bool stores the primitive, with no handle
				// involved.
				__args [0] = new JniArgumentValue (value);
				// Sets field 4 and returns the builder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='setNoDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.NoDocument']]"
			[Register ("setNoDocument", "(Lcom/google/firebase/firestore/proto/NoDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder SetNoDocument (global::Com.Google.Firebase.Firestore.Proto.NoDocument value)
			{
				// Replaces field 1 with the given message.
				const string __id = "setNoDocument.(Lcom/google/firebase/firestore/proto/NoDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='setNoDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.NoDocument.Builder']]"
			[Register ("setNoDocument", "(Lcom/google/firebase/firestore/proto/NoDocument$Builder;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder SetNoDocument (global::Com.Google.Firebase.Firestore.Proto.NoDocument.Builder builderForValue)
			{
				// Overload taking a NoDocument.Builder; in protobuf-lite the value is built from
				// that builder at the time of the call, so later changes to builderForValue do not
				// reach this field.
				const string __id = "setNoDocument.(Lcom/google/firebase/firestore/proto/NoDocument$Builder;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the nested builder's handle, or zero when null.
				__args [0] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
				// Virtual call; the return value is this builder, for chaining.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='setUnknownDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.UnknownDocument']]"
			[Register ("setUnknownDocument", "(Lcom/google/firebase/firestore/proto/UnknownDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder SetUnknownDocument (global::Com.Google.Firebase.Firestore.Proto.UnknownDocument value)
			{
				// Replaces field 3 with the given message.
				const string __id = "setUnknownDocument.(Lcom/google/firebase/firestore/proto/UnknownDocument;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.proto']/class[@name='MaybeDocument.Builder']/method[@name='setUnknownDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.proto.UnknownDocument.Builder']]"
			[Register ("setUnknownDocument", "(Lcom/google/firebase/firestore/proto/UnknownDocument$Builder;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;", "")]
			public unsafe global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder SetUnknownDocument (global::Com.Google.Firebase.Firestore.Proto.UnknownDocument.Builder builderForValue)
			{
				// Builder overload for field 3; like the NoDocument version, it takes the value as
				// built at the time of the call.
				const string __id = "setUnknownDocument.(Lcom/google/firebase/firestore/proto/UnknownDocument$Builder;)Lcom/google/firebase/firestore/proto/MaybeDocument$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the nested builder's handle, or zero when null.
				__args [0] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns this builder wrapped for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Proto.MaybeDocument.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
