/*
 * Managed wrappers for the Java WatchChange class and its nested types, which carry document,
 * existence-filter and target updates. Each class keeps one static XAPeerMembers keyed by its JNI
 * class name, and its class handle, threshold values and every Java call go through that table.
 * Public constructors turn their managed arguments into JNI values, create the Java object, and
 * bind this peer to it through a Start, SetHandle, Finish sequence. Property getters call the
 * matching Java getter each time they are read and wrap the returned reference, so nothing is
 * cached on the managed side. WatchTargetChangeType exposes the Java enum's constants and its
 * valueOf and values methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Remote {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='WatchChange']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/WatchChange", DoNotGenerateAcw=true)]
	public abstract class WatchChange : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle for the Java WatchChange class, taken from the shared _members
		/// table rather than looked up again on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's member table, so method and field
		/// lookups resolve against the WatchChange JNI class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this binding
		/// stands for, which lets the base runtime tell an instance of this exact binding apart
		/// from a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and is the path used when a Java reference is turned into
		/// a managed peer. The transfer value decides whether this peer takes over the incoming
		/// reference.
		/// </summary>
		protected WatchChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The member table keyed by the JNI name. Its string must match the Java class exactly, or
		/// every lookup through it fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/WatchChange", typeof (WatchChange));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='WatchChange.DocumentChange']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/WatchChange$DocumentChange", DoNotGenerateAcw=true)]
		public sealed class DocumentChange : global::Com.Google.Firebase.Firestore.Remote.WatchChange {
			/// <summary>
			/// Uses new to hide the outer class_ref, so code inside DocumentChange gets the handle
			/// of the nested Java class and not the WatchChange handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java DocumentChange reference is wrapped. It does not create a
			/// Java object.
			/// </summary>
			internal DocumentChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the Java DocumentChange from two lists of target ids, a key and a possibly
			/// null document. The lists need temporary JNI references, which are released whether
			/// or not creation succeeds.
			/// </summary>
			[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/MaybeDocument;)V", "")]
			public unsafe DocumentChange (global::System.Collections.Generic.IList<global::Java.Lang.Integer> updatedTargetIds, global::System.Collections.Generic.IList<global::Java.Lang.Integer> removedTargetIds, global::Com.Google.Firebase.Firestore.Model.DocumentKey key, global::Com.Google.Firebase.Firestore.Model.MaybeDocument document) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The JNI constructor signature. Its parameter order (List, List, DocumentKey,
				// MaybeDocument) must match the __args slots filled below.
				const string __id = "(Ljava/util/List;Ljava/util/List;Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/MaybeDocument;)V";

				// If a Java handle is already attached to this peer, a Java object already exists,
				// and creating a second one would leave the first without a managed peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Each managed list becomes a local JNI reference to a java.util.List. Both
				// references are deleted in the finally block, so they do not pile up in the local
				// reference table.
				IntPtr native_updatedTargetIds = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (updatedTargetIds);
				IntPtr native_removedTargetIds = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (removedTargetIds);
				try {
					// The argument array lives on the stack only for this call. Slots 0 to 3 line
					// up with the four parameters in the signature.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_updatedTargetIds);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_removedTargetIds);
					// A null key or document is passed as IntPtr.Zero, which Java receives as
					// null.
					__args [2] = new global::Java.Interop.JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue ((document == null) ? IntPtr.Zero : document.Handle);
					// The runtime type of this is passed, so that a managed subclass can be
					// created through its own Java counterpart and not as a plain DocumentChange.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the new Java object to this peer. TransferLocalRef hands the local
					// reference over to the peer, which manages it from here on.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Must run after SetHandle. It completes the constructor call on the Java
					// object that is now attached to this peer.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Runs even if creation throws. The Java side holds its own references to the
					// lists by now, so the temporary local ones can go.
					JNIEnv.DeleteLocalRef (native_updatedTargetIds);
					JNIEnv.DeleteLocalRef (native_removedTargetIds);
				}
			}

			/// <summary>
			/// Each read calls Java getDocumentKey again and may return a different managed wrapper
			/// for the same Java object.
			/// </summary>
			public unsafe global::Com.Google.Firebase.Firestore.Model.DocumentKey DocumentKey {
				[Register ("getDocumentKey", "()Lcom/google/firebase/firestore/model/DocumentKey;", "")]
				get {
					const string __id = "getDocumentKey.()Lcom/google/firebase/firestore/model/DocumentKey;";
					// Calls the method through virtual dispatch with no arguments, so a Java
					// subclass override would be honored.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned local reference, or returns null if Java returned null,
					// and takes ownership of the local reference so it gets released.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Com.Google.Firebase.Firestore.Model.MaybeDocument NewDocument {
				[Register ("getNewDocument", "()Lcom/google/firebase/firestore/model/MaybeDocument;", "")]
				get {
					const string __id = "getNewDocument.()Lcom/google/firebase/firestore/model/MaybeDocument;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.MaybeDocument> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTargetIds {
				[Register ("getRemovedTargetIds", "()Ljava/util/List;", "")]
				get {
					const string __id = "getRemovedTargetIds.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as an IList of Integer. Reads go through
					// that wrapper rather than a managed snapshot.
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> UpdatedTargetIds {
				[Register ("getUpdatedTargetIds", "()Ljava/util/List;", "")]
				get {
					const string __id = "getUpdatedTargetIds.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The member table for the nested Java class. The $ in the name is how JNI spells a
			/// nested class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/WatchChange$DocumentChange", typeof (DocumentChange));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='WatchChange.ExistenceFilterWatchChange']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/WatchChange$ExistenceFilterWatchChange", DoNotGenerateAcw=true)]
		public sealed class ExistenceFilterWatchChange : global::Com.Google.Firebase.Firestore.Remote.WatchChange {
			/// <summary>
			/// Hides the outer class_ref, so this class reports the ExistenceFilterWatchChange Java
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ExistenceFilterWatchChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Needs no try/finally, unlike the list-taking constructors, because both arguments
			/// are passed as a primitive int and an existing peer handle, with no temporary JNI
			/// references.
			/// </summary>
			[Register (".ctor", "(ILcom/google/firebase/firestore/remote/ExistenceFilter;)V", "")]
			public unsafe ExistenceFilterWatchChange (int targetId, global::Com.Google.Firebase.Firestore.Remote.ExistenceFilter existenceFilter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(ILcom/google/firebase/firestore/remote/ExistenceFilter;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The target id goes to Java as a JNI int, by value.
				__args [0] = new global::Java.Interop.JniArgumentValue (targetId);
				__args [1] = new global::Java.Interop.JniArgumentValue ((existenceFilter == null) ? IntPtr.Zero : existenceFilter.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			public unsafe global::Com.Google.Firebase.Firestore.Remote.ExistenceFilter ExistenceFilter {
				[Register ("getExistenceFilter", "()Lcom/google/firebase/firestore/remote/ExistenceFilter;", "")]
				get {
					const string __id = "getExistenceFilter.()Lcom/google/firebase/firestore/remote/ExistenceFilter;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.ExistenceFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe int TargetId {
				[Register ("getTargetId", "()I", "")]
				get {
					const string __id = "getTargetId.()I";
					// The int comes back directly from JNI, so there is no reference to wrap or
					// release.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Member table for the ExistenceFilterWatchChange Java class, used by every call in
			/// this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/WatchChange$ExistenceFilterWatchChange", typeof (ExistenceFilterWatchChange));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='WatchChange.WatchTargetChange']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/WatchChange$WatchTargetChange", DoNotGenerateAcw=true)]
		public sealed class WatchTargetChange : global::Com.Google.Firebase.Firestore.Remote.WatchChange {
			/// <summary>
			/// Hides the outer class_ref, so this class reports the WatchTargetChange Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WatchTargetChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The shortest of three overloads, taking a change type and target ids. Only the id
			/// list needs a temporary JNI reference, which is freed in finally.
			/// </summary>
			[Register (".ctor", "(Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;Ljava/util/List;)V", "")]
			public unsafe WatchTargetChange (global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType changeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer> targetIds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;Ljava/util/List;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				IntPtr native_targetIds = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (targetIds);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((changeType == null) ? IntPtr.Zero : changeType.Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_targetIds);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_targetIds);
				}
			}

			/// <summary>
			/// Same as the two-argument overload plus a resume token in slot 2. A null token
			/// reaches Java as null.
			/// </summary>
			[Register (".ctor", "(Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;Ljava/util/List;Lcom/google/protobuf/ByteString;)V", "")]
			public unsafe WatchTargetChange (global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType changeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer> targetIds, global::Xamarin.Protobuf.Lite.ByteString resumeToken) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;Ljava/util/List;Lcom/google/protobuf/ByteString;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				IntPtr native_targetIds = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (targetIds);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue ((changeType == null) ? IntPtr.Zero : changeType.Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_targetIds);
					__args [2] = new global::Java.Interop.JniArgumentValue ((resumeToken == null) ? IntPtr.Zero : resumeToken.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_targetIds);
				}
			}

			/// <summary>
			/// Same as the three-argument overload plus a gRPC Status cause in slot 3. A null cause
			/// reaches Java as null.
			/// </summary>
			[Register (".ctor", "(Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;Ljava/util/List;Lcom/google/protobuf/ByteString;Lio/grpc/Status;)V", "")]
			public unsafe WatchTargetChange (global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType changeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer> targetIds, global::Xamarin.Protobuf.Lite.ByteString resumeToken, global::Xamarin.Grpc.Status cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;Ljava/util/List;Lcom/google/protobuf/ByteString;Lio/grpc/Status;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				IntPtr native_targetIds = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (targetIds);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue ((changeType == null) ? IntPtr.Zero : changeType.Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_targetIds);
					__args [2] = new global::Java.Interop.JniArgumentValue ((resumeToken == null) ? IntPtr.Zero : resumeToken.Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_targetIds);
				}
			}

			/// <summary>
			/// Returns the Java getCause value. This is null whenever Java returns null, for
			/// example if the object was built through an overload with no cause argument.
			/// </summary>
			public unsafe global::Xamarin.Grpc.Status Cause {
				[Register ("getCause", "()Lio/grpc/Status;", "")]
				get {
					const string __id = "getCause.()Lio/grpc/Status;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType ChangeType {
				[Register ("getChangeType", "()Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;", "")]
				get {
					const string __id = "getChangeType.()Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Xamarin.Protobuf.Lite.ByteString ResumeToken {
				[Register ("getResumeToken", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getResumeToken.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> TargetIds {
				[Register ("getTargetIds", "()Ljava/util/List;", "")]
				get {
					const string __id = "getTargetIds.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member table for the WatchTargetChange Java class, shared by its constructors and
			/// getters.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/WatchChange$WatchTargetChange", typeof (WatchTargetChange));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='WatchChange.WatchTargetChangeType']"
		[Register ("com/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType", DoNotGenerateAcw=true)]
		public sealed class WatchTargetChangeType : global::Java.Lang.Enum {
			/// <summary>
			/// Not marked new, because the base is Java.Lang.Enum and not WatchChange, so there is
			/// no inherited class_ref to hide.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "fallback implementations are allowed to be read by reflection code")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WatchTargetChangeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the Java enum. The static method and field lookups below resolve
			/// against it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType", typeof (WatchTargetChangeType));

			/// <summary>
			/// Looks up a constant by its Java name and wraps the result as a peer.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
				// Makes a local Java string from the managed name. It is deleted in finally once
				// valueOf has returned or thrown.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// A static call, so no instance is involved. The single argument slot holds
					// the Java string.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;", "")]
			public static unsafe global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType[] Values ()
			{
				const string __id = "values.()[Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed array of WatchTargetChangeType
				// peers, and takes over the array's local reference.
				return (global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType));
			}

			/// <summary>
			/// Each constant getter reads the Java static field through _members on every access
			/// and wraps the object it returns.
			/// </summary>
			[global::Android.Runtime.Register ("Added")]
			public static global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType? Added {
				get {
					const string __id = "Added.Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
		
					// GetObjectValue returns a fresh local reference, which GetObject below takes
					// over and releases.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Current")]
			public static global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType? Current {
				get {
					const string __id = "Current.Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NoChange")]
			public static global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType? NoChange {
				get {
					const string __id = "NoChange.Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Removed")]
			public static global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType? Removed {
				get {
					const string __id = "Removed.Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Reset constant the same way as the other constant getters. Compare values
			/// with the enum's own equality, not by managed reference.
			/// </summary>
			[global::Android.Runtime.Register ("Reset")]
			public static global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType? Reset {
				get {
					const string __id = "Reset.Lcom/google/firebase/firestore/remote/WatchChange$WatchTargetChangeType;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Remote.WatchChange.WatchTargetChangeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
