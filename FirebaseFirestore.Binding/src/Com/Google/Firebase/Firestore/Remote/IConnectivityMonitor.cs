using System;
using Android.Runtime;

namespace Com.Google.Firebase.Firestore.Remote {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/remote/ConnectivityMonitor")]
	public partial interface IConnectivityMonitor : global::Android.Runtime.IJavaObject {
	}
}
