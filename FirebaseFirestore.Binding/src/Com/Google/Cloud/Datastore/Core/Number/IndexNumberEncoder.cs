/*
 * Binds two Java helper classes for numbers. IndexNumberEncoder has static methods that write a
 * long or a double into a caller's byte array at a given offset and return an int from Java. Each
 * such call copies the managed array into a new Java array, runs the static Java method, then
 * copies the Java array back so the caller sees the written bytes. NumberComparisonHelper exposes
 * Java constants and static comparisons over longs and doubles, passing plain values with no array
 * copying. Neither class keeps managed state.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Cloud.Datastore.Core.Number
{
	[global::Android.Runtime.Register ("com/google/cloud/datastore/core/number/IndexNumberEncoder", DoNotGenerateAcw=true)]
	public class IndexNumberEncoder : global::Java.Lang.Object {
		/// <summary>
		/// Static methods are resolved through this table by name and JNI signature, so the class
		/// name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/cloud/datastore/core/number/IndexNumberEncoder", typeof (IndexNumberEncoder));

		internal static IntPtr class_ref {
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
		/// Only a handle-wrapping constructor is bound, so managed code uses the static members and
		/// does not create an encoder.
		/// </summary>
		protected IndexNumberEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		/// <summary>
		/// Copied into managed code at compile time from the Java field MAX_ENCODED_BYTES, so
		/// reading it makes no JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_ENCODED_BYTES")]
		public const int MaxEncodedBytes = (int) 11;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.cloud.datastore.core.number']/class[@name='IndexNumberEncoder']/method[@name='encodeDouble' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='double'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("encodeDouble", "(ZD[BI)I", "")]
		public static unsafe int EncodeDouble (bool descending, double value, global::System.Byte[] buffer, int offset)
		{
			// Signature (ZD[BI)I: boolean descending, double value, byte array, int offset,
			// returning an int.
			const string __id = "encodeDouble.(ZD[BI)I";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (descending);
				__args [1] = new JniArgumentValue (value);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (offset);
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Placed in finally, so the copy-back and the release of the local Java array
				// reference run even if the Java method throws; a null buffer skips both.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.cloud.datastore.core.number']/class[@name='IndexNumberEncoder']/method[@name='encodeLong' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='long'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("encodeLong", "(ZJ[BI)I", "")]
		public static unsafe int EncodeLong (bool descending, long value, global::System.Byte[] buffer, int offset)
		{
			// Same steps as EncodeDouble, except the value slot carries a 64-bit long under
			// signature (ZJ[BI)I.
			const string __id = "encodeLong.(ZJ[BI)I";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (descending);
				__args [1] = new JniArgumentValue (value);
				__args [2] = new JniArgumentValue (native_buffer);
				__args [3] = new JniArgumentValue (offset);
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

	}

	[global::Android.Runtime.Register ("com/google/cloud/datastore/core/number/NumberComparisonHelper", DoNotGenerateAcw=true)]
	public sealed class NumberComparisonHelper : global::Java.Lang.Object {

		/// <summary>
		/// These constants are compiled into callers. The value 9.2233720368547758E+18 is 2^63,
		/// because long.MaxValue (2^63 − 1) has no exact double. So 2^63 serves as an exclusive
		/// upper bound, while −2^63 equals long.MinValue and is inclusive.
		/// </summary>
		[global::Android.Runtime.Register ("LONG_EXCLUSIVE_UPPER_BOUND_AS_DOUBLE")]
		public const double LongExclusiveUpperBoundAsDouble = 9.2233720368547758E+18;

		[global::Android.Runtime.Register ("LONG_INCLUSIVE_LOWER_BOUND_AS_DOUBLE")]
		public const double LongInclusiveLowerBoundAsDouble = -9.2233720368547758E+18;

		/// <summary>
		/// 9007199254740992 is 2^53. Every long from −2^53 to 2^53 converts to a double exactly,
		/// while 2^53 + 1 would round to 2^53.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_SAFE_LONG")]
		public const long MaxSafeLong = 9007199254740992L;

		[global::Android.Runtime.Register ("MIN_SAFE_LONG")]
		public const long MinSafeLong = -9007199254740992L;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/cloud/datastore/core/number/NumberComparisonHelper", typeof (NumberComparisonHelper));

		internal static IntPtr class_ref {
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
		/// Internal constructor only; the sealed type is used through its static members.
		/// </summary>
		internal NumberComparisonHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.cloud.datastore.core.number']/class[@name='NumberComparisonHelper']/method[@name='compareLongs' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("compareLongs", "(JJ)I", "")]
		public static unsafe int CompareLongs (long leftLong, long rightLong)
		{
			// Both longs cross JNI as plain 64-bit arguments, and the int result comes straight
			// from the Java compareLongs method.
			const string __id = "compareLongs.(JJ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (leftLong);
			__args [1] = new JniArgumentValue (rightLong);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.cloud.datastore.core.number']/class[@name='NumberComparisonHelper']/method[@name='firestoreCompareDoubleWithLong' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("firestoreCompareDoubleWithLong", "(DJ)I", "")]
		public static unsafe int FirestoreCompareDoubleWithLong (double doubleValue, long longValue)
		{
			// The double and the long are passed without conversion, so any rounding or range
			// handling happens in the Java method, not here.
			const string __id = "firestoreCompareDoubleWithLong.(DJ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (doubleValue);
			__args [1] = new JniArgumentValue (longValue);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.cloud.datastore.core.number']/class[@name='NumberComparisonHelper']/method[@name='firestoreCompareDoubles' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("firestoreCompareDoubles", "(DD)I", "")]
		public static unsafe int FirestoreCompareDoubles (double leftDouble, double rightDouble)
		{
			// Both values cross as double arguments, so NaN and signed zero reach the Java side
			// bit for bit.
			const string __id = "firestoreCompareDoubles.(DD)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (leftDouble);
			__args [1] = new JniArgumentValue (rightDouble);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

	}
}
