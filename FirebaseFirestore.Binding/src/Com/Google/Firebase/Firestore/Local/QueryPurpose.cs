/*
 * Exposes the Java QueryPurpose enum to managed code. Three static properties read its constants
 * from Java static fields, ValueOf finds a constant by name, and Values returns them all as a
 * managed array. Each property access reads the Java field again through the shared _members
 * table, so no managed copy of the constants is kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryPurpose']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/QueryPurpose", DoNotGenerateAcw=true)]
	public sealed class QueryPurpose : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryPurpose']/field[@name='EXISTENCE_FILTER_MISMATCH']"
		[Register ("EXISTENCE_FILTER_MISMATCH")]
		public static global::Com.Google.Firebase.Firestore.Local.QueryPurpose ExistenceFilterMismatch {
			get {
				// Field id: the constant's name followed by its type descriptor, which must match
				// the Java field for the lookup to succeed; the other two constants use the same
				// form.
				const string __id = "EXISTENCE_FILTER_MISMATCH.Lcom/google/firebase/firestore/local/QueryPurpose;";
				// Returns a local reference to the field's object, which GetObject then takes over
				// and wraps.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryPurpose> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryPurpose']/field[@name='LIMBO_RESOLUTION']"
		[Register ("LIMBO_RESOLUTION")]
		public static global::Com.Google.Firebase.Firestore.Local.QueryPurpose LimboResolution {
			get {
				const string __id = "LIMBO_RESOLUTION.Lcom/google/firebase/firestore/local/QueryPurpose;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryPurpose> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryPurpose']/field[@name='LISTEN']"
		[Register ("LISTEN")]
		public static global::Com.Google.Firebase.Firestore.Local.QueryPurpose Listen {
			get {
				const string __id = "LISTEN.Lcom/google/firebase/firestore/local/QueryPurpose;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryPurpose> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		/// <summary>
		/// Used when a Java enum reference is wrapped, as GetObject does in every accessor here.
		/// </summary>
		internal QueryPurpose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryPurpose']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/local/QueryPurpose;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Local.QueryPurpose ValueOf (string name)
		{
			// Copies name into a new Java string local reference. It is released in the finally
			// block, so it is freed even when Java valueOf throws, as Java enums do for a name
			// that matches no constant.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/local/QueryPurpose;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call, so no instance is involved; the one argument is the Java string
				// created above.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryPurpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryPurpose']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/firebase/firestore/local/QueryPurpose;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Local.QueryPurpose[] Values ()
		{
			const string __id = "values.()[Lcom/google/firebase/firestore/local/QueryPurpose;";
			// Java values() returns an array of the constants; the call takes no arguments, so
			// null is passed for the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array element by element into a managed QueryPurpose
			// array and takes over the local reference to the array.
			return (global::Com.Google.Firebase.Firestore.Local.QueryPurpose[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Firebase.Firestore.Local.QueryPurpose));
		}

		/// <summary>
		/// Member table for the enum class, used for both the static field reads and the static
		/// method calls above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/QueryPurpose", typeof (QueryPurpose));
	}
}
