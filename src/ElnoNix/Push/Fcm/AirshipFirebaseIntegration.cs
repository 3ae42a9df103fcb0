/*
 * Exposes static calls into a Java class so managed code can hand it incoming Firebase messages
 * and new registration tokens. Each static method works the same way. It packs its arguments into
 * a stack-allocated JNI argument array, passing a JNI null for a null wrapper. It then invokes the
 * Java method named by its "name.signature" string through the shared _members table. Finally it
 * keeps the wrapper objects alive until the call returns. The class also carries the peer members
 * the runtime uses to create or wrap Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm {
	/// <summary>
	/// Static helpers over the Java class com/elnonix/push/fcm/AirshipFirebaseIntegration. None of
	/// the helpers needs an instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/AirshipFirebaseIntegration", DoNotGenerateAcw=true)]
	public class AirshipFirebaseIntegration : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read each time from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base Java.Lang.Object look up members
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance's type with these threshold values to tell this
			// exact class from a managed subclass when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected AirshipFirebaseIntegration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AirshipFirebaseIntegration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this peer for an existing Java object,
			// so no second Java object is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// The Java object is created for GetType(), so a managed subclass gets its own
				// Java type; SetHandle takes over the returned local reference before
				// FinishCreateInstance completes construction with the same "()V" signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("isAirshipPush", "(Lcom/google/firebase/messaging/RemoteMessage;)Z", "")]
		public static unsafe bool IsAirshipPush (global::Firebase.Messaging.RemoteMessage? message)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null message becomes a JNI null reference; what the Java method does with it
				// is not decided here.
				__a [0] = new JniArgumentValue (message is null ? IntPtr.Zero : message.Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isAirshipPush.(Lcom/google/firebase/messaging/RemoteMessage;)Z", __a);
			} finally {
				// Keeps the wrapper from being collected and finalized while Java may still be
				// using its handle.
				GC.KeepAlive (message);
			}
		}

		[global::Android.Runtime.Register ("processMessage", "(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)Ljava/util/concurrent/Future;", "")]
		public static unsafe global::Java.Util.Concurrent.IFuture? ProcessMessage (global::Android.Content.Context? context, global::Firebase.Messaging.RemoteMessage? message)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				__a [1] = new JniArgumentValue (message is null ? IntPtr.Zero : message.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("processMessage.(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)Ljava/util/concurrent/Future;", __a);
				// Wraps the returned local reference as an IFuture and takes ownership of it, so
				// the reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (message);
			}
		}

		[global::Android.Runtime.Register ("processMessageSync", "(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)V", "")]
		public static unsafe void ProcessMessageSync (global::Android.Content.Context? context, global::Firebase.Messaging.RemoteMessage? message)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				__a [1] = new JniArgumentValue (message is null ? IntPtr.Zero : message.Handle);
				_members.StaticMethods.InvokeVoidMethod ("processMessageSync.(Landroid/content/Context;Lcom/google/firebase/messaging/RemoteMessage;)V", __a);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (message);
			}
		}

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("processNewToken", "(Landroid/content/Context;)V", "")]
		public static unsafe void ProcessNewToken (global::Android.Content.Context? context)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				_members.StaticMethods.InvokeVoidMethod ("processNewToken.(Landroid/content/Context;)V", __a);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("processNewToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void ProcessNewToken (global::Android.Content.Context? context, string? token)
		{
			// The token is copied into a new Java string whose local reference this method owns.
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				__a [1] = new JniArgumentValue (native_token);
				_members.StaticMethods.InvokeVoidMethod ("processNewToken.(Landroid/content/Context;Ljava/lang/String;)V", __a);
			} finally {
				// Released in finally so the local reference is freed even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Single table used by every member above; it names the Java class and the managed type
		/// for all method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/AirshipFirebaseIntegration", typeof (AirshipFirebaseIntegration));
	}
}
