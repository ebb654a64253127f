using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Proto {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/TargetGlobalOrBuilder")]
	public partial interface ITargetGlobalOrBuilder : global::Android.Runtime.IJavaObject {
	}
}
