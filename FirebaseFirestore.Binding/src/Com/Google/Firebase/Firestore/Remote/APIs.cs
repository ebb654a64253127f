/*
 * Exposes a Java TargetChange object to .NET as a sealed managed peer that holds a JNI reference
 * to it. The constructor builds the Java object from a resume token, a "current" flag and three
 * sorted document sets. Each property getter calls the Java getter with the same name and
 * signature. The constructor and every getter resolve their Java class and methods through one
 * shared static member table keyed by the JNI class name. Java objects that come back are wrapped
 * as managed peers, and each wrapper takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Remote {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/TargetChange", DoNotGenerateAcw=true)]
	public sealed class TargetChange : global::Java.Lang.Object {
		/// <summary>
		/// Single per-type table that binds the JNI class name to this managed type and caches
		/// method lookups; the constructor and every getter call through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/remote/TargetChange", typeof (TargetChange));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref, given to the Java.Lang.Object base class as the
		/// threshold class for this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; it reports the managed type registered with the
		/// member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer decides
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		internal TargetChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']/constructor[@name='TargetChange' and count(parameter)=5 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='boolean'] and parameter[3][@type='com.google.firebase.database.collection.ImmutableSortedSet'] and parameter[4][@type='com.google.firebase.database.collection.ImmutableSortedSet'] and parameter[5][@type='com.google.firebase.database.collection.ImmutableSortedSet']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/protobuf/ByteString;ZLcom/google/firebase/database/collection/ImmutableSortedSet;Lcom/google/firebase/database/collection/ImmutableSortedSet;Lcom/google/firebase/database/collection/ImmutableSortedSet;)V", "")]
		public unsafe TargetChange (global::Xamarin.Protobuf.Lite.ByteString resumeToken, bool current, global::Firebase.Database.Collection.ImmutableSortedSet addedDocuments, global::Firebase.Database.Collection.ImmutableSortedSet modifiedDocuments, global::Firebase.Database.Collection.ImmutableSortedSet removedDocuments)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature with ByteString, boolean (Z), three ImmutableSortedSet parameters and
			// a void return; it must match the Java constructor exactly for the lookup to succeed.
			const string __id = "(Lcom/google/protobuf/ByteString;ZLcom/google/firebase/database/collection/ImmutableSortedSet;Lcom/google/firebase/database/collection/ImmutableSortedSet;Lcom/google/firebase/database/collection/ImmutableSortedSet;)V";

			// A nonzero handle means a Java object is already attached, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null;
				// the same rule holds for the three sets below.
				__args [0] = new JniArgumentValue ((resumeToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resumeToken).Handle);
				__args [1] = new JniArgumentValue (current);
				__args [2] = new JniArgumentValue ((addedDocuments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addedDocuments).Handle);
				__args [3] = new JniArgumentValue ((modifiedDocuments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifiedDocuments).Handle);
				__args [4] = new JniArgumentValue ((removedDocuments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) removedDocuments).Handle);
				// Allocates the Java instance for the runtime type of this object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper and hands it the local reference before
				// the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the five arguments in __args.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']/method[@name='getAddedDocuments' and count(parameter)=0]"
				public unsafe global::Firebase.Database.Collection.ImmutableSortedSet AddedDocuments {
					[global::Android.Runtime.Register ("getAddedDocuments", "()Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
					get {
						// The lookup key is the method name and its JNI signature joined by a dot.
						const string __id = "getAddedDocuments.()Lcom/google/firebase/database/collection/ImmutableSortedSet;";
						try {
							// Calls the Java getter through virtual dispatch and wraps the result;
							// TransferLocalRef makes the wrapper own the local reference, and a
							// null Java result comes back as null.
							return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

						} finally {
						}
					}
				}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']/method[@name='isCurrent' and count(parameter)=0]"
		public unsafe bool IsCurrent {
			[global::Android.Runtime.Register ("isCurrent", "()Z", "")]
			get {
				const string __id = "isCurrent.()Z";
				try {
					// The JNI boolean is returned as is, so no wrapper or reference handling is
					// needed.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);

				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']/method[@name='getModifiedDocuments' and count(parameter)=0]"
				public unsafe global::Firebase.Database.Collection.ImmutableSortedSet ModifiedDocuments {
					[global::Android.Runtime.Register ("getModifiedDocuments", "()Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
					get {
						const string __id = "getModifiedDocuments.()Lcom/google/firebase/database/collection/ImmutableSortedSet;";
						try {
							// Same pattern as AddedDocuments, with a different method name in the
							// key.
							return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

						} finally {
						}
					}
				}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']/method[@name='getRemovedDocuments' and count(parameter)=0]"
				public unsafe global::Firebase.Database.Collection.ImmutableSortedSet RemovedDocuments {
					[global::Android.Runtime.Register ("getRemovedDocuments", "()Lcom/google/firebase/database/collection/ImmutableSortedSet;", "")]
					get {
						const string __id = "getRemovedDocuments.()Lcom/google/firebase/database/collection/ImmutableSortedSet;";
						try {
							// Same pattern as AddedDocuments; the result is a new wrapper that
							// owns its local reference.
							return global::Java.Lang.Object.GetObject<global::Firebase.Database.Collection.ImmutableSortedSet>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

						} finally {
						}
					}
				}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.remote']/class[@name='TargetChange']/method[@name='getResumeToken' and count(parameter)=0]"
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ResumeToken {
					[global::Android.Runtime.Register ("getResumeToken", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getResumeToken.()Lcom/google/protobuf/ByteString;";
						try {
							// Wraps the returned Java ByteString as the Xamarin.Protobuf.Lite type
							// this binding exposes.
							return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

						} finally {
						}
					}
				}
	}
}
