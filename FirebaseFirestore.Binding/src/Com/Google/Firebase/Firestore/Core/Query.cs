/*
 * Lets managed code build, inspect and derive Firestore core queries by forwarding every member to
 * the Java class com/google/firebase/firestore/core/Query over JNI. Each call follows one pattern:
 * arguments become JNI argument values (object handles, with null sent as IntPtr.Zero, and strings
 * and lists as temporary local references freed afterwards), the Java member is found by its
 * name-plus-signature key through the static _members table, and any returned local reference is
 * wrapped as a managed value that takes ownership of it. Builder-style methods such as Filter,
 * InvokeLimit, InvokeOrderBy, InvokeStartAt and InvokeEndAt return the Query wrapper for whatever
 * object the Java call hands back. Beyond its Java handle, an instance holds no managed state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core {

	/// <summary>
	/// <para>Represents a query for documents in Firestore. In general clients would not use Query directly (and would use the interfaces in <c><![CDATA[com.google.firebase.firestore]]></c> instead). However, some clients need direct access to Query to construct their own bindings atop Firestore.</para>
	/// </summary>
	/// <remarks>
	/// <para>Represents a query for documents in Firestore. In general clients would not use Query directly (and would use the interfaces in <c><![CDATA[com.google.firebase.firestore]]></c> instead). However, some clients need direct access to Query to construct their own bindings atop Firestore.</para>
	/// </remarks>
	/// <java-name>com/google/firebase/firestore/core/Query</java-name>
	[global::Android.Runtime.Register ("com/google/firebase/firestore/core/Query", DoNotGenerateAcw=true)]
	public sealed class Query : global::Java.Lang.Object {
		/// <java-name>NO_LIMIT</java-name>
		[global::Android.Runtime.Register ("NO_LIMIT")]
		public const long NoLimit = -1;

		/// <summary>
		/// Supplies the JNI class handle that _members resolved for the Java class, for runtime
		/// code that needs the class rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, so inherited members
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref, given to the base class for its JNI dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type bound to the Java class in _members, paired with ThresholdClass for the
		/// same dispatch decisions.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/constructor[@name='Query' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.model.ResourcePath'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/model/ResourcePath;Ljava/lang/String;)V", "")]
		public unsafe Query (global::Com.Google.Firebase.Firestore.Model.ResourcePath path, string collectionGroup) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference for the string; it must be deleted in the finally
			// block or the local reference table leaks an entry on every call.
			IntPtr native_collectionGroup = JNIEnv.NewString (collectionGroup);
			try {
				// The argument buffer lives on the stack only for this call, and its order must
				// match the JNI signature: path first, then collectionGroup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The path handle is only borrowed for the call, so nothing is released for it in
				// the finally block.
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				__args [1] = new JniArgumentValue (native_collectionGroup);
				// Creation is split in two: StartCreateInstance allocates the Java object,
				// SetHandle binds this wrapper to it and takes over the local reference, and only
				// then does FinishCreateInstance run the Java constructor with the same arguments
				// and signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/model/ResourcePath;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/model/ResourcePath;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not construction threw, so the temporary string reference is
				// freed on every path.
				JNIEnv.DeleteLocalRef (native_collectionGroup);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/constructor[@name='Query' and count(parameter)=7 and parameter[1][@type='com.google.firebase.firestore.model.ResourcePath'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;com.google.firebase.firestore.core.Filter>'] and parameter[4][@type='java.util.List&lt;com.google.firebase.firestore.core.OrderBy>'] and parameter[5][@type='long'] and parameter[6][@type='com.google.firebase.firestore.core.Bound'] and parameter[7][@type='com.google.firebase.firestore.core.Bound']]"
		[Register (".ctor", "(Lcom/google/firebase/firestore/model/ResourcePath;Ljava/lang/String;Ljava/util/List;Ljava/util/List;JLcom/google/firebase/firestore/core/Bound;Lcom/google/firebase/firestore/core/Bound;)V", "")]
		public unsafe Query (global::Com.Google.Firebase.Firestore.Model.ResourcePath path, string collectionGroup, global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Core.Filter> filters, global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Core.OrderBy> explicitSortOrder, long limit, global::Com.Google.Firebase.Firestore.Core.Bound startAt, global::Com.Google.Firebase.Firestore.Core.Bound endAt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Three temporaries are created before the try: the string and both lists become JNI
			// local references that the finally block deletes.
			IntPtr native_collectionGroup = JNIEnv.NewString (collectionGroup);
			// ToLocalJniHandle hands the filter list to Java as a java.util.List local reference,
			// matching the Ljava/util/List; slot in the signature.
			IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Core.Filter>.ToLocalJniHandle (filters);
			IntPtr native_explicitSortOrder = global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Core.OrderBy>.ToLocalJniHandle (explicitSortOrder);
			try {
				// Seven slots in signature order: path, collectionGroup, filters,
				// explicitSortOrder, limit, startAt, endAt.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				__args [1] = new JniArgumentValue (native_collectionGroup);
				__args [2] = new JniArgumentValue (native_filters);
				__args [3] = new JniArgumentValue (native_explicitSortOrder);
				// The limit goes over as a JNI long (the J in the signature); NoLimit is the value
				// the Java class names for this parameter when no limit is wanted.
				__args [4] = new JniArgumentValue (limit);
				// Null bounds are passed as Java null; the handles of non-null bounds are
				// borrowed, not released here.
				__args [5] = new JniArgumentValue ((startAt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startAt).Handle);
				__args [6] = new JniArgumentValue ((endAt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endAt).Handle);
				// Allocation, binding of this wrapper through SetHandle, and then the Java
				// constructor call through FinishCreateInstance, in that order, as in the
				// two-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/model/ResourcePath;Ljava/lang/String;Ljava/util/List;Ljava/util/List;JLcom/google/firebase/firestore/core/Bound;Lcom/google/firebase/firestore/core/Bound;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/model/ResourcePath;Ljava/lang/String;Ljava/util/List;Ljava/util/List;JLcom/google/firebase/firestore/core/Bound;Lcom/google/firebase/firestore/core/Bound;)V", this, __args);
			} finally {
				// All three temporaries are deleted even when the Java constructor throws; the
				// borrowed object handles are left alone.
				JNIEnv.DeleteLocalRef (native_collectionGroup);
				JNIEnv.DeleteLocalRef (native_filters);
				JNIEnv.DeleteLocalRef (native_explicitSortOrder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getCanonicalId' and count(parameter)=0]"
		public unsafe string CanonicalId {
			// The Register attribute ties this getter to the Java method getCanonicalId with the
			// given JNI signature.
			[Register ("getCanonicalId", "()Ljava/lang/String;", "")]
			get {
				// The id string is the lookup key _members uses to find and cache the Java method:
				// the method name, a dot, then the JNI signature.
				const string __id = "getCanonicalId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the returned java.lang.String into a managed string and, with
				// TransferLocalRef, frees the local reference; a Java null gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getCollectionGroup' and count(parameter)=0]"
		public unsafe string CollectionGroup {
			[Register ("getCollectionGroup", "()Ljava/lang/String;", "")]
			get {
				// Same lookup key scheme as CanonicalId, for the Java getter getCollectionGroup.
				const string __id = "getCollectionGroup.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string and frees its local reference; a null from Java comes
				// back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getEndAt' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Core.Bound EndAt {
			[Register ("getEndAt", "()Lcom/google/firebase/firestore/core/Bound;", "")]
			get {
				// Forwards to the Java getter getEndAt.
				const string __id = "getEndAt.()Lcom/google/firebase/firestore/core/Bound;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps the returned Bound and takes over its local reference; a Java
				// null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Bound> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getExplicitOrderBy' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Core.OrderBy> ExplicitOrderBy {
			[Register ("getExplicitOrderBy", "()Ljava/util/List;", "")]
			get {
				// Forwards to the Java getter getExplicitOrderBy, which is a separate Java method
				// from the one behind OrderBy.
				const string __id = "getExplicitOrderBy.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle presents the returned java.util.List as an IList of OrderBy
				// wrappers and takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Core.OrderBy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getFilters' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Core.Filter> Filters {
			[Register ("getFilters", "()Ljava/util/List;", "")]
			get {
				// Forwards to the Java getter getFilters.
				const string __id = "getFilters.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned java.util.List is presented as an IList of Filter wrappers, with
				// ownership of the reference handed over.
				return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Core.Filter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getFirstOrderByField' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath FirstOrderByField {
			[Register ("getFirstOrderByField", "()Lcom/google/firebase/firestore/model/FieldPath;", "")]
			get {
				// Forwards to getFirstOrderByField; the result is wrapped as a FieldPath, or null
				// if Java returns null.
				const string __id = "getFirstOrderByField.()Lcom/google/firebase/firestore/model/FieldPath;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='hasArrayContainsFilter' and count(parameter)=0]"
		public unsafe bool HasArrayContainsFilter {
			[Register ("hasArrayContainsFilter", "()Z", "")]
			get {
				// The Z in the signature marks a JNI boolean, so the result needs no wrapping or
				// reference cleanup.
				const string __id = "hasArrayContainsFilter.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='hasLimit' and count(parameter)=0]"
		public unsafe bool HasLimit {
			[Register ("hasLimit", "()Z", "")]
			get {
				// Boolean result from the Java method hasLimit, returned as is.
				const string __id = "hasLimit.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='isCollectionGroupQuery' and count(parameter)=0]"
		public unsafe bool IsCollectionGroupQuery {
			[Register ("isCollectionGroupQuery", "()Z", "")]
			get {
				// Boolean result from the Java method isCollectionGroupQuery.
				const string __id = "isCollectionGroupQuery.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='isDocumentQuery' and count(parameter)=0]"
		public unsafe bool IsDocumentQuery {
			[Register ("isDocumentQuery", "()Z", "")]
			get {
				// Boolean result from the Java method isDocumentQuery.
				const string __id = "isDocumentQuery.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getLimit' and count(parameter)=0]"
		public unsafe long Limit {
			[Register ("getLimit", "()J", "")]
			get {
				// The J signature returns a JNI long directly; no object reference is involved.
				const string __id = "getLimit.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getOrderBy' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Core.OrderBy> OrderBy {
			[Register ("getOrderBy", "()Ljava/util/List;", "")]
			get {
				// Forwards to getOrderBy, a different Java method from getExplicitOrderBy behind
				// ExplicitOrderBy.
				const string __id = "getOrderBy.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Core.OrderBy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getPath' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Model.ResourcePath Path {
			[Register ("getPath", "()Lcom/google/firebase/firestore/model/ResourcePath;", "")]
			get {
				// Forwards to getPath; the result is wrapped as a ResourcePath, or null for a Java
				// null.
				const string __id = "getPath.()Lcom/google/firebase/firestore/model/ResourcePath;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.ResourcePath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='getStartAt' and count(parameter)=0]"
		public unsafe global::Com.Google.Firebase.Firestore.Core.Bound StartAt {
			[Register ("getStartAt", "()Lcom/google/firebase/firestore/core/Bound;", "")]
			get {
				// Forwards to getStartAt and wraps the returned Bound, or gives null.
				const string __id = "getStartAt.()Lcom/google/firebase/firestore/core/Bound;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Bound> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='asCollectionQueryAtPath' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.ResourcePath']]"
		[Register ("asCollectionQueryAtPath", "(Lcom/google/firebase/firestore/model/ResourcePath;)Lcom/google/firebase/firestore/core/Query;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query AsCollectionQueryAtPath (global::Com.Google.Firebase.Firestore.Model.ResourcePath path)
		{
			// One argument slot: the path handle, or IntPtr.Zero when path is null.
			const string __id = "asCollectionQueryAtPath.(Lcom/google/firebase/firestore/model/ResourcePath;)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
			// The result is the Query object returned by the Java method asCollectionQueryAtPath,
			// wrapped for managed use.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='atPath' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.ResourcePath']]"
		[Register ("atPath", "(Lcom/google/firebase/firestore/model/ResourcePath;)Lcom/google/firebase/firestore/core/Query;", "")]
		public static unsafe global::Com.Google.Firebase.Firestore.Core.Query AtPath (global::Com.Google.Firebase.Firestore.Model.ResourcePath path)
		{
			// Static, so the call goes through StaticMethods and needs no receiver, only the path
			// argument.
			const string __id = "atPath.(Lcom/google/firebase/firestore/model/ResourcePath;)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
			// Calls the Java static atPath and wraps the Query it returns.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='comparator' and count(parameter)=0]"
		[Register ("comparator", "()Ljava/util/Comparator;", "")]
		public unsafe global::Java.Util.IComparator Comparator ()
		{
			// The returned java.util.Comparator is wrapped as IComparator so managed code can pass
			// it back to Java APIs or call Compare.
			const string __id = "comparator.()Ljava/util/Comparator;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='endAt' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.Bound']]"
		[Register ("endAt", "(Lcom/google/firebase/firestore/core/Bound;)Lcom/google/firebase/firestore/core/Query;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query InvokeEndAt (global::Com.Google.Firebase.Firestore.Core.Bound bound)
		{
			// Named InvokeEndAt because C# forbids a method and the EndAt property sharing a name;
			// it maps to the Java method endAt.
			const string __id = "endAt.(Lcom/google/firebase/firestore/core/Bound;)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bound is sent to Java as null.
			__args [0] = new JniArgumentValue ((bound == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bound).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='filter' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.Filter']]"
		[Register ("filter", "(Lcom/google/firebase/firestore/core/Filter;)Lcom/google/firebase/firestore/core/Query;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query Filter (global::Com.Google.Firebase.Firestore.Core.Filter filter)
		{
			// The filter handle is borrowed for the call; the result is the Query that the Java
			// method filter returns.
			const string __id = "filter.(Lcom/google/firebase/firestore/core/Filter;)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='inequalityField' and count(parameter)=0]"
		[Register ("inequalityField", "()Lcom/google/firebase/firestore/model/FieldPath;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath InequalityField ()
		{
			// Calls the Java method inequalityField; the FieldPath it returns, or null, is wrapped
			// for managed use.
			const string __id = "inequalityField.()Lcom/google/firebase/firestore/model/FieldPath;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='limit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("limit", "(J)Lcom/google/firebase/firestore/core/Query;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query InvokeLimit (long limit)
		{
			// Named InvokeLimit to avoid clashing with the Limit property; the value goes over as
			// a JNI long.
			const string __id = "limit.(J)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (limit);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.Document']]"
		[Register ("matches", "(Lcom/google/firebase/firestore/model/Document;)Z", "")]
		public unsafe bool Matches (global::Com.Google.Firebase.Firestore.Model.Document doc)
		{
			// Passes the document handle, or Java null, to the Java method matches.
			const string __id = "matches.(Lcom/google/firebase/firestore/model/Document;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((doc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doc).Handle);
			// The boolean result needs no wrapping or reference cleanup.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='orderBy' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.OrderBy']]"
		[Register ("orderBy", "(Lcom/google/firebase/firestore/core/OrderBy;)Lcom/google/firebase/firestore/core/Query;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query InvokeOrderBy (global::Com.Google.Firebase.Firestore.Core.OrderBy order)
		{
			// Named InvokeOrderBy to avoid clashing with the OrderBy property; it forwards one
			// OrderBy handle to the Java method orderBy.
			const string __id = "orderBy.(Lcom/google/firebase/firestore/core/OrderBy;)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((order == null) ? IntPtr.Zero : ((global::Java.Lang.Object) order).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.core']/class[@name='Query']/method[@name='startAt' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.core.Bound']]"
		[Register ("startAt", "(Lcom/google/firebase/firestore/core/Bound;)Lcom/google/firebase/firestore/core/Query;", "")]
		public unsafe global::Com.Google.Firebase.Firestore.Core.Query InvokeStartAt (global::Com.Google.Firebase.Firestore.Core.Bound bound)
		{
			// Named InvokeStartAt to avoid clashing with the StartAt property; it forwards the
			// bound, or Java null, to the Java method startAt.
			const string __id = "startAt.(Lcom/google/firebase/firestore/core/Bound;)Lcom/google/firebase/firestore/core/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((bound == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bound).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared lookup table binding this type to the Java class; every member above resolves its
		/// Java method through it by id string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/Query", typeof (Query));
	}
}
