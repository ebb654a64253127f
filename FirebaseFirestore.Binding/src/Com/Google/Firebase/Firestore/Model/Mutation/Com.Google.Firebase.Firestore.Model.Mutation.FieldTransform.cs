/*
 * Exposes a Java FieldTransform to managed code as a sealed wrapper whose two read-only properties
 * forward to the Java getters getFieldPath and isIdempotent. Each read looks the method up through
 * the shared _members table, calls it on the wrapped Java instance, and turns an object result
 * into a managed peer. Instances come only from an existing Java handle through the internal
 * constructor, so managed code receives them rather than creating them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='FieldTransform']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/FieldTransform", DoNotGenerateAcw=true)]
	public sealed partial class FieldTransform : global::Java.Lang.Object {

		/// <summary>
		/// Per-type cache of JNI class and method IDs; the Java class name here must match the
		/// Register attribute on the class, or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/FieldTransform", typeof (FieldTransform));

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

		internal FieldTransform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='FieldTransform']/method[@name='getFieldPath' and count(parameter)=0]"
		[Register ("getFieldPath", "()Lcom/google/firebase/firestore/model/FieldPath;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath FieldPath {
			get {
				const string __id = "getFieldPath.()Lcom/google/firebase/firestore/model/FieldPath;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model.mutation']/class[@name='FieldTransform']/method[@name='isIdempotent' and count(parameter)=0]"
		[Register ("isIdempotent", "()Z", "")]
		public unsafe bool IsIdempotent {
			get {
				const string __id = "isIdempotent.()Z";

				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

	}
}
