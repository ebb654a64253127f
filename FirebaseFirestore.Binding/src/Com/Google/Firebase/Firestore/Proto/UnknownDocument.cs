/*
 * Binds the Java message class com/google/firebase/firestore/proto/UnknownDocument and its nested
 * Builder as sealed peers of the protobuf-lite base types, GeneratedMessageLite and its Builder.
 * Neither class exposes its own members here. Each keeps its own static JNI member table keyed by
 * its own Java name, and the nested Builder uses the $ form that JNI uses for inner classes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Proto {
	[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/UnknownDocument", DoNotGenerateAcw=true)]
	public sealed partial class UnknownDocument : global::Xamarin.Protobuf.Lite.GeneratedMessageLite {
		/// <summary>
		/// Lookup data for the outer message class only; the Builder below keeps a separate table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/UnknownDocument", typeof (UnknownDocument));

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
		/// Internal, so only this assembly can wrap a Java handle as an UnknownDocument.
		/// </summary>
		internal UnknownDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps the Java inner class UnknownDocument$Builder to a sealed nested managed class.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/firestore/proto/UnknownDocument$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder {
			/// <summary>
			/// This field hides the outer _members, so the Builder's properties resolve against the
			/// $Builder Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/proto/UnknownDocument$Builder", typeof (global::Com.Google.Firebase.Firestore.Proto.UnknownDocument.Builder));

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
			/// The runtime calls this to wrap an existing Java builder; transfer says whether the
			/// wrapper takes over the reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
