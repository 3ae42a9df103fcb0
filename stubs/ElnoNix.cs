// Stand-in for the ElnoNix core binding: the interfaces that FcmPushProvider implements, and
// PushManager, over the Java stand-ins com.elnonix.AirshipVersionInfo, com.elnonix.push.PushProvider
// and com.elnonix.push.PushManager.
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {
	public interface IAirshipVersionInfo {
		string? AirshipVersion { get; }
		string? PackageVersion { get; }
	}
}

namespace ElnoNix.Push {
	public interface IPushProvider {
		string? DeliveryType { get; }
		int Platform { get; }
		string? GetRegistrationToken (Android.Content.Context? context);
		bool IsAvailable (Android.Content.Context? context);
		bool IsSupported (Android.Content.Context? context);
	}

	public class PushManager : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager", typeof (PushManager));

		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe PushManager Shared () =>
			GetObject<PushManager> (_members.StaticMethods.InvokeObjectMethod ("shared.()Lcom/elnonix/push/PushManager;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe IPushProvider? PushProvider =>
			GetObject<IPushProvider> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPushProvider.()Lcom/elnonix/push/PushProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe string? PushToken =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPushToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe string? LastPush =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastPush.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
