/*
 * Lets managed code work with Firestore's Java Transaction.Function callback type through the
 * IFunction interface, whose single Apply method takes a Transaction and returns a Java object.
 * IFunctionInvoker wraps a Java object that implements the interface. Managed calls to its Apply
 * go to the Java method over JNI. In the other direction, Java reaches a managed implementation
 * through the static handler named in Apply's Register attribute, which finds the managed peer and
 * calls its Apply.
 */
using System;
using Android.Runtime;

namespace Firebase.Firestore {
	public partial class Transaction {
		[global::Android.Runtime.Register ("com/google/firebase/firestore/Transaction$Function", "", "Firebase.Firestore.Transaction/IFunctionInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string[]{ "TResult" })]
		public interface IFunction : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.Register ("apply", "(Lcom/google/firebase/firestore/Transaction;)Ljava/lang/Object;", "GetApply_Lcom_google_firebase_firestore_Transaction_Handler:Firebase.Firestore.Transaction/IFunctionInvoker, FirebaseFirestore.Binding")]
			global::Java.Lang.Object? Apply (global::Firebase.Firestore.Transaction? p0);
		}

		[global::Android.Runtime.Register ("com/google/firebase/firestore/Transaction$Function", DoNotGenerateAcw=true)]
		internal class IFunctionInvoker : global::Java.Lang.Object, IFunction {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class. It is taken in the
			/// constructor and released in Dispose, and Apply resolves its method ID against it.
			/// </summary>
			IntPtr class_ref;

			public static new IFunction? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject <global::Firebase.Firestore.Transaction.IFunction> (handle, transfer);
			}

			/// <summary>
			/// Fails early with InvalidCastException when the Java object does not implement the
			/// Function interface, rather than failing at the first JNI call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}'" +
						" to type 'com.google.firebase.firestore.Transaction.Function'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field means a second Dispose skips the delete, so the global
				// reference is released at most once.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}


			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which cannot be kept in a field. It is
				// promoted to a global reference and the local one is freed straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_apply_Lcom_google_firebase_firestore_Transaction_;
#pragma warning disable 0169
			static Delegate GetApply_Lcom_google_firebase_firestore_Transaction_Handler ()
			{
				if (cb_apply_Lcom_google_firebase_firestore_Transaction_ == null)
					cb_apply_Lcom_google_firebase_firestore_Transaction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Apply_Lcom_google_firebase_firestore_Transaction_);
				return cb_apply_Lcom_google_firebase_firestore_Transaction_;
			}

			static IntPtr n_Apply_Lcom_google_firebase_firestore_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Firebase.Firestore.Transaction.IFunction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction.IFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Firebase.Firestore.Transaction p0 = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Apply (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per instance because it is looked up on this instance's
			/// class_ref, not on the interface class.
			/// </summary>
			IntPtr id_apply_Lcom_google_firebase_firestore_Transaction_;
			public unsafe global::Java.Lang.Object? Apply (global::Firebase.Firestore.Transaction? p0)
			{
				if (id_apply_Lcom_google_firebase_firestore_Transaction_ == IntPtr.Zero)
					id_apply_Lcom_google_firebase_firestore_Transaction_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/google/firebase/firestore/Transaction;)Ljava/lang/Object;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef hands the call's local reference to the returned wrapper, which
				// then owns it. A null result from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_apply_Lcom_google_firebase_firestore_Transaction_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Resolves the Function interface class. Validate checks handles against it, while
			/// Apply calls through the instance's class_ref instead.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Transaction$Function", typeof (IFunctionInvoker));
		}
	}
}
