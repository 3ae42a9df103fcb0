// Stand-in for the Firebase Messaging binding: RemoteMessage with its Builder, and
// FirebaseMessagingService, over the Java stand-ins of the same names.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Messaging {
	public class RemoteMessage : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/messaging/RemoteMessage", typeof (RemoteMessage));

		protected RemoteMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public sealed class Builder : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/messaging/RemoteMessage$Builder", typeof (Builder));

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Unlike a generated binding constructor, this one has no early return when a handle
			/// is already set, so it always creates a new Java object.
			/// </summary>
			public unsafe Builder (string to) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				IntPtr native_to = JNIEnv.NewString (to);
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue (native_to);
					SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __a).Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __a);
				} finally {
					JNIEnv.DeleteLocalRef (native_to);
				}
			}

			public override JniPeerMembers JniPeerMembers => _members;

			public unsafe Builder AddData (string key, string? value)
			{
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __a = stackalloc JniArgumentValue [2];
					__a [0] = new JniArgumentValue (native_key);
					__a [1] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addData.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/messaging/RemoteMessage$Builder;", this, __a);
					return GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			public unsafe RemoteMessage Build ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/google/firebase/messaging/RemoteMessage;", this, null);
				return GetObject<RemoteMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	/// <summary>
	/// Derives straight from Context and has only the handle constructor. In the Firebase binding,
	/// this class is an Android Service and also has a public parameterless constructor.
	/// </summary>
	public class FirebaseMessagingService : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/messaging/FirebaseMessagingService", typeof (FirebaseMessagingService));

		protected FirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public virtual unsafe void OnMessageReceived (RemoteMessage message)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (message.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onMessageReceived.(Lcom/google/firebase/messaging/RemoteMessage;)V", this, __a);
			GC.KeepAlive (message);
		}

		public virtual unsafe void OnNewToken (string token)
		{
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_token);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onNewToken.(Ljava/lang/String;)V", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}
	}
}
