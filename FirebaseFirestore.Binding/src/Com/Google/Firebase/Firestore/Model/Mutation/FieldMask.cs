/*
 * Wraps a Java field mask, which holds a set of FieldPath values. FromSet turns a managed
 * collection into a Java set, calls the static Java factory and wraps the returned mask. Mask
 * converts the Java set back into a managed ICollection. Covers asks the Java object whether a
 * given path is covered. The only constructor is internal, so callers obtain instances from
 * FromSet or from Java return values such as DeleteMutation.FieldMask.
 */
using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/FieldMask", DoNotGenerateAcw=true)]
	public sealed partial class FieldMask : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		internal FieldMask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		public unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Firebase.Firestore.Model.FieldPath> Mask {
			[global::Android.Runtime.Register ("getMask", "()Ljava/util/Set;", "")]
			get  {
				const string __id = "getMask.()Ljava/util/Set;";
				// JavaSet.FromJniHandle wraps the returned Java set as a managed collection and
				// takes ownership of its local reference.
				return global::Android.Runtime.JavaSet<Com.Google.Firebase.Firestore.Model.FieldPath>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("covers", "(Lcom/google/firebase/firestore/model/FieldPath;)Z", "")]
		public unsafe bool Covers (global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath)
		{
			const string __id = "covers.(Lcom/google/firebase/firestore/model/FieldPath;)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null path is passed to Java as a null reference rather than being rejected here.
			__args [0] = new Java.Interop.JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldPath).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("fromSet", "(Ljava/util/Set;)Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask FromSet (global::System.Collections.Generic.ICollection<global::Com.Google.Firebase.Firestore.Model.FieldPath> mask)
		{
			const string __id = "fromSet.(Ljava/util/Set;)Lcom/google/firebase/firestore/model/mutation/FieldMask;";
			// Builds a local JNI reference to a Java set holding the contents of mask, because the
			// Java factory accepts only a java.util.Set.
			IntPtr native_mask = global::Android.Runtime.JavaSet<Com.Google.Firebase.Firestore.Model.FieldPath>.ToLocalJniHandle (mask);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_mask);
				// A static call, so no instance is involved; the result is wrapped with ownership
				// of its local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws. This frees the local reference, so repeated
				// calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_mask);
			}
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/FieldMask", typeof (FieldMask));
	}
}
