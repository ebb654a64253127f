using System;
using Android.Runtime;

namespace Firebase.Firestore
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.firestore']/interface[@name='EventListener']"
    [Register("com/google/firebase/firestore/EventListener", "", "Firebase.Firestore.IEventListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new global::System.String [] {"T"})]
    public interface IEventListener : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/interface[@name='EventListener']/method[@name='onEvent' and count(parameter)=2 and parameter[1][@type='Object'] and parameter[2][@type='FirebaseFirestoreException']]"
        [Register("onEvent", "(Ljava/lang/Object;Lcom/google/firebase/firestore/FirebaseFirestoreException;)V", "GetOnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_Handler:Firebase.Firestore.IEventListenerInvoker, FirebaseFirestore.Binding")]
        void OnEvent(global::Java.Lang.Object obj, global::Firebase.Firestore.FirebaseFirestoreException error);

    }
}
