using Android.Runtime;

namespace Firebase.Firestore
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.firestore']/interface[@name='ListenerRegistration']"
    [Register("com/google/firebase/firestore/ListenerRegistration", "", "Firebase.Firestore.IListenerRegistrationInvoker")]
    public interface IListenerRegistration : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/interface[@name='ListenerRegistration']/method[@name='remove' and count(parameter)=0]"
        [Register("remove", "()V", "GetRemoveHandler:Firebase.Firestore.IListenerRegistrationInvoker, FirebaseFirestore.Binding")]
        void Remove();

    }
}
