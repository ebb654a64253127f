/*
 * Exposes a Java converter that turns user-supplied Firestore data into parsed set, merge or
 * update data, calling it from .NET through JNI. Each managed method packs its arguments into a
 * stack-allocated array of JNI values. It then calls the Java method by name and signature through
 * the shared static _members table and wraps the returned Java reference as a managed peer. A
 * converter is built from a database id before any parsing call is made. Collections passed to the
 * update overloads are copied into temporary Java objects, and their local references are released
 * after the call.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Com.Google.Firebase.Firestore.Core;
using Com.Google.Firebase.Firestore.Model;
using Com.Google.Firebase.Firestore.Model.Mutation;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Firebase.Firestore
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='UserDataConverter']"
    [global::Android.Runtime.Register("com/google/firebase/firestore/UserDataConverter", DoNotGenerateAcw=true)]
    public sealed class UserDataConverter : global::Java.Lang.Object {
        /// <summary>
        /// Gives the raw JNI handle of the Java class that _members resolved for this binding.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return  _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so they name this binding's
        /// own Java class and managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as a result handed back from Java;
        /// transfer says how the incoming reference is owned.
        /// </summary>
        internal UserDataConverter(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='UserDataConverter']/constructor[@name='UserDataConverter' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.model.DatabaseId']]"
        [Register (".ctor", "(Lcom/google/firebase/firestore/model/DatabaseId;)V", "")]
        public unsafe UserDataConverter (global::Com.Google.Firebase.Firestore.Model.DatabaseId databaseId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null databaseId is passed to Java as a null reference (IntPtr.Zero) rather than
            // failing here.
            __args [0] = new global::Java.Interop.JniArgumentValue ((databaseId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) databaseId).Handle);
            // Creation is split in two steps: StartCreateInstance allocates the Java object, and
            // SetHandle binds it to this peer and takes ownership of the local reference. Only
            // then does FinishCreateInstance run the Java constructor, so the peer is already
            // linked while that constructor runs.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/model/DatabaseId;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/model/DatabaseId;)V", this, __args);
        }

        /// <summary>
        /// Static lookup table for the Java class and its members; every property, the constructor
        /// and each parse call resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/UserDataConverter", typeof (UserDataConverter));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='UserDataConverter']/method[@name='parseMergeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.google.firebase.firestore.model.mutation.FieldMask']]"
        [Register ("parseMergeData", "(Ljava/lang/Object;Lcom/google/firebase/firestore/model/mutation/FieldMask;)Lcom/google/firebase/firestore/core/UserData$ParsedSetData;", "")]
        public unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParsedSetData ParseMergeData (global::Java.Lang.Object input, global::Com.Google.Firebase.Firestore.Model.Mutation.FieldMask fieldMask)
        {
            // The key pairs the Java method name with its full JNI signature, which picks this
            // exact method on the Java side.
            const string __id = "parseMergeData.(Ljava/lang/Object;Lcom/google/firebase/firestore/model/mutation/FieldMask;)Lcom/google/firebase/firestore/core/UserData$ParsedSetData;";

            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : input.Handle);
            // Null arguments become null JNI references, so input and fieldMask may each be null
            // as far as this wrapper is concerned.
            __args [1] = new global::Java.Interop.JniArgumentValue ((fieldMask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldMask).Handle);
            // Dispatches virtually on the Java object, so the Java implementation of
            // parseMergeData runs.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // TransferLocalRef hands ownership of the returned local reference to the new managed
            // wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.UserData.ParsedSetData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='UserDataConverter']/method[@name='parseSetData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("parseSetData", "(Ljava/lang/Object;)Lcom/google/firebase/firestore/core/UserData$ParsedSetData;", "")]
        public unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParsedSetData ParseSetData (global::Java.Lang.Object input)
        {
            const string __id = "parseSetData.(Ljava/lang/Object;)Lcom/google/firebase/firestore/core/UserData$ParsedSetData;";

            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null input is sent to Java as a null reference.
            __args [0] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : input.Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.UserData.ParsedSetData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='UserDataConverter']/method[@name='parseUpdateData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Object&gt;']]"
        [Register ("parseUpdateData", "(Ljava/util/List;)Lcom/google/firebase/firestore/core/UserData$ParsedUpdateData;", "")]
        public unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData ParseUpdateData (global::System.Collections.Generic.IList<global::Java.Lang.Object>fieldsAndValues)
        {
            // This overload and the map overload share the Java name parseUpdateData and differ
            // only by signature (List versus Map).
            const string __id = "parseUpdateData.(Ljava/util/List;)Lcom/google/firebase/firestore/core/UserData$ParsedUpdateData;";

            // The managed list is turned into a Java list local reference for the call. The
            // finally block below deletes that reference even if the Java call throws.
            IntPtr native_fieldsAndValues = Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (fieldsAndValues);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_fieldsAndValues);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The parsed update result takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_fieldsAndValues);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='UserDataConverter']/method[@name='parseUpdateData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("parseUpdateData", "(Ljava/util/Map;)Lcom/google/firebase/firestore/core/UserData$ParsedUpdateData;", "")]
        public unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData ParseUpdateData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>data)
        {
            // The Map signature selects the dictionary form of parseUpdateData, in which keys are
            // field names given as strings.
            const string __id = "parseUpdateData.(Ljava/util/Map;)Lcom/google/firebase/firestore/core/UserData$ParsedUpdateData;";

            // The managed dictionary is turned into a Java map local reference, which lives only
            // for the duration of this call.
            IntPtr native_data = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (data);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_data);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the temporary map reference whether the call returned or threw, so
                // local references do not pile up across repeated calls.
                JNIEnv.DeleteLocalRef (native_data);
            }
        }
    }
}
