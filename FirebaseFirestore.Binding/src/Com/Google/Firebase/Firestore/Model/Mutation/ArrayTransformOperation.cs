/*
 * Exposes a Java array-transform operation class and its two nested kinds, Remove and Union, to
 * managed code as JNI peer wrappers. Each class keeps its own static _members table built from its
 * Java class name. The overridden JniPeerMembers, ThresholdClass and ThresholdType properties hand
 * that table to the base Object, so calls and type checks resolve against the matching Java class.
 * IsIdempotent reads a boolean from the Java object, and n_IsIdempotent routes calls made from
 * Java back into that managed property. ArrayTransformOperationInvoker gives the abstract type a
 * concrete managed class for wrapping Java instances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Model.Mutation {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation", DoNotGenerateAcw=true)]
	public abstract partial class ArrayTransformOperation : global::Java.Lang.Object {

		/// <summary>
		/// Holds the callback delegate. It is created on the first GetIsIdempotentHandler call and
		/// reused afterwards, so the wrapper is built only once.
		/// </summary>
		static Delegate cb_isIdempotent;
		internal static IntPtr class_ref {
			get {
				// Resolves the JNI class handle through _members, so every call sees the same Java
				// class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, lets the base Object tell whether a call targets this exact
		/// Java class or a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ArrayTransformOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		/// <summary>
		/// Named in the Register attribute on IsIdempotent; the runtime calls it to get the native
		/// callback when it binds isIdempotent for a managed subclass.
		/// </summary>
		static Delegate GetIsIdempotentHandler ()
		{
			if (cb_isIdempotent == null)
				cb_isIdempotent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdempotent);
			return cb_isIdempotent;
		}

		static bool n_IsIdempotent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference with the Java caller. GetObject finds or
			// creates the managed wrapper, and the virtual property then runs, so a managed
			// override supplies the answer.
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.Mutation.ArrayTransformOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdempotent;
		}

		public virtual unsafe bool IsIdempotent {
			[global::Android.Runtime.Register ("isIdempotent", "()Z", "GetIsIdempotentHandler")]
			get  {
				const string __id = "isIdempotent.()Z";
				// The id joins the method name with its JNI signature; "()Z" means no arguments
				// and a boolean result. The virtual invoke dispatches on the Java object's runtime
				// class.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation", typeof (ArrayTransformOperation));

		[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation$Remove", DoNotGenerateAcw = true)]
		public partial class Remove : global::Com.Google.Firebase.Firestore.Model.Mutation.ArrayTransformOperation {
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

			/// <summary>
			/// Protected and handle-based, so Remove is only ever a wrapper around a Java object
			/// that already exists.
			/// </summary>
			protected Remove (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{ }
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation$Remove", typeof (ArrayTransformOperation.Remove));
		}

		[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation$Union", DoNotGenerateAcw = true)]
		public partial class Union : global::Com.Google.Firebase.Firestore.Model.Mutation.ArrayTransformOperation {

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

			/// <summary>
			/// Like Remove, Union only wraps an existing Java handle and builds no Java object of
			/// its own.
			/// </summary>
			protected Union (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{ }
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation$Union", typeof (ArrayTransformOperation.Union));
		}
	}
	[global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation", DoNotGenerateAcw=true)]
	internal partial class ArrayTransformOperationInvoker : ArrayTransformOperation {
		/// <summary>
		/// Public, unlike the abstract class's constructor, so the runtime can instantiate this
		/// class to wrap a handle whose type is only known as the abstract class.
		/// </summary>
		public ArrayTransformOperationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/ArrayTransformOperation", typeof (ArrayTransformOperationInvoker));
	}
}
