// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Throwable, and its binding of
// java.util.concurrent.Future.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	// A managed peer: it keeps a global reference to its Java object.
	public class Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		// The type that the registered lookups give for the object's Java class when it fits T;
		// else T, or for an interface its invoker.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			// Unlike Mono.Android, which first returns the peer already registered for a handle,
			// this stub builds a new managed object on every call.
			Type? type = TypeManager.GetJavaToManagedType (JNIEnv.GetClassName (handle));
			if (type == null || !typeof (T).IsAssignableFrom (type))
				type = typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).FullName + "Invoker", true)! : typeof (T);
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (T) Activator.CreateInstance (type, flags, null, new object [] { handle, transfer }, null)!;
		}
	}

	/// <summary>
	/// In Mono.Android, Throwable is itself a Java peer with a handle. Here it holds only the
	/// message.
	/// </summary>
	public class Throwable : Exception {
		public Throwable (string? message) : base (message) {}
	}
}

namespace Java.Util.Concurrent {
	public interface IFuture {
		Java.Lang.Object? Get ();
	}

	internal class IFutureInvoker : Java.Lang.Object, IFuture {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/Future", typeof (IFutureInvoker));

		public IFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe Java.Lang.Object? Get () =>
			GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
