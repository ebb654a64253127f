/*
 * Wraps a Java class and its nested types, named in the Register attributes, so .NET code can call
 * them through JNI. The nested types are an enum-like Source, a ParseAccumulator built from a
 * Source, ParseContext objects that it and its children hand out, and ParsedSetData and
 * ParsedUpdateData, which turn a document key and precondition into a list of mutations. Each
 * managed type keeps a static member table keyed by its JNI class name. Calls from .NET pack
 * arguments into JNI values, invoke the Java method by a "name.signature" id, and wrap the
 * returned reference. In the other direction, lazily built delegates route Java calls to overrides
 * in managed subclasses: each n_ method looks up the managed peers, calls the virtual member and
 * returns a fresh local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android tooling that the Java class already exists. No Java
    /// callable wrapper is emitted for this managed type; the attribute only maps it to the JNI
    /// name.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/firebase/firestore/core/UserData", DoNotGenerateAcw=true)]
    public class UserData : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle, taken from the shared member table, for code that needs a jclass
        /// for this Java type. The nested types declare their own with "new" so that each one
        /// resolves to its own Java class rather than this one.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base object this type's member table, so the InstanceMethods and StaticFields
        /// lookups used below resolve method and field IDs against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base class compares an instance's type against this class and ThresholdType to tell
        /// an exact instance from a managed subclass. That decides whether a call dispatches
        /// virtually or goes straight to this class's implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. When an object's runtime type is exactly this
        /// type, the call can skip virtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only constructor: it wraps an existing Java reference, and transfer says whether this
        /// peer takes ownership of that reference. With no public constructor, instances only
        /// arrive from Java through GetObject.
        /// </summary>
        protected UserData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// One table per Java class, built in the static initializer before any member runs. It
        /// caches class and member IDs looked up by the "name.signature" strings used throughout
        /// the type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/UserData", typeof (UserData));
        /// <summary>
        /// Peer for the Java ParseAccumulator. It is the only type in the file with a public
        /// constructor, and RootContext is where ParseContext instances come from.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/firebase/firestore/core/UserData$ParseAccumulator", DoNotGenerateAcw=true)]
        public class ParseAccumulator : global::Java.Lang.Object
        {

            /// <summary>
            /// Callback delegates start null and are built on the first request from the matching
            /// Get...Handler. The same instance is returned on later requests, so each Java method
            /// is bound once per type.
            /// </summary>
            static Delegate cb_getDataSource;

            static Delegate cb_getFieldTransforms;

            static Delegate cb_contains_Lcom_google_firebase_firestore_model_FieldPath_;

            static Delegate cb_rootContext;

            /// <summary>
            /// Hides the outer class_ref so code inside this nested type gets the ParseAccumulator
            /// class, not the UserData class.
            /// </summary>
            internal new static IntPtr class_ref {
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
            /// Used when Java hands back an existing ParseAccumulator; the public constructor below
            /// instead creates a new Java object.
            /// </summary>
            protected ParseAccumulator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java object with the Source argument. A null dataSource is passed to
            /// Java as a null reference; this wrapper does not reject it.
            /// </summary>
            [Register (".ctor", "(Lcom/google/firebase/firestore/core/UserData$Source;)V", "")]
            public unsafe ParseAccumulator (global::Com.Google.Firebase.Firestore.Core.UserData.Source dataSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If this peer already has a Java handle by the time the body runs, the Java
                // object exists. The early return keeps a second Java object from being created
                // and bound to it.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                // One stack slot per Java parameter. The slot lives only for this call, which is
                // long enough because JNI reads it synchronously.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((object) dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataSource).Handle);
                // Passing GetType() rather than the declared type lets a managed subclass be
                // created as its own Java type. The start step produces that Java object for the
                // constructor signature.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/firestore/core/UserData$Source;)V", ((object) this).GetType (), __args);
                // Binds the new Java object to this peer. TransferLocalRef means the peer takes
                // over the local reference from the start step instead of leaving it to leak.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Must come after SetHandle. The finish step runs the Java constructor with the
                // same arguments where the start step has not already done so, and it needs this
                // peer's handle.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/firestore/core/UserData$Source;)V", this, __args);
            }

            /// <summary>
            /// Named as the third Register argument on DataSource's getter. The runtime asks for
            /// this delegate when a managed subclass overrides the getter, so Java calls to
            /// getDataSource reach n_GetDataSource.
            /// </summary>
            static Delegate GetGetDataSourceHandler ()
            {
                if (cb_getDataSource == null)
                    cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
                return cb_getDataSource;
            }

            /// <summary>
            /// Java-to-.NET path: finds the managed peer for native__this without taking ownership,
            /// reads the possibly overridden DataSource, and returns a new local reference for Java
            /// to own.
            /// </summary>
            static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseAccumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DataSource);
            }

            static Delegate GetGetFieldTransformsHandler ()
            {
                if (cb_getFieldTransforms == null)
                    cb_getFieldTransforms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldTransforms);
                return cb_getFieldTransforms;
            }

            /// <summary>
            /// Same path for the list getter. JavaList&lt;FieldTransform&gt;.ToLocalJniHandle turns
            /// whatever IList the override returns into a Java list reference for the caller.
            /// </summary>
            static IntPtr n_GetFieldTransforms (IntPtr jnienv, IntPtr native__this)
            {
                return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseAccumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FieldTransforms);
            }

            /// <summary>
            /// Bound to the Java contains(FieldPath) signature; the delegate type has three IntPtr
            /// inputs and a bool result, matching the JNI callback shape.
            /// </summary>
            static Delegate GetContains_Lcom_google_firebase_firestore_model_FieldPath_Handler ()
            {
                if (cb_contains_Lcom_google_firebase_firestore_model_FieldPath_ == null)
                    cb_contains_Lcom_google_firebase_firestore_model_FieldPath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Lcom_google_firebase_firestore_model_FieldPath_);
                return cb_contains_Lcom_google_firebase_firestore_model_FieldPath_;
            }

            /// <summary>
            /// Both native__this and native_fieldPath belong to the Java caller, so they are looked
            /// up with DoNotTransfer and released by Java, not here. The bool passes back as is,
            /// with no reference to build.
            /// </summary>
            static bool n_Contains_Lcom_google_firebase_firestore_model_FieldPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParseAccumulator __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseAccumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Contains (fieldPath);
                return __ret;
            }

            /// <summary>
            /// .NET-to-Java path for contains. The call goes through InvokeVirtualBooleanMethod, so
            /// a Java subclass's override runs, or the managed override if this is a subclass peer.
            /// </summary>
            [Register ("contains", "(Lcom/google/firebase/firestore/model/FieldPath;)Z", "GetContains_Lcom_google_firebase_firestore_model_FieldPath_Handler")]
            public virtual unsafe bool Contains (global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null fieldPath becomes IntPtr.Zero, a Java null; any null check is left to the
                // Java method.
                __args [0] = new JniArgumentValue (((object) fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
                // The id string must match the Register signature exactly. It is the key used to
                // look up and cache the JNI method ID in _members.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Lcom/google/firebase/firestore/model/FieldPath;)Z", this, __args);
                return __rm;
            }

            static Delegate GetRootContextHandler ()
            {
                if (cb_rootContext == null)
                    cb_rootContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RootContext);
                return cb_rootContext;
            }

            /// <summary>
            /// Java-to-.NET path for rootContext: calls the managed RootContext (possibly
            /// overridden) and returns its Java handle as a new local reference.
            /// </summary>
            static IntPtr n_RootContext (IntPtr jnienv, IntPtr native__this)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseAccumulator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RootContext ());
            }

            /// <summary>
            /// Asks the Java object for its root ParseContext. This is the entry point for getting
            /// a ParseContext, whose ChildContext overloads then produce nested contexts.
            /// </summary>
            [Register ("rootContext", "()Lcom/google/firebase/firestore/core/UserData$ParseContext;", "GetRootContextHandler")]
            public virtual unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext RootContext ()
            {
                const string __id = "rootContext.()Lcom/google/firebase/firestore/core/UserData$ParseContext;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns and releases it. A null Java result gives a null wrapper.
                return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            
            /// <summary>
            /// Reads the Source the Java object reports. For an accumulator made with the public
            /// constructor, the Java side decides whether this is the value passed in.
            /// </summary>
            public virtual unsafe global::Com.Google.Firebase.Firestore.Core.UserData.Source DataSource {
                [Register ("getDataSource", "()Lcom/google/firebase/firestore/core/UserData$Source;", "GetGetDataSourceHandler")]
                get {
                    const string __id = "getDataSource.()Lcom/google/firebase/firestore/core/UserData$Source;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Declared after the members that use it. Static readonly initializers still run
            /// before any of them is called, and the cb_ fields need no initializer because they
            /// default to null.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/UserData$ParseAccumulator", typeof (UserData.ParseAccumulator));

            
            /// <summary>
            /// Calls getFieldTransforms on each access and wraps the Java list it returns. Repeated
            /// reads make repeated JNI calls rather than reusing one list.
            /// </summary>
            public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform> FieldTransforms {
                [Register ("getFieldTransforms", "()Ljava/util/List;", "GetGetFieldTransformsHandler")]
                get {
                    const string __id = "getFieldTransforms.()Ljava/util/List;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		// FromJniHandle builds an IList<FieldTransform> over the returned
            		// java.util.List handle and takes ownership of that local reference.
            		return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// Peer for the Java ParseContext. Its getters report Path, Source and the IsArrayElement
        /// and IsWrite flags, and its ChildContext overloads derive new contexts by FieldPath,
        /// array index or field name.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/firebase/firestore/core/UserData$ParseContext", DoNotGenerateAcw=true)]
        public class ParseContext : global::Java.Lang.Object
        {

            /// <summary>
            /// There is one lazily built delegate per Java method that a managed subclass can
            /// override, including one per ChildContext overload. They are kept apart because each
            /// overload has its own JNI signature.
            /// </summary>
            static Delegate cb_getDataSource;

            static Delegate cb_isArrayElement;

            static Delegate cb_isWrite;

            static Delegate cb_getPath;

            static Delegate cb_addToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_;

            static Delegate cb_childContext_Lcom_google_firebase_firestore_model_FieldPath_;

            static Delegate cb_childContext_I;

            static Delegate cb_childContext_Ljava_lang_String_;

            static Delegate cb_createError_Ljava_lang_String_;

            /// <summary>
            /// Shadows the outer class_ref so lookups from this type hit the ParseContext class.
            /// </summary>
            internal new static IntPtr class_ref {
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
            /// No public constructor. A ParseContext is only ever obtained from Java, through
            /// RootContext or a ChildContext call, and wrapped here.
            /// </summary>
            protected ParseContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static Delegate GetGetDataSourceHandler ()
            {
                if (cb_getDataSource == null)
                    cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
                return cb_getDataSource;
            }

            /// <summary>
            /// Returns the Source of this context to Java, after a managed subclass override has
            /// had its chance to run.
            /// </summary>
            static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DataSource);
            }

            static Delegate GetIsArrayElementHandler ()
            {
                if (cb_isArrayElement == null)
                    cb_isArrayElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArrayElement);
                return cb_isArrayElement;
            }

            /// <summary>
            /// Boolean callbacks return the value directly; there is no local reference to create
            /// or release.
            /// </summary>
            static bool n_IsArrayElement (IntPtr jnienv, IntPtr native__this)
            {
                return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsArrayElement;
            }

            static Delegate GetIsWriteHandler ()
            {
                if (cb_isWrite == null)
                    cb_isWrite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWrite);
                return cb_isWrite;
            }

            static bool n_IsWrite (IntPtr jnienv, IntPtr native__this)
            {
                return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsWrite;
            }

            static Delegate GetGetPathHandler ()
            {
                if (cb_getPath == null)
                    cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
                return cb_getPath;
            }

            /// <summary>
            /// Converts the Path (a FieldPath peer) back into a local reference for the Java
            /// caller.
            /// </summary>
            static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Path);
            }


            /// <summary>
            /// Field path this context points at, as reported by Java on each read; nothing is
            /// stored on the managed side.
            /// </summary>
            public virtual unsafe global::Com.Google.Firebase.Firestore.Model.FieldPath Path {
                [Register ("getPath", "()Lcom/google/firebase/firestore/model/FieldPath;", "GetGetPathHandler")]
                get {
                    const string __id = "getPath.()Lcom/google/firebase/firestore/model/FieldPath;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Model.FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The delegate is an Action because addToFieldMask returns void, so the native
            /// callback has no result to pass back.
            /// </summary>
            static Delegate GetAddToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_Handler ()
            {
                if (cb_addToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_ == null)
                    cb_addToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_);
                return cb_addToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_;
            }

            /// <summary>
            /// Resolves both peers without owning their references, then forwards to the possibly
            /// overridden AddToFieldMask.
            /// </summary>
            static void n_AddToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
                __this.AddToFieldMask (fieldPath);
            }

            /// <summary>
            /// Passes a FieldPath to the Java addToFieldMask. Any effect of the call lives in the
            /// Java object; nothing is kept on the managed side.
            /// </summary>
            [Register ("addToFieldMask", "(Lcom/google/firebase/firestore/model/FieldPath;)V", "GetAddToFieldMask_Lcom_google_firebase_firestore_model_FieldPath_Handler")]
            public virtual unsafe void AddToFieldMask (global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((object) fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
                 // InvokeVirtualVoidMethod returns nothing; a Java exception thrown by the method
                 // is raised in .NET from this call.
                 _members.InstanceMethods.InvokeVirtualVoidMethod ("addToFieldMask.(Lcom/google/firebase/firestore/model/FieldPath;)V", this, __args);
            }

            static Delegate GetChildContext_Lcom_google_firebase_firestore_model_FieldPath_Handler ()
            {
                if (cb_childContext_Lcom_google_firebase_firestore_model_FieldPath_ == null)
                    cb_childContext_Lcom_google_firebase_firestore_model_FieldPath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ChildContext_Lcom_google_firebase_firestore_model_FieldPath_);
                return cb_childContext_Lcom_google_firebase_firestore_model_FieldPath_;
            }

            /// <summary>
            /// FieldPath overload of the childContext callback. The overloads are told apart only
            /// by their JNI signature strings, so each needs its own n_ method and delegate.
            /// </summary>
            static IntPtr n_ChildContext_Lcom_google_firebase_firestore_model_FieldPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ChildContext (fieldPath));
            }

            /// <summary>
            /// Asks Java for a context one step below this one, addressed by a FieldPath. A null
            /// path is sent as a Java null.
            /// </summary>
            [Register ("childContext", "(Lcom/google/firebase/firestore/model/FieldPath;)Lcom/google/firebase/firestore/core/UserData$ParseContext;", "GetChildContext_Lcom_google_firebase_firestore_model_FieldPath_Handler")]
            public virtual unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext ChildContext (global::Com.Google.Firebase.Firestore.Model.FieldPath fieldPath)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((object) fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("childContext.(Lcom/google/firebase/firestore/model/FieldPath;)Lcom/google/firebase/firestore/core/UserData$ParseContext;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetChildContext_IHandler ()
            {
                if (cb_childContext_I == null)
                    cb_childContext_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ChildContext_I);
                return cb_childContext_I;
            }

            /// <summary>
            /// The int arrives as a plain JNI int, so unlike the reference overloads there is no
            /// peer lookup for the argument.
            /// </summary>
            static IntPtr n_ChildContext_I (IntPtr jnienv, IntPtr native__this, int arrayIndex)
            {
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChildContext (arrayIndex));
            }

            /// <summary>
            /// Index overload of childContext. The index is passed unchanged and any range check
            /// happens in Java; for example ChildContext(0) asks for the context of the first
            /// element.
            /// </summary>
            [Register ("childContext", "(I)Lcom/google/firebase/firestore/core/UserData$ParseContext;", "GetChildContext_IHandler")]
            public virtual unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext ChildContext (int arrayIndex)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A value-type JniArgumentValue; no handle, null check or cleanup is needed for
                // the int.
                __args [0] = new JniArgumentValue (arrayIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("childContext.(I)Lcom/google/firebase/firestore/core/UserData$ParseContext;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetChildContext_Ljava_lang_String_Handler ()
            {
                if (cb_childContext_Ljava_lang_String_ == null)
                    cb_childContext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ChildContext_Ljava_lang_String_);
                return cb_childContext_Ljava_lang_String_;
            }

            static IntPtr n_ChildContext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string into a .NET string. DoNotTransfer leaves the caller's
                // string reference alone.
                string fieldName = global::Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ChildContext (fieldName));
            }

            /// <summary>
            /// Field-name overload. Unlike the other two, it must create and free a Java string
            /// around the call.
            /// </summary>
            [Register ("childContext", "(Ljava/lang/String;)Lcom/google/firebase/firestore/core/UserData$ParseContext;", "GetChildContext_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext ChildContext (string fieldName)
            {
                // NewString makes a new local reference to a Java copy of fieldName, which this
                // method owns.
                IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
                // The try/finally makes sure the string's local reference is deleted even if the
                // Java call throws, so repeated calls do not pile up local references.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_fieldName);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("childContext.(Ljava/lang/String;)Lcom/google/firebase/firestore/core/UserData$ParseContext;", this, __args);
                    // The return leaves the try block after the result has been wrapped, so the
                    // finally runs only after GetObject has taken ownership of the result.
                    return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
                }
            }

            static Delegate GetCreateError_Ljava_lang_String_Handler ()
            {
                if (cb_createError_Ljava_lang_String_ == null)
                    cb_createError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateError_Ljava_lang_String_);
                return cb_createError_Ljava_lang_String_;
            }

            /// <summary>
            /// Turns the Java reason into a .NET string, calls CreateError, and returns the
            /// resulting exception's handle as a new local reference.
            /// </summary>
            static IntPtr n_CreateError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParseContext __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParseContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string reason = global::Android.Runtime.JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateError (reason));
            }

            /// <summary>
            /// Returns the RuntimeException that Java builds for reason; it does not throw it, so
            /// callers that want it raised must throw it themselves.
            /// </summary>
            [Register ("createError", "(Ljava/lang/String;)Ljava/lang/RuntimeException;", "GetCreateError_Ljava_lang_String_Handler")]
            public virtual unsafe global::Java.Lang.RuntimeException CreateError (string reason)
            {
                // Same owned-string pattern as ChildContext(string): create the Java string, then
                // delete its local reference in finally.
                IntPtr native_reason = global::Android.Runtime.JNIEnv.NewString (reason);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_reason);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createError.(Ljava/lang/String;)Ljava/lang/RuntimeException;", this, __args);
                    return global::Java.Lang.Object.GetObject<Java.Lang.RuntimeException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reason);
                }
            }

            
            /// <summary>
            /// Source of this context, read from Java on each access. The ParseAccumulator property
            /// has the same Java name but lives in a separate class and member table.
            /// </summary>
            public virtual unsafe global::Com.Google.Firebase.Firestore.Core.UserData.Source DataSource {
                [Register ("getDataSource", "()Lcom/google/firebase/firestore/core/UserData$Source;", "GetGetDataSourceHandler")]
                get {
                    const string __id = "getDataSource.()Lcom/google/firebase/firestore/core/UserData$Source;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            
            /// <summary>
            /// Reads the Java isArrayElement flag on every access; the value is not cached.
            /// </summary>
            public virtual unsafe bool IsArrayElement {
                [Register ("isArrayElement", "()Z", "GetIsArrayElementHandler")]
                get {
                    const string __id = "isArrayElement.()Z";
            		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            		return __rm;
                }
            }

            
            /// <summary>
            /// Reads the Java isWrite flag through a virtual call, so a managed subclass override
            /// is also reached when Java calls it.
            /// </summary>
            public virtual unsafe bool IsWrite {
                [Register ("isWrite", "()Z", "GetIsWriteHandler")]
                get {
                    const string __id = "isWrite.()Z";
            		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            		return __rm;
                }
            }

            /// <summary>
            /// ParseContext's own member table; the "name.signature" ids above are looked up here,
            /// not in the outer class's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/UserData$ParseContext", typeof (UserData.ParseContext));
        }

        /// <summary>
        /// Peer for the Java ParsedSetData. It offers no constructor of its own, so instances are
        /// wrapped from references Java hands over.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/firebase/firestore/core/UserData$ParsedSetData", DoNotGenerateAcw=true)]
        public class ParsedSetData : global::Java.Lang.Object
        {

            /// <summary>
            /// The single overridable member is toMutationList; its delegate takes two reference
            /// arguments after the environment and this-pointer.
            /// </summary>
            static Delegate cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_;

            internal new static IntPtr class_ref {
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
            /// The only constructor wraps an existing reference; ParsedSetData objects are never
            /// created from .NET here.
            /// </summary>
            protected ParsedSetData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static Delegate GetToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_Handler ()
            {
                if (cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_ == null)
                    cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_);
                return cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_;
            }

            /// <summary>
            /// Looks up the peers for this, key and precondition without owning their references,
            /// calls ToMutationList, and wraps the managed result back into a Java list.
            /// </summary>
            static IntPtr n_ToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_precondition)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParsedSetData __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParsedSetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.DocumentKey key = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition precondition = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition> (native_precondition, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle turns the IList<Mutation> from the override into a
                // java.util.List reference for the caller.
                return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.ToLocalJniHandle(__this.ToMutationList (key, precondition));
            }

            /// <summary>
            /// Sends the key and precondition to Java and wraps the List it returns. A null key or
            /// precondition is sent as a Java null.
            /// </summary>
            [Register ("toMutationList", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/mutation/Precondition;)Ljava/util/List;", "GetToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_Handler")]
            public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> ToMutationList (global::Com.Google.Firebase.Firestore.Model.DocumentKey key, global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition precondition)
            {
                // Two slots, one per parameter, in the order of the JNI signature: key first, then
                // precondition.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (((object) key == null) ? IntPtr.Zero : key.Handle);
                __args [1] = new JniArgumentValue (((object) precondition == null) ? IntPtr.Zero : precondition.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toMutationList.(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/mutation/Precondition;)Ljava/util/List;", this, __args);
                // The returned IList is backed by the Java list reference and owns it.
                return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/UserData$ParsedSetData", typeof (UserData.ParsedSetData));
        }

        /// <summary>
        /// Peer for the Java ParsedUpdateData. It mirrors ParsedSetData's toMutationList and also
        /// exposes the field transforms list.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/firebase/firestore/core/UserData$ParsedUpdateData", DoNotGenerateAcw=true)]
        public class ParsedUpdateData : global::Java.Lang.Object
        {

            /// <summary>
            /// One delegate for the FieldTransforms getter and one for toMutationList; both are
            /// filled on first request.
            /// </summary>
            static Delegate cb_getFieldTransforms;

            static Delegate cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_;

            internal new static IntPtr class_ref {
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
            /// Wrapping-only constructor, as for the other parsed-data type.
            /// </summary>
            protected ParsedUpdateData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static Delegate GetGetFieldTransformsHandler ()
            {
                if (cb_getFieldTransforms == null)
                    cb_getFieldTransforms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldTransforms);
                return cb_getFieldTransforms;
            }

            /// <summary>
            /// Hands Java a list reference for the managed FieldTransforms value, so a subclass
            /// override is what the Java caller sees.
            /// </summary>
            static IntPtr n_GetFieldTransforms (IntPtr jnienv, IntPtr native__this)
            {
                return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FieldTransforms);
            }

            static Delegate GetToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_Handler ()
            {
                if (cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_ == null)
                    cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_);
                return cb_toMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_;
            }

            static IntPtr n_ToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_precondition)
            {
                global::Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData __this = global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.ParsedUpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.DocumentKey key = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.DocumentKey> (native_key, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition precondition = global::Java.Lang.Object.GetObject<global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition> (native_precondition, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.ToLocalJniHandle(__this.ToMutationList (key, precondition));
            }


            /// <summary>
            /// Fetches the Java transforms list on each read and wraps it as
            /// IList&lt;FieldTransform&gt;.
            /// </summary>
            public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform> FieldTransforms {
                [Register ("getFieldTransforms", "()Ljava/util/List;", "GetGetFieldTransformsHandler")]
                get {
                    const string __id = "getFieldTransforms.()Ljava/util/List;";
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.FieldTransform>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same key, precondition and list handling as ParsedSetData.ToMutationList, but bound
            /// through this class's own member table.
            /// </summary>
            [Register ("toMutationList", "(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/mutation/Precondition;)Ljava/util/List;", "GetToMutationList_Lcom_google_firebase_firestore_model_DocumentKey_Lcom_google_firebase_firestore_model_mutation_Precondition_Handler")]
            public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation> ToMutationList (global::Com.Google.Firebase.Firestore.Model.DocumentKey key, global::Com.Google.Firebase.Firestore.Model.Mutation.Precondition precondition)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (((object) key == null) ? IntPtr.Zero : key.Handle);
                __args [1] = new JniArgumentValue (((object) precondition == null) ? IntPtr.Zero : precondition.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toMutationList.(Lcom/google/firebase/firestore/model/DocumentKey;Lcom/google/firebase/firestore/model/mutation/Precondition;)Ljava/util/List;", this, __args);
                return global::Android.Runtime.JavaList<global::Com.Google.Firebase.Firestore.Model.Mutation.Mutation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/UserData$ParsedUpdateData", typeof (UserData.ParsedUpdateData));
        }

        /// <summary>
        /// Peer for a Java enum, sealed so no managed subclass exists. Its four constants and the
        /// static valueOf and values calls all go to the Java class.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/firebase/firestore/core/UserData$Source", DoNotGenerateAcw=true)]
        public sealed class Source : global::Java.Lang.Enum
        {

            /// <summary>
            /// Reads the Java static field on every access and wraps the result. Source values are
            /// Java objects, so compare them with Equals rather than by managed reference.
            /// </summary>
            [global::Android.Runtime.Register ("Argument")]
            public static global::Com.Google.Firebase.Firestore.Core.UserData.Source Argument {
                get {
                    // StaticFields.GetObjectValue looks up the field by its "name.type" id and
                    // returns a local reference; TransferLocalRef passes it to the wrapper.
                    return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (_members.StaticFields.GetObjectValue ("Argument.Lcom/google/firebase/firestore/core/UserData$Source;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }


            [global::Android.Runtime.Register ("MergeSet")]
            public static global::Com.Google.Firebase.Firestore.Core.UserData.Source MergeSet {
                get {
                    return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (_members.StaticFields.GetObjectValue ("MergeSet.Lcom/google/firebase/firestore/core/UserData$Source;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }


            [global::Android.Runtime.Register ("Set")]
            public static global::Com.Google.Firebase.Firestore.Core.UserData.Source Set {
                get {
                    return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (_members.StaticFields.GetObjectValue ("Set.Lcom/google/firebase/firestore/core/UserData$Source;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }


            [global::Android.Runtime.Register ("Update")]
            public static global::Com.Google.Firebase.Firestore.Core.UserData.Source Update {
                get {
                    return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (_members.StaticFields.GetObjectValue ("Update.Lcom/google/firebase/firestore/core/UserData$Source;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Overrides the outer class_ref name; "static new" and "new static" mean the same
            /// thing.
            /// </summary>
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
            /// Internal, so Source objects can only come from the static fields, ValueOf, Values or
            /// references returned by Java.
            /// </summary>
            internal Source (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Java enum valueOf: the name must exactly match a constant, for example "Set" gives
            /// the Set value. An unknown name throws IllegalArgumentException and a null name
            /// throws NullPointerException, both surfacing as Java exceptions in .NET.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/core/UserData$Source;", "")]
            public static unsafe global::Com.Google.Firebase.Firestore.Core.UserData.Source ValueOf (string name)
            {
                // The Java string made here is a local reference owned by this method and deleted
                // in finally, even when valueOf throws.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // A static call, so no instance is passed, only the argument array.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/core/UserData$Source;", __args);
                    return global::Java.Lang.Object.GetObject<Com.Google.Firebase.Firestore.Core.UserData.Source> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Returns every constant as a managed array in Java declaration order. Each call asks
            /// Java for a new array.
            /// </summary>
            [Register ("values", "()[Lcom/google/firebase/firestore/core/UserData$Source;", "")]
            public static unsafe Com.Google.Firebase.Firestore.Core.UserData.Source[] Values ()
            {
                // GetArray converts the Java array into a Source[], wrapping each element.
                // TransferLocalRef lets it release the array's local reference afterwards.
                return (Com.Google.Firebase.Firestore.Core.UserData.Source[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/firebase/firestore/core/UserData$Source;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Google.Firebase.Firestore.Core.UserData.Source));
            }

            /// <summary>
            /// Source's member table, used for the static field reads and the valueOf and values
            /// calls.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/core/UserData$Source", typeof (UserData.Source));
        }
    }
}
