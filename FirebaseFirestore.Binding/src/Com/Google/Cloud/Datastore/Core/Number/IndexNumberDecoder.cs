/*
 * Exposes a Java number-decoder object to managed code through JNI. Each Java method has two
 * paths. A public managed member looks the method up by name and JNI signature in the shared
 * _members table and calls it virtually on the Java peer. A static n_ callback, reached through a
 * lazily built handler delegate, lets Java route calls into a managed subclass override. The
 * managed wrapper stores no decoder state: Decode, Reset and the result getters all act on the
 * Java instance behind Handle, and Decode copies its byte buffer across the boundary in both
 * directions.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Cloud.Datastore.Core.Number
{
	[global::Android.Runtime.Register ("com/google/cloud/datastore/core/number/IndexNumberDecoder", DoNotGenerateAcw=true)]
	public class IndexNumberDecoder : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table per type, keyed by the Java class name. Every member below resolves its
		/// Java method through it, so this string must match the registered Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/cloud/datastore/core/number/IndexNumberDecoder", typeof (IndexNumberDecoder));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table.
		/// </summary>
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

		/// <summary>
		/// Both threshold members report this binding's own Java class and managed type to the base
		/// Java.Lang.Object. The base class uses them to tell a plain peer of this class from a
		/// managed subclass.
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle.
		/// </summary>
		protected IndexNumberDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]

		public unsafe IndexNumberDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Handle is already set when the wrapper is being bound to an existing Java instance,
			// so only a still-empty wrapper goes on to create one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// GetType is passed so a managed subclass is matched to its own Java class. The
			// returned local reference goes to SetHandle with TransferLocalRef, so this wrapper
			// owns it before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate, built on first request by the handler below and reused after that.
		/// </summary>
		static Delegate cb_isResultDouble;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsResultDouble; the runtime asks it for the native
		/// entry point when a managed subclass overrides isResultDouble.
		/// </summary>
		static Delegate GetIsResultDoubleHandler ()
		{
			if (cb_isResultDouble == null)
				cb_isResultDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResultDouble);
			return cb_isResultDouble;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed wrapper for the Java this without taking
		/// ownership of the handle, then reads the property, so a subclass override is what
		/// answers.
		/// </summary>
		static bool n_IsResultDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsResultDouble;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual call to the Java method isResultDouble with signature ()Z.
		/// </summary>
		public virtual unsafe bool IsResultDouble {
			[global::Android.Runtime.Register ("isResultDouble", "()Z", "GetIsResultDoubleHandler")]
			get {
				const string __id = "isResultDouble.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}


		static Delegate cb_isResultLong;
#pragma warning disable 0169
		static Delegate GetIsResultLongHandler ()
		{
			if (cb_isResultLong == null)
				cb_isResultLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResultLong);
			return cb_isResultLong;
		}

		static bool n_IsResultLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsResultLong;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as IsResultDouble, bound to the Java method isResultLong.
		/// </summary>
		public virtual unsafe bool IsResultLong {
			[global::Android.Runtime.Register ("isResultLong", "()Z", "GetIsResultLongHandler")]
			get {
				const string __id = "isResultLong.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}


		static Delegate cb_decode_ZarrayBI;
#pragma warning disable 0169
		static Delegate GetDecode_ZarrayBIHandler ()
		{
			if (cb_decode_ZarrayBI == null)
				cb_decode_ZarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, int, int>) n_Decode_ZarrayBI);
			return cb_decode_ZarrayBI;
		}

		/// <summary>
		/// Java passes its own byte array, and a managed copy is made for the possibly overridden
		/// Decode to work on. The copy is then written back, so bytes changed in managed code reach
		/// the Java caller; a null array skips the write-back.
		/// </summary>
		static int n_Decode_ZarrayBI (IntPtr jnienv, IntPtr native__this, bool descending, IntPtr native_buffer, int offset)
		{
			global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Decode (descending, buffer, offset);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a fresh Java copy of buffer along with descending and offset, and returns the int
		/// that the Java decode method returns.
		/// </summary>
		[global::Android.Runtime.Register ("decode", "(Z[BI)I", "GetDecode_ZarrayBIHandler")]
		public virtual unsafe int Decode (bool descending, global::System.Byte[] buffer, int offset)
		{
			const string __id = "decode.(Z[BI)I";
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				// Arguments follow the order of the signature (Z[BI)I: boolean, byte array, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (descending);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (offset);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws. Bytes written on the Java side are copied
				// back into buffer before the local reference to the Java array is released; with
				// a null buffer neither step happens.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}


		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Routes a Java call of reset to the managed Reset, which a subclass may override.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java reset method on the peer; the wrapper holds nothing of its own to
		/// clear.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}


		static Delegate cb_resultAsDouble;
#pragma warning disable 0169
		static Delegate GetResultAsDoubleHandler ()
		{
			if (cb_resultAsDouble == null)
				cb_resultAsDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_ResultAsDouble);
			return cb_resultAsDouble;
		}

		static double n_ResultAsDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultAsDouble ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the double from the Java resultAsDouble method through a virtual call on the
		/// peer.
		/// </summary>
		[global::Android.Runtime.Register ("resultAsDouble", "()D", "GetResultAsDoubleHandler")]
		public virtual unsafe double ResultAsDouble ()
		{
			const string __id = "resultAsDouble.()D";
			double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			return __rm;
		}


		static Delegate cb_resultAsLong;
#pragma warning disable 0169
		static Delegate GetResultAsLongHandler ()
		{
			if (cb_resultAsLong == null)
				cb_resultAsLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_ResultAsLong);
			return cb_resultAsLong;
		}

		static long n_ResultAsLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Cloud.Datastore.Core.Number.IndexNumberDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultAsLong ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()J signature makes the Java return value be read as a 64-bit long.
		/// </summary>
		[global::Android.Runtime.Register ("resultAsLong", "()J", "GetResultAsLongHandler")]
		public virtual unsafe long ResultAsLong ()
		{
			const string __id = "resultAsLong.()J";
			long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

	}
}
