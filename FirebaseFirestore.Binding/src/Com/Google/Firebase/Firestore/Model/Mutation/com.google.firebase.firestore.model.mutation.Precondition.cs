/*
 * Wraps the Java Precondition class, which has both static factories and instance queries. The
 * static side is reached without an instance: the None field, and the InvokeExists and
 * InvokeUpdateTime factories that return new Precondition wrappers. The instance side reads
 * Exists, IsNone and UpdateTime, and IsValidFor checks a MaybeDocument on the Java side. Every
 * member reaches Java through the single _members table; reads of objects take over the returned
 * local reference in the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/Precondition", DoNotGenerateAcw=true)]
	public sealed partial class Precondition : global::Java.Lang.Object {
		
		/// <summary>
		/// Java class handle from the member table, used for class-level lookups and not tied to
		/// any instance.
		/// </summary>
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two report this binding's Java class and managed type to the base class so it can
		/// compare them with the runtime type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition None {
			get {
				// Static field id in "NAME.type" form; the read needs no instance.
				const string __id = "NONE.Lcom/google/firebase/firestore/model/mutation/Precondition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read of None fetches the field again and wraps it anew; the wrapper owns
				// the local reference it was given.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/method[@name='getExists' and count(parameter)=0]"
		public unsafe global::Java.Lang.Boolean? Exists {
			[Register ("getExists", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getExists.()Ljava/lang/Boolean;";
				// Returns a boxed Java Boolean rather than a primitive, so the result can be null
				// when Java returns null, as the nullable return type allows.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/method[@name='isNone' and count(parameter)=0]"
		public unsafe bool IsNone {
			[Register ("isNone", "()Z", "")]
			get {
				const string __id = "isNone.()Z";
				try {
					// The primitive boolean result needs no reference handling.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/method[@name='getUpdateTime' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.SnapshotVersion UpdateTime {
			[Register ("getUpdateTime", "()Lcom/google/firebase/firestore/model/SnapshotVersion;", "")]
			get {
				const string __id = "getUpdateTime.()Lcom/google/firebase/firestore/model/SnapshotVersion;";
				// The SnapshotVersion local reference passes to the returned wrapper, which owns
				// it from here on.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.SnapshotVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/method[@name='exists' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("exists", "(Z)Lcom/google/firebase/firestore/model/mutation/Precondition;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition InvokeExists (bool exists)
		{
			// Static factory: the argument slot carries the primitive bool directly, with no
			// handle conversion.
			const string __id = "exists.(Z)Lcom/google/firebase/firestore/model/mutation/Precondition;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (exists);
			// StaticMethods calls on the class, not on this object, so no Precondition instance is
			// needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/method[@name='isValidFor' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.MaybeDocument']]"
		[Register ("isValidFor", "(Lcom/google/firebase/firestore/model/MaybeDocument;)Z", "")]
		public unsafe bool IsValidFor (global::Com.Google.Firebase.Firestore.Model.MaybeDocument? maybeDoc)
		{
			const string __id = "isValidFor.(Lcom/google/firebase/firestore/model/MaybeDocument;)Z";
			// A null document is passed to Java as a null reference through IntPtr.Zero.
			IntPtr native_maybeDoc = maybeDoc == null ? IntPtr.Zero : ((global::Java.Lang.Object) maybeDoc).Handle;
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_maybeDoc);
			// The Java method runs on this precondition with the one document argument, and its
			// boolean answer is returned as is.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='Precondition']/method[@name='updateTime' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.SnapshotVersion']]"
		[Register ("updateTime", "(Lcom/google/firebase/firestore/model/SnapshotVersion;)Lcom/google/firebase/firestore/model/mutation/Precondition;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition InvokeUpdateTime (global::Com.Google.Firebase.Firestore.Model.SnapshotVersion? version)
		{
			const string __id = "updateTime.(Lcom/google/firebase/firestore/model/SnapshotVersion;)Lcom/google/firebase/firestore/model/mutation/Precondition;";
			// A null version becomes IntPtr.Zero and reaches Java as null.
			IntPtr native_version = version == null ? IntPtr.Zero : ((global::Java.Lang.Object) version).Handle;
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_version);
			// Called on the class; the new Precondition comes back as a local reference wrapped
			// below.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps an existing Java Precondition; transfer decides who owns the reference.
		/// </summary>
		internal Precondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the Precondition Java class; it serves static and instance lookups
		/// alike.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/Precondition", typeof (Precondition));
	}
}
