/*
 * Exposes the Java enum nested in `DocumentViewChange` that labels a change as metadata, modified,
 * added or removed. Each static property reads the Java enum constant from the static field table
 * on every access and wraps it. ValueOf and Values forward to the enum's standard static methods:
 * lookup by name, and the full list of constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core
{
	public partial class DocumentViewChange : Java.Lang.Object
	{
		[Register("com/google/firebase/firestore/core/DocumentViewChange$Type", DoNotGenerateAcw = true)]
		public sealed class Type : Java.Lang.Enum
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/DocumentViewChange$Type", typeof(Type));

			/// <summary>
			/// The string given to GetObjectValue is the Java field name, a dot, then the field's
			/// JNI type descriptor.
			/// </summary>
			[Register("METADATA")]
			public static Type Metadata
			{
				get { return GetObject<Type>(_members.StaticFields.GetObjectValue("METADATA.Lcom/google/firebase/firestore/core/DocumentViewChange$Type;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register("MODIFIED")]
			public static Type Modified
			{
				get { return GetObject<Type>(_members.StaticFields.GetObjectValue("MODIFIED.Lcom/google/firebase/firestore/core/DocumentViewChange$Type;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register("ADDED")]
			public static Type Added
			{
				get { return GetObject<Type>(_members.StaticFields.GetObjectValue("ADDED.Lcom/google/firebase/firestore/core/DocumentViewChange$Type;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register("REMOVED")]
			public static Type Removed
			{
				get { return GetObject<Type>(_members.StaticFields.GetObjectValue("REMOVED.Lcom/google/firebase/firestore/core/DocumentViewChange$Type;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal Type(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Java's `valueOf` throws IllegalArgumentException when no constant has this exact
			/// name, and NullPointerException for a null name.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/core/DocumentViewChange$Type;", "")]
			public static unsafe Type ValueOf(string name)
			{
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					var reference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/core/DocumentViewChange$Type;", args);
					return GetObject<Type>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Frees the temporary Java string whether the lookup succeeded or threw.
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			[Register("values", "()[Lcom/google/firebase/firestore/core/DocumentViewChange$Type;", "")]
			public static unsafe Type[] Values()
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/google/firebase/firestore/core/DocumentViewChange$Type;", null);
				// Builds a new managed array of wrappers in Java declaration order, which is the
				// order `values()` returns.
				return (Type[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(Type));
			}
		}
	}
}
