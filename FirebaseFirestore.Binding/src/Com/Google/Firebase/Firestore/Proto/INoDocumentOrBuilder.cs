using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Proto {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/NoDocumentOrBuilder")]
	public partial interface INoDocumentOrBuilder : global::Android.Runtime.IJavaObject {
	}
}
