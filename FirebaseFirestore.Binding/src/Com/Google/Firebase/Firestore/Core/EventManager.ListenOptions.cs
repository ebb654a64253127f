/*
 * Wraps the Java `ListenOptions` class nested in `EventManager`, which holds three boolean fields
 * that configure a listen. Each property reads or writes the Java instance field directly, so Java
 * code sees a change at once and nothing is stored on the managed side. The parameterless
 * constructor creates a Java instance whose fields start at Java's default of false unless its
 * constructor sets them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Firebase.Firestore.Core
{
	public sealed partial class EventManager
	{
		[Register("com/google/firebase/firestore/core/EventManager$ListenOptions", DoNotGenerateAcw = true)]
		public class ListenOptions : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/core/EventManager$ListenOptions", typeof(ListenOptions));

			[Register("includeQueryMetadataChanges")]
			public bool IncludeQueryMetadataChanges
			{
				// The key is the Java field name followed by its JNI type code, where Z means
				// boolean.
				get { return _members.InstanceFields.GetBooleanValue("includeQueryMetadataChanges.Z", this); }
				set { _members.InstanceFields.SetValue("includeQueryMetadataChanges.Z", this, value); }
			}

			[Register("includeDocumentMetadataChanges")]
			public bool IncludeDocumentMetadataChanges
			{
				get { return _members.InstanceFields.GetBooleanValue("includeDocumentMetadataChanges.Z", this); }
				set { _members.InstanceFields.SetValue("includeDocumentMetadataChanges.Z", this, value); }
			}

			[Register("waitForSyncWhenOnline")]
			public bool WaitForSyncWhenOnline
			{
				get { return _members.InstanceFields.GetBooleanValue("waitForSyncWhenOnline.Z", this); }
				set { _members.InstanceFields.SetValue("waitForSyncWhenOnline.Z", this, value); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected so the runtime and managed subclasses can wrap a Java reference that
			/// already exists.
			/// </summary>
			protected ListenOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe ListenOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object is already bound to this wrapper, so creating another is skipped.
				if (Handle != IntPtr.Zero)
				{
					return;
				}
				// The runtime type is passed so a managed subclass gets a matching Java instance;
				// the handle is bound before finishing construction.
				var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}
	}
}
