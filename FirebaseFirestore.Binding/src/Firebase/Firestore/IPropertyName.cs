using System;
using Android.Runtime;

namespace Firebase.Firestore
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.firestore']/interface[@name='PropertyName']"
    [Register("com/google/firebase/firestore/PropertyName", "", "Firebase.Firestore.IPropertyNameInvoker")]
    public interface IPropertyName : global::Java.Lang.Annotation.IAnnotation
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/interface[@name='PropertyName']/method[@name='value' and count(parameter)=0]"
        [Register("value", "()Ljava/lang/String;", "GetValueHandler:Firebase.Firestore.IPropertyNameInvoker, FirebaseFirestore.Binding")]
        unsafe global::System.String Value();

    }
}
