/*
 * Wraps a Java QueryData object so managed code can create one, read its six values and get an
 * updated copy, all through JNI calls. The two constructors pack their arguments into a stack
 * array, ask the Java side to build the instance, and bind this wrapper to the returned handle.
 * The getters and Copy each call one Java method by its name-and-signature string and wrap what
 * comes back. Every member finds its Java class and methods through the single static _members
 * table declared at the end, so the managed side stores nothing beyond the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Local {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/QueryData", DoNotGenerateAcw=true)]
	public sealed class QueryData : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class held by _members, for code that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table it uses to find this type's Java class
		/// and methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class the Java class that matches this managed binding type;
		/// ThresholdType below reports the managed side from the same _members table, so the two
		/// always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned from a Java call;
		/// transfer tells the base class whether this wrapper now owns that reference and must
		/// release it.
		/// </summary>
		internal QueryData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/constructor[@name='QueryData' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.core.Query'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.google.firebase.firestore.local.QueryPurpose']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/core/Query;IJLcom/google/firebase/firestore/local/QueryPurpose;)V", "")]
		public unsafe QueryData (global::Com.Google.Firebase.Firestore.Core.Query query, int targetId, long sequenceNumber, global::Com.Google.Firebase.Firestore.Local.QueryPurpose purpose) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached here, for example when the object was created from
			// the Java side; in that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: Query, int (I), long (J), QueryPurpose,
			// returning void (V). It must match the Java declaration exactly for the constructor
			// to be found.
			const string __id = "(Lcom/google/firebase/firestore/core/Query;IJLcom/google/firebase/firestore/local/QueryPurpose;)V";
			// Four stack slots, one per Java parameter in declaration order. The array lives only
			// until this constructor returns, which is long enough because the calls below use it
			// synchronously.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null query becomes a null Java reference instead of failing here; the Java
			// constructor decides whether null is accepted.
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			__args [1] = new JniArgumentValue (targetId);
			__args [2] = new JniArgumentValue (sequenceNumber);
			__args [3] = new JniArgumentValue ((purpose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purpose).Handle);
			// Creation runs in two steps around SetHandle: the start call yields the new Java
			// reference, SetHandle binds it to this wrapper and takes over the local reference,
			// and the finish call then receives the already-bound this.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/constructor[@name='QueryData' and count(parameter)=6 and parameter[1][@type='com.google.firebase.firestore.core.Query'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.google.firebase.firestore.local.QueryPurpose'] and parameter[5][@type='com.google.firebase.firestore.model.SnapshotVersion'] and parameter[6][@type='com.google.protobuf.ByteString']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/core/Query;IJLcom/google/firebase/firestore/local/QueryPurpose;Lcom/google/firebase/firestore/model/SnapshotVersion;Lcom/google/protobuf/ByteString;)V", "")]
		public unsafe QueryData (global::Com.Google.Firebase.Firestore.Core.Query query, int targetId, long sequenceNumber, global::Com.Google.Firebase.Firestore.Local.QueryPurpose purpose, global::Com.Google.Firebase.Firestore.Model.SnapshotVersion snapshotVersion, global::Xamarin.Protobuf.Lite.ByteString resumeToken) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/firebase/firestore/core/Query;IJLcom/google/firebase/firestore/local/QueryPurpose;Lcom/google/firebase/firestore/model/SnapshotVersion;Lcom/google/protobuf/ByteString;)V";
			// Six slots for the longer constructor; it differs from the four-argument one only in
			// also passing a snapshot version and a resume token.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			__args [1] = new JniArgumentValue (targetId);
			__args [2] = new JniArgumentValue (sequenceNumber);
			__args [3] = new JniArgumentValue ((purpose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purpose).Handle);
			// snapshotVersion and resumeToken follow the same null rule as query: null is sent as
			// a zero handle.
			__args [4] = new JniArgumentValue ((snapshotVersion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) snapshotVersion).Handle);
			__args [5] = new JniArgumentValue ((resumeToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resumeToken).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='getPurpose' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Local.QueryPurpose Purpose {
			[Register ("getPurpose", "()Lcom/google/firebase/firestore/local/QueryPurpose;", "")]
			get {
				const string __id = "getPurpose.()Lcom/google/firebase/firestore/local/QueryPurpose;";
				// Calls Java getPurpose on this instance and hands the returned local reference to
				// GetObject. With TransferLocalRef, GetObject wraps it and releases the reference,
				// and it returns null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryPurpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='getQuery' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query Query {
			[Register ("getQuery", "()Lcom/google/firebase/firestore/core/Query;", "")]
			get {
				const string __id = "getQuery.()Lcom/google/firebase/firestore/core/Query;";
				// Same pattern as Purpose: one Java getter call, with the result wrapped as a
				// managed Query.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='getResumeToken' and count(parameter)=0]"
		public unsafe global::Xamarin.Protobuf.Lite.ByteString ResumeToken {
			[Register ("getResumeToken", "()Lcom/google/protobuf/ByteString;", "")]
			get {
				const string __id = "getResumeToken.()Lcom/google/protobuf/ByteString;";
				// The Java ByteString is wrapped as the managed Xamarin.Protobuf.Lite.ByteString
				// binding type, the same type the six-argument constructor takes as resumeToken.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='getSequenceNumber' and count(parameter)=0]"
		public unsafe long SequenceNumber {
			[Register ("getSequenceNumber", "()J", "")]
			get {
				const string __id = "getSequenceNumber.()J";
				// A primitive long (J) comes back directly, so no wrapper or reference handling is
				// needed; the TargetId getter below works the same way for an int.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='getSnapshotVersion' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.SnapshotVersion SnapshotVersion {
			[Register ("getSnapshotVersion", "()Lcom/google/firebase/firestore/model/SnapshotVersion;", "")]
			get {
				const string __id = "getSnapshotVersion.()Lcom/google/firebase/firestore/model/SnapshotVersion;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.SnapshotVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='getTargetId' and count(parameter)=0]"
		public unsafe int TargetId {
			[Register ("getTargetId", "()I", "")]
			get {
				const string __id = "getTargetId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.local']/class[@name='QueryData']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.model.SnapshotVersion'] and parameter[2][@type='com.google.protobuf.ByteString'] and parameter[3][@type='long']]"
		[Register ("copy", "(Lcom/google/firebase/firestore/model/SnapshotVersion;Lcom/google/protobuf/ByteString;J)Lcom/google/firebase/firestore/local/QueryData;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Local.QueryData Copy (global::Com.Google.Firebase.Firestore.Model.SnapshotVersion snapshotVersion, global::Xamarin.Protobuf.Lite.ByteString resumeToken, long sequenceNumber)
		{
			// Calls Java copy with three new values and wraps the QueryData it returns; the
			// instance this method is called on is only the target of the call.
			const string __id = "copy.(Lcom/google/firebase/firestore/model/SnapshotVersion;Lcom/google/protobuf/ByteString;J)Lcom/google/firebase/firestore/local/QueryData;";
			// Three slots in Java parameter order: snapshot version, resume token, then the long
			// sequence number.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((snapshotVersion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) snapshotVersion).Handle);
			__args [1] = new JniArgumentValue ((resumeToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resumeToken).Handle);
			__args [2] = new JniArgumentValue (sequenceNumber);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Local.QueryData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static member table keyed by the Java class name. It is built once when the type
		/// initializes, and every __id string above is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/local/QueryData", typeof (QueryData));
	}
}
