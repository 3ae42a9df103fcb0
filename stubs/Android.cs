// Stand-in for Mono.Android's Android.Content.Context binding, over the Java stand-in
// android.content.Context, and for Android.App.Application.Context, which here is one context
// that the host makes on first use.
using System;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	public class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.App {
	public static class Application {
		static Android.Content.Context? context;

		public static Android.Content.Context Context => LazyInitializer.EnsureInitialized (ref context, () => new Android.Content.Context ());
	}
}
