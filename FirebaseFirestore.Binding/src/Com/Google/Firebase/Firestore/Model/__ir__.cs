/*
 * Exposes Java classes from the com.google.firebase.firestore.model package to managed code as
 * wrapper types whose members forward each call over JNI to the underlying Java object or class.
 * Each wrapper type holds one static JniPeerMembers table, built from the Java class name and the
 * managed type, and each forwarding member finds its Java target in that table by a
 * "name.signature" id string. Arguments go out as JNI handles, with a null wrapper sent as a Java
 * null reference, while strings and lists become temporary local references that are deleted in
 * finally blocks. Results come back as local references that GetObject, GetString, GetArray or
 * JavaList take over. Wrappers for existing Java objects are built through the (IntPtr,
 * JniHandleOwnership) constructors, and only DocumentCollections has a public constructor that
 * creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/Document", DoNotGenerateAcw=true)]
	public sealed class Document : global::Com.Google.Firebase.Firestore.Model.MaybeDocument {

		/// <summary>
		/// JNI handle of the Java Document class, taken from the shared _members table; it refers
		/// to the class itself, not to any instance, and is the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own member table, so that id lookups resolve against the
		/// Java Document class rather than against the MaybeDocument base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which Java
		/// class and which managed type this wrapper binds; both read from _members, so they cannot
		/// drift apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java Document reference; transfer says whether this wrapper takes
		/// ownership of javaReference, and so releases it later, or leaves it with the caller. It
		/// is internal, so outside code gets Document instances only from other calls such as
		/// DocumentSet.GetDocument.
		/// </summary>
		internal Document (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/method[@name='hasCommittedMutations' and count(parameter)=0]"
		public unsafe bool HasCommittedMutations {
			// Ties this getter to the Java method hasCommittedMutations with JNI signature ()Z, a
			// method taking no arguments and returning a Java boolean.
			[global::Android.Runtime.Register ("hasCommittedMutations", "()Z", "")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot; _members
				// uses it as the key to look up and cache the method ID, so it must match the Java
				// method exactly or the lookup fails when the getter first runs.
				const string __id = "hasCommittedMutations.()Z";
			
				// Dispatches virtually on the Java object with a null argument array, because the
				// method takes no parameters, and converts the returned jboolean to a C# bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/method[@name='hasLocalMutations' and count(parameter)=0]"
		public unsafe bool HasLocalMutations {
			// Bound to hasLocalMutations()Z, with the same shape as HasCommittedMutations.
			[global::Android.Runtime.Register ("hasLocalMutations", "()Z", "")]
			get {
				const string __id = "hasLocalMutations.()Z";
			
				// The value is fetched from Java on every access and never cached on the managed
				// side, so two reads can differ if the Java object changes between them.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/method[@name='hasPendingWrites' and count(parameter)=0]"
		public override unsafe bool HasPendingWrites {
			// Overrides the base-class property, yet the call still goes through this type's own
			// _members table, so the id must resolve on the Java Document class.
			[global::Android.Runtime.Register ("hasPendingWrites", "()Z", "")]
			get {
				const string __id = "hasPendingWrites.()Z";
			
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.FieldPath']]"
		[global::Android.Runtime.Register ("getFieldValue", "(Lcom/google/firebase/firestore/model/FieldPath;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetFieldValue (global::Com.Google.Firebase.Firestore.Model.FieldPath path)
		{
			// The Java method takes a FieldPath and returns java.lang.Object, so the managed
			// result is typed only as Java.Lang.Object and callers must cast or convert it
			// themselves.
			const string __id = "getFieldValue.(Lcom/google/firebase/firestore/model/FieldPath;)Ljava/lang/Object;";
			// Stack buffer with one slot for the single argument; it exists only for the duration
			// of this call, which is why the method is declared unsafe.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null path is sent as IntPtr.Zero, which Java sees as null; otherwise the wrapper's
			// existing handle is passed through.
			__args [0] = new global::Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
			// The call returns a JniObjectReference holding a local reference to the Java result.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetObject takes over that local reference (TransferLocalRef) and returns a managed
			// wrapper for it; a null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/method[@name='keyComparator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("keyComparator", "()Ljava/util/Comparator;", "")]
		public static unsafe global::Java.Util.IComparator KeyComparator ()
		{
			// Static method: the call goes through StaticMethods on the Java class, so no instance
			// is passed and the argument pointer is null.
			const string __id = "keyComparator.()Ljava/util/Comparator;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java Comparator comes back wrapped as IComparator, the same type
			// DocumentSet.EmptySet accepts.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared JNI member table for Document, pairing the Java class name with the managed type;
		/// every id string in this class is resolved and cached here. Being static readonly, it is
		/// built once and shared by all instances; the nested DocumentState class keeps a table of
		/// its own.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/firestore/model/Document", typeof (global::Com.Google.Firebase.Firestore.Model.Document));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/class[@name='DocumentState']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/model/Document$DocumentState", DoNotGenerateAcw=true)]
		public sealed class DocumentState : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/class[@name='DocumentState']/field[@name='COMMITTED_MUTATIONS']"
			[Register ("COMMITTED_MUTATIONS")]
			public static global::Com.Google.Firebase.Firestore.Model.Document.DocumentState CommittedMutations {
				// Reads the Java static field COMMITTED_MUTATIONS on every access; the id joins
				// the field name with its JNI type descriptor instead of a method signature.
				get {
					const string __id = "COMMITTED_MUTATIONS.Lcom/google/firebase/firestore/model/Document$DocumentState;";
		
					// GetObjectValue returns a local reference to the field's current value, which
					// the next line hands to GetObject.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document.DocumentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/class[@name='DocumentState']/field[@name='LOCAL_MUTATIONS']"
			[Register ("LOCAL_MUTATIONS")]
			public static global::Com.Google.Firebase.Firestore.Model.Document.DocumentState LocalMutations {
				// Same static-field read as CommittedMutations, against LOCAL_MUTATIONS.
				get {
					const string __id = "LOCAL_MUTATIONS.Lcom/google/firebase/firestore/model/Document$DocumentState;";
		
					// The field descriptor names the nested class with a $ separator, which is how
					// JNI spells nested classes.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document.DocumentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/class[@name='DocumentState']/field[@name='SYNCED']"
			[Register ("SYNCED")]
			public static global::Com.Google.Firebase.Firestore.Model.Document.DocumentState Synced {
				// Same pattern again for SYNCED, the last of the three constants this class
				// exposes.
				get {
					const string __id = "SYNCED.Lcom/google/firebase/firestore/model/Document$DocumentState;";
		
					// Each getter asks Java for the field again rather than holding a managed
					// copy, so nothing needs to be initialized before these properties are read.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document.DocumentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Refers to Document$DocumentState through the nested class's own _members table, not
			/// through the outer Document table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the nested table here keeps the Java.Lang.Enum base from resolving ids
			/// against the wrong class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java enum constant; there is no public constructor, so instances
			/// reach managed code only through the static getters, ValueOf and Values.
			/// </summary>
			internal DocumentState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/class[@name='DocumentState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/Document$DocumentState;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Model.Document.DocumentState ValueOf (string name)
			{
				// The signature takes a java.lang.String and returns the matching DocumentState
				// constant.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/Document$DocumentState;";
				// Creates a Java string local reference from the managed name; this method owns
				// that reference and deletes it in the finally block.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				// The try/finally deletes the string reference even when the Java call throws, for
				// example when valueOf is given a name that matches no constant of the Java enum.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// Static call on the enum class, passing the single string argument.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document.DocumentState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting only the temporary string reference leaves the returned constant
					// untouched, because GetObject has already taken over that separate reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='Document']/class[@name='DocumentState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/google/firebase/firestore/model/Document$DocumentState;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Model.Document.DocumentState[] Values ()
			{
				// values() returns a Java array of DocumentState, one element per constant.
				const string __id = "values.()[Lcom/google/firebase/firestore/model/Document$DocumentState;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes the array's local reference and builds a managed array of
				// DocumentState wrappers; the cast is needed because GetArray returns a general
				// Array.
				return (global::Com.Google.Firebase.Firestore.Model.Document.DocumentState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Firebase.Firestore.Model.Document.DocumentState));
			}

			/// <summary>
			/// Member table for the nested enum, keyed by the Java binary name with a $ between
			/// outer and nested class names.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/firestore/model/Document$DocumentState", typeof (global::Com.Google.Firebase.Firestore.Model.Document.DocumentState));
		}
	}


	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentCollections']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/DocumentCollections", DoNotGenerateAcw=true)]
	public class DocumentCollections : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java DocumentCollections class, from this type's member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's member table to the base, so ids resolve against
		/// DocumentCollections.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle and managed type used by the base to know which Java class this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Protected rather than internal because this class is not sealed, so managed subclasses
		/// must be able to wrap existing Java references through it.
		/// </summary>
		protected DocumentCollections (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentCollections']/constructor[@name='DocumentCollections' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DocumentCollections () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when this body runs, a Java object already backs this
			// wrapper; creating a second one would leave one of them unused, so the constructor
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins creating the Java object for the no-argument constructor; passing
				// GetType() instead of a fixed type lets a managed subclass be matched to its own
				// Java class.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Adopts the new local reference as this wrapper's handle before construction
				// finishes, so the managed and Java objects are already linked while the Java
				// constructor runs.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation by running the Java ()V constructor; it has to follow
				// SetHandle and use the same signature string as StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentCollections']/method[@name='emptyDocumentMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("emptyDocumentMap", "()Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public static unsafe global::Firebase.Database.Collection.ImmutableSortedMap EmptyDocumentMap ()
		{
			// Static factory returning com.google.firebase.database.collection.ImmutableSortedMap,
			// bound in managed code as Firebase.Database.Collection.ImmutableSortedMap.
			const string __id = "emptyDocumentMap.()Lcom/google/firebase/database/collection/ImmutableSortedMap;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java generics are erased from the signature, so the map comes back untyped and
			// callers must know its key and value types.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentCollections']/method[@name='emptyMaybeDocumentMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("emptyMaybeDocumentMap", "()Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public static unsafe global::Firebase.Database.Collection.ImmutableSortedMap EmptyMaybeDocumentMap ()
		{
			// Same call shape as EmptyDocumentMap; the two differ only in Java method name, since
			// their signatures are identical.
			const string __id = "emptyMaybeDocumentMap.()Lcom/google/firebase/database/collection/ImmutableSortedMap;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentCollections']/method[@name='emptyVersionMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("emptyVersionMap", "()Lcom/google/firebase/database/collection/ImmutableSortedMap;", "")]
		public static unsafe global::Firebase.Database.Collection.ImmutableSortedMap EmptyVersionMap ()
		{
			// Likewise for emptyVersionMap; each call asks Java again and wraps whatever map it
			// returns.
			const string __id = "emptyVersionMap.()Lcom/google/firebase/database/collection/ImmutableSortedMap;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for DocumentCollections, used by the constructor and by all three static
		/// factories.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/firestore/model/DocumentCollections", typeof (global::Com.Google.Firebase.Firestore.Model.DocumentCollections));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/DocumentKey", DoNotGenerateAcw=true)]
	public sealed class DocumentKey : global::Java.Lang.Object, global::Java.Lang.IComparable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/field[@name='KEY_FIELD_NAME']"
		[Register ("KEY_FIELD_NAME")]
		public const string KeyFieldName = (string) "__name__";
		/// <summary>
		/// JNI handle of the Java DocumentKey class, from this type's member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base this type's member table so ids resolve on DocumentKey.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle and managed type that identify what this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java DocumentKey; managed code obtains keys from the static factories
		/// below rather than by constructing them.
		/// </summary>
		internal DocumentKey (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='getPath' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.ResourcePath Path {
			// Getter bound to the Java method getPath, which returns a ResourcePath.
			[global::Android.Runtime.Register ("getPath", "()Lcom/google/firebase/firestore/model/ResourcePath;", "")]
			get {
				const string __id = "getPath.()Lcom/google/firebase/firestore/model/ResourcePath;";
			
				// Virtual call on the Java key; the local reference it returns is wrapped by
				// GetObject on the next line.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.ResourcePath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='comparator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("comparator", "()Ljava/util/Comparator;", "")]
		public static unsafe global::Java.Util.IComparator Comparator ()
		{
			// The id pairs comparator with a signature returning java.util.Comparator.
			const string __id = "comparator.()Ljava/util/Comparator;";
		
			// Static call with no arguments; the result is wrapped as IComparator below.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[global::Android.Runtime.Register ("compareTo", "(Lcom/google/firebase/firestore/model/DocumentKey;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object another)
		{
			// Implements Java.Lang.IComparable, whose parameter type is Java.Lang.Object, while
			// the JNI signature names DocumentKey; the other object's handle is passed as it is.
			const string __id = "compareTo.(Lcom/google/firebase/firestore/model/DocumentKey;)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((another == null) ? IntPtr.Zero : ((global::Java.Lang.Object) another).Handle);
			// The Java int is returned directly; by the Comparable contract it is negative, zero
			// or positive as this key sorts before, equal to or after the other.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='empty' and count(parameter)=0]"
		[global::Android.Runtime.Register ("empty", "()Lcom/google/firebase/firestore/model/DocumentKey;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.DocumentKey Empty ()
		{
			// Static factory with no arguments returning a DocumentKey.
			const string __id = "empty.()Lcom/google/firebase/firestore/model/DocumentKey;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='emptyKeySet' and count(parameter)=0]"
		[global::Android.Runtime.Register ("emptyKeySet", "()Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
		public static unsafe global::Firebase.Database.Collection.ImmutableSortedSet EmptyKeySet ()
		{
			// Returns an ImmutableSortedSet from the database collection package, untyped on the
			// managed side because the Java generics are erased.
			const string __id = "emptyKeySet.()Lcom/google/firebase/database/collection/ImmutableSortedSet;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='fromPath' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.ResourcePath']]"
		[global::Android.Runtime.Register ("fromPath", "(Lcom/google/firebase/firestore/model/ResourcePath;)Lcom/google/firebase/firestore/model/DocumentKey;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.DocumentKey FromPath (global::Com.Google.Firebase.Firestore.Model.ResourcePath path)
		{
			// Signature takes a ResourcePath and returns a DocumentKey.
			const string __id = "fromPath.(Lcom/google/firebase/firestore/model/ResourcePath;)Lcom/google/firebase/firestore/model/DocumentKey;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null path goes to Java as a null reference; otherwise the ResourcePath wrapper's
			// handle is passed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='fromPathString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromPathString", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/DocumentKey;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.DocumentKey FromPathString (string path)
		{
			const string __id = "fromPathString.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/DocumentKey;";
			// Creates a Java string local reference for path, owned by this method.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_path);
				// Static call passing the string; the returned key reference is wrapped before the
				// finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string reference whether or not the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='fromSegments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("fromSegments", "(Ljava/util/List;)Lcom/google/firebase/firestore/model/DocumentKey;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.DocumentKey FromSegments (global::System.Collections.Generic.IList<string> segments)
		{
			const string __id = "fromSegments.(Ljava/util/List;)Lcom/google/firebase/firestore/model/DocumentKey;";
			// ToLocalJniHandle produces a local reference to a Java list holding the managed
			// strings, which this method must delete afterwards.
			IntPtr native_segments = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (segments);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_segments);
				// Static call with the list as the single argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list reference in the finally block so it is freed even if the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='hasCollectionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasCollectionId", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasCollectionId (string collectionId)
		{
			// Instance method taking a java.lang.String and returning a boolean.
			const string __id = "hasCollectionId.(Ljava/lang/String;)Z";
			// Temporary Java string for the collection id, deleted in the finally block.
			IntPtr native_collectionId = global::Android.Runtime.JNIEnv.NewString (collectionId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_collectionId);
				// Virtual call on this key with the string argument; the jboolean comes back as a
				// bool without any wrapping.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the string reference on both the normal and the exceptional path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collectionId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentKey']/method[@name='isDocumentKey' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.ResourcePath']]"
		[global::Android.Runtime.Register ("isDocumentKey", "(Lcom/google/firebase/firestore/model/ResourcePath;)Z", "")]
		public static unsafe bool IsDocumentKey (global::Com.Google.Firebase.Firestore.Model.ResourcePath path)
		{
			// Static method taking a ResourcePath and returning a boolean.
			const string __id = "isDocumentKey.(Lcom/google/firebase/firestore/model/ResourcePath;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
			// Static calls use InvokeBooleanMethod on the class; there is no instance, so there is
			// no virtual dispatch to choose.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Member table for DocumentKey, resolving every id in this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/firestore/model/DocumentKey", typeof (global::Com.Google.Firebase.Firestore.Model.DocumentKey));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/DocumentSet", DoNotGenerateAcw=true)]
	public sealed class DocumentSet : global::Java.Lang.Object, global::Java.Lang.IIterable {

		/// <summary>
		/// JNI handle of the Java DocumentSet class, from this type's member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base this type's member table so ids resolve on DocumentSet.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle and managed type identifying what this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java DocumentSet; managed code gets one from EmptySet, Add or Remove.
		/// </summary>
		internal DocumentSet (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='getFirstDocument' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.Document FirstDocument {
			// Getter bound to getFirstDocument, returning a Document.
			[global::Android.Runtime.Register ("getFirstDocument", "()Lcom/google/firebase/firestore/model/Document;", "")]
			get {
				const string __id = "getFirstDocument.()Lcom/google/firebase/firestore/model/Document;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// If the Java method returns null, GetObject yields null rather than an empty
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='isEmpty' and count(parameter)=0]"
		public unsafe bool IsEmpty {
			// Getter bound to isEmpty()Z; read from Java on every access.
			[global::Android.Runtime.Register ("isEmpty", "()Z", "")]
			get {
				const string __id = "isEmpty.()Z";
			
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='getLastDocument' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.Document LastDocument {
			// Getter bound to getLastDocument, the counterpart of FirstDocument.
			[global::Android.Runtime.Register ("getLastDocument", "()Lcom/google/firebase/firestore/model/Document;", "")]
			get {
				const string __id = "getLastDocument.()Lcom/google/firebase/firestore/model/Document;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// As with FirstDocument, a null Java result becomes a null Document.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.Document']]"
		[global::Android.Runtime.Register ("add", "(Lcom/google/firebase/firestore/model/Document;)Lcom/google/firebase/firestore/model/DocumentSet;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.DocumentSet Add (global::Com.Google.Firebase.Firestore.Model.Document document)
		{
			// The Java method returns a DocumentSet, and this wrapper returns that result rather
			// than this, so callers should use the returned value.
			const string __id = "add.(Lcom/google/firebase/firestore/model/Document;)Lcom/google/firebase/firestore/model/DocumentSet;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null document is sent as a Java null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[global::Android.Runtime.Register ("contains", "(Lcom/google/firebase/firestore/model/DocumentKey;)Z", "")]
		public unsafe bool Contains (global::Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			// Looks up by DocumentKey and returns a boolean.
			const string __id = "contains.(Lcom/google/firebase/firestore/model/DocumentKey;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The key's handle is passed, or a Java null reference when key is null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='emptySet' and count(parameter)=1 and parameter[1][@type='java.util.Comparator']]"
		[global::Android.Runtime.Register ("emptySet", "(Ljava/util/Comparator;)Lcom/google/firebase/firestore/model/DocumentSet;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.DocumentSet EmptySet (global::Java.Util.IComparator comparator)
		{
			// Static factory taking the Comparator that the new set is built with, such as the one
			// from Document.KeyComparator.
			const string __id = "emptySet.(Ljava/util/Comparator;)Lcom/google/firebase/firestore/model/DocumentSet;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null comparator is sent to Java as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((comparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparator).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='getDocument' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[global::Android.Runtime.Register ("getDocument", "(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/Document;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.Document GetDocument (global::Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			// Signature takes a DocumentKey and returns a Document.
			const string __id = "getDocument.(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/Document;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A null Java result comes back as a null Document.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='getPredecessor' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[global::Android.Runtime.Register ("getPredecessor", "(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/Document;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.Document GetPredecessor (global::Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			// Same argument and return shape as GetDocument, against getPredecessor.
			const string __id = "getPredecessor.(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/Document;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned local reference is taken over and wrapped, or null if Java returned
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Document> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[global::Android.Runtime.Register ("indexOf", "(Lcom/google/firebase/firestore/model/DocumentKey;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			// Signature takes a DocumentKey and returns a Java int.
			const string __id = "indexOf.(Lcom/google/firebase/firestore/model/DocumentKey;)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			// The int is returned as the Java method produced it, with no translation of any
			// special value.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='iterator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "")]
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			// Implements Java.Lang.IIterable; the Java iterator is wrapped as IIterator and walked
			// with HasNext and Next.
			const string __id = "iterator.()Ljava/util/Iterator;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DocumentKey']]"
		[global::Android.Runtime.Register ("remove", "(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/DocumentSet;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.DocumentSet Remove (global::Com.Google.Firebase.Firestore.Model.DocumentKey key)
		{
			// Like Add, the Java method returns a DocumentSet, and that result is what callers
			// receive.
			const string __id = "remove.(Lcom/google/firebase/firestore/model/DocumentKey;)Lcom/google/firebase/firestore/model/DocumentSet;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null key goes to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			// Java method size()I; each call asks Java again.
			const string __id = "size.()I";
		
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='DocumentSet']/method[@name='toList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toList", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Document> ToList ()
		{
			// The signature returns a raw java.util.List because Java generics are erased, so the
			// element type is supplied on the managed side.
			const string __id = "toList.()Ljava/util/List;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// FromJniHandle takes over the local reference and presents it as IList<Document>.
			return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Document>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for DocumentSet, resolving every id in this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/firestore/model/DocumentSet", typeof (global::Com.Google.Firebase.Firestore.Model.DocumentSet));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/FieldPath", DoNotGenerateAcw=true)]
	public sealed class FieldPath : global::Com.Google.Firebase.Firestore.Model.BasePath {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/field[@name='EMPTY_PATH']"
		[Register ("EMPTY_PATH")]
		public static global::Com.Google.Firebase.Firestore.Model.FieldPath EmptyPath {
			// Reads the Java static field EMPTY_PATH on every access.
			get { 
				const string __id = "EMPTY_PATH.Lcom/google/firebase/firestore/model/FieldPath;";
				// GetObjectValue returns a local reference to the field value, which is wrapped on
				// the next line.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/field[@name='KEY_PATH']"
		[Register ("KEY_PATH")]
		public static global::Com.Google.Firebase.Firestore.Model.FieldPath KeyPath {
			// Same static-field read for KEY_PATH.
			get { 
				const string __id = "KEY_PATH.Lcom/google/firebase/firestore/model/FieldPath;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field's local reference is taken over and wrapped as a FieldPath.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// JNI handle of the Java FieldPath class, from this type's member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table rather than the BasePath one keeps ids resolving on FieldPath.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle and managed type identifying what this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java FieldPath; instances come from the static fields and factories.
		/// </summary>
		internal FieldPath (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='isKeyField' and count(parameter)=0]"
		public unsafe bool IsKeyField {
			// Getter bound to isKeyField()Z.
			[global::Android.Runtime.Register ("isKeyField", "()Z", "")]
			get {
				const string __id = "isKeyField.()Z";
			
				// Virtual call with no arguments; the result is read from Java on every access.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='canonicalString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canonicalString", "()Ljava/lang/String;", "")]
		public override unsafe string CanonicalString ()
		{
			// Overrides the base-class method but dispatches through this type's member table, so
			// the id must resolve on FieldPath.
			const string __id = "canonicalString.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString takes the returned local reference and converts the Java string into a
			// managed string.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='fromSegments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("fromSegments", "(Ljava/util/List;)Lcom/google/firebase/firestore/model/FieldPath;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath FromSegments (global::System.Collections.Generic.IList<string> segments)
		{
			const string __id = "fromSegments.(Ljava/util/List;)Lcom/google/firebase/firestore/model/FieldPath;";
			// Builds a local Java list reference from the managed segments, which this method
			// deletes afterwards.
			IntPtr native_segments = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (segments);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_segments);
				// Static call with the list; the resulting FieldPath reference is wrapped before
				// the finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='fromServerFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromServerFormat", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath FromServerFormat (string path)
		{
			const string __id = "fromServerFormat.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;";
			// Temporary Java string for the path text, owned and later deleted by this method.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_path);
				// Static call passing the string to fromServerFormat.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference on both the normal and the exceptional path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='fromSingleSegment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromSingleSegment", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath FromSingleSegment (string fieldName)
		{
			const string __id = "fromSingleSegment.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;";
			// Temporary Java string for the single field name.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				// Static call to fromSingleSegment with the one string argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference once the result has been wrapped.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Member table for FieldPath, resolving every id in this class, including its static
		/// fields.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/firestore/model/FieldPath", typeof (global::Com.Google.Firebase.Firestore.Model.FieldPath));
	}
}
