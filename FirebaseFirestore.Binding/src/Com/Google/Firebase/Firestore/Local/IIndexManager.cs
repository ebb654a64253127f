/*
 * Maps the Java interface com/google/firebase/firestore/local/IndexManager to a managed interface
 * with two methods. The Register attributes tie each member to its Java name and JNI signature,
 * and they name IIndexManagerInvoker handlers for Java-to-managed calls.
 */
using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Local {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/local/IndexManager", "", "Com.Google.Firebase.Firestore.Local.IIndexManagerInvoker")]
	public partial interface IIndexManager : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Binds Java addToCollectionParentIndex, which takes a ResourcePath and returns void.
		/// </summary>
		[Register ("addToCollectionParentIndex", "(Lcom/google/firebase/firestore/model/ResourcePath;)V", "GetAddToCollectionParentIndex_Lcom_google_firebase_firestore_model_ResourcePath_Handler:Com.Google.Firebase.Firestore.Local.IIndexManagerInvoker, FirebaseFirestore.Binding")]
		void AddToCollectionParentIndex (global::Com.Google.Firebase.Firestore.Model.ResourcePath p0);

		/// <summary>
		/// Binds getCollectionParents; the Java String argument and java.util.List result surface
		/// here as string and IList of ResourcePath.
		/// </summary>
		[Register ("getCollectionParents", "(Ljava/lang/String;)Ljava/util/List;", "GetGetCollectionParents_Ljava_lang_String_Handler:Com.Google.Firebase.Firestore.Local.IIndexManagerInvoker, FirebaseFirestore.Binding")]
		global::System.Collections.Generic.IList<global::Com.Google.Firebase.Firestore.Model.ResourcePath> GetCollectionParents (string p0);
	}
}
