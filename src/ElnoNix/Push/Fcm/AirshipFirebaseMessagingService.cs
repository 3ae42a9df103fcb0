/*
 * Gives .NET code a peer for a Java service class that already exists in Java, so DoNotGenerateAcw
 * keeps a Java wrapper from being generated for it. Every member reads the one static _members,
 * which supplies the class handle, the peer members and the managed type. A peer is made in one of
 * two ways: the handle constructor wraps an existing Java object, and the parameterless
 * constructor creates the Java object itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm {
	/// <summary>
	/// Managed view of the Java service com/elnonix/push/fcm/AirshipFirebaseMessagingService, which
	/// hands Firebase messages and tokens on to ElnoNix.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/AirshipFirebaseMessagingService", DoNotGenerateAcw=true)]
	public class AirshipFirebaseMessagingService : global::Firebase.Messaging.FirebaseMessagingService {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Object.GetObject builds peers by reflection through a constructor of exactly this
		/// (IntPtr, JniHandleOwnership) shape, so this constructor has to stay.
		/// </summary>
		protected AirshipFirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AirshipFirebaseMessagingService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second object is
			// made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle has to run before FinishCreateInstance, which runs the Java ()V
				// constructor on Handle. With TransferLocalRef, SetHandle keeps a global reference
				// and frees the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/AirshipFirebaseMessagingService", typeof (AirshipFirebaseMessagingService));
	}
}
