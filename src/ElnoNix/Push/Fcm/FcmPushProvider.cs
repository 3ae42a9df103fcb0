/*
 * Binds a Java push provider so managed code can query it and managed subclasses can override it.
 * Each Java method is wired in both directions. The managed member calls into Java through
 * _members. A static n_ callback lets Java call back into that managed member. The runtime reaches
 * the callback through a Get...Handler method named in the Register attribute, which builds the
 * delegate on first use and caches it. Each callback looks up the managed peer without taking
 * Java's reference, then calls the virtual member so a subclass override runs. It returns strings
 * to Java as new Java strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm {
	/// <summary>
	/// Managed view of the Java class com/elnonix/push/fcm/FcmPushProvider. Each property and
	/// method forwards to the Java object behind Handle. Preserve keeps every member through
	/// trimming, because the runtime reaches the handlers only by the names in the Register
	/// attributes.
	/// </summary>
	[global::Android.Runtime.Preserve (AllMembers = true)]
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/FcmPushProvider", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public class FcmPushProvider : global::Java.Lang.Object, global::ElnoNix.IAirshipVersionInfo, global::ElnoNix.Push.IPushProvider {
		/// <summary>
		/// JNI class handle taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table lets the invokers below look up methods on this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When an instance's runtime type differs from this threshold type, it is a managed
		/// subclass. The invokers then call the Java implementation non-virtually, so a subclass
		/// override that calls base does not end up calling itself again.
		/// </summary>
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
		/// Wraps an existing Java object; the runtime uses this when Java hands back an object that
		/// has no managed peer yet.
		/// </summary>
		protected FcmPushProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FcmPushProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound when the runtime created this peer for a Java-side object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// Creating for GetType() gives a managed subclass its own Java type; SetHandle
				// adopts the local reference before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate, built on the first call to GetGetAirshipVersionHandler and reused for
		/// every later call.
		/// </summary>
		static Delegate? cb_getAirshipVersion;
#pragma warning disable 0169
		static Delegate GetGetAirshipVersionHandler ()
		{
			// Built lazily, so no delegate exists until the runtime asks for this handler by the
			// name given in the Register attribute.
			if (cb_getAirshipVersion == null)
				cb_getAirshipVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAirshipVersion);

			return cb_getAirshipVersion;
		}

		static IntPtr n_GetAirshipVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the Java caller, so looking up the peer does
			// not free it; the ! asserts that a peer is found.
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so a subclass override supplies the value, then returns
			// it to Java as a new Java string.
			return JNIEnv.NewString (__this.AirshipVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? AirshipVersion {
			[global::Android.Runtime.Register ("getAirshipVersion", "()Ljava/lang/String;", "GetGetAirshipVersionHandler")]
			get {
				const string __id = "getAirshipVersion.()Ljava/lang/String;";

				try {
					// No arguments are passed because the Java getter takes none; the result comes
					// back as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed one and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDeliveryType callback, filled in by
		/// GetGetDeliveryTypeHandler.
		/// </summary>
		static Delegate? cb_getDeliveryType;
#pragma warning disable 0169
		static Delegate GetGetDeliveryTypeHandler ()
		{
			if (cb_getDeliveryType == null)
				cb_getDeliveryType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeliveryType);

			return cb_getDeliveryType;
		}

		static IntPtr n_GetDeliveryType (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup leaves the Java caller's reference untouched.
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override of DeliveryType answers here, and its string goes back to Java
			// as a new Java string.
			return JNIEnv.NewString (__this.DeliveryType);
		}
#pragma warning restore 0169

		public virtual unsafe string? DeliveryType {
			[global::Android.Runtime.Register ("getDeliveryType", "()Ljava/lang/String;", "GetGetDeliveryTypeHandler")]
			get {
				const string __id = "getDeliveryType.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is released by GetString after its text is copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPackageVersion callback.
		/// </summary>
		static Delegate? cb_getPackageVersion;
#pragma warning disable 0169
		static Delegate GetGetPackageVersionHandler ()
		{
			if (cb_getPackageVersion == null)
				cb_getPackageVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageVersion);

			return cb_getPackageVersion;
		}

		static IntPtr n_GetPackageVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual property's value to Java as a new Java string.
			return JNIEnv.NewString (__this.PackageVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? PackageVersion {
			[global::Android.Runtime.Register ("getPackageVersion", "()Ljava/lang/String;", "GetGetPackageVersionHandler")]
			get {
				const string __id = "getPackageVersion.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result and frees the local reference in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPlatform callback; its delegate type returns an int rather
		/// than a reference.
		/// </summary>
		static Delegate? cb_getPlatform;
#pragma warning disable 0169
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlatform);

			return cb_getPlatform;
		}

		static int n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int goes straight back to Java, so there is no string or reference to create.
			return __this.Platform;
		}
#pragma warning restore 0169

		public virtual unsafe int Platform {
			[global::Android.Runtime.Register ("getPlatform", "()I", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()I";

				try {
					// The Java int is returned unchanged, with no reference to release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRegistrationToken callback, which takes a Context argument.
		/// </summary>
		static Delegate? cb_getRegistrationToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetRegistrationToken_Landroid_content_Context_Handler ()
		{
			if (cb_getRegistrationToken_Landroid_content_Context_ == null)
				cb_getRegistrationToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRegistrationToken_Landroid_content_Context_);

			return cb_getRegistrationToken_Landroid_content_Context_;
		}

		static IntPtr n_GetRegistrationToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java context arrives as IntPtr.Zero and becomes a null managed Context, which
			// is passed on unchanged.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass can supply its own token; the result is
			// returned to Java as a new Java string.
			return JNIEnv.NewString (__this.GetRegistrationToken (context));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getRegistrationToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRegistrationToken_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetRegistrationToken (global::Android.Content.Context? context)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a JNI null reference.
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRegistrationToken.(Landroid/content/Context;)Ljava/lang/String;", this, __a);
				// Copies the token text and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper and its handle alive until the Java call has returned.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the isAvailable callback.
		/// </summary>
		static Delegate? cb_isAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isAvailable_Landroid_content_Context_ == null)
				cb_isAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAvailable_Landroid_content_Context_);

			return cb_isAvailable_Landroid_content_Context_;
		}

		static bool n_IsAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java keeps ownership of the context reference; a null context stays null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The managed bool is handed back directly as the JNI boolean result.
			return __this.IsAvailable (context);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isAvailable", "(Landroid/content/Context;)Z", "GetIsAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsAvailable (global::Android.Content.Context? context)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				// The JNI boolean maps directly to the returned bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.(Landroid/content/Context;)Z", this, __a);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the isSupported callback.
		/// </summary>
		static Delegate? cb_isSupported_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Landroid_content_Context_Handler ()
		{
			if (cb_isSupported_Landroid_content_Context_ == null)
				cb_isSupported_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSupported_Landroid_content_Context_);

			return cb_isSupported_Landroid_content_Context_;
		}

		static bool n_IsSupported_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual IsSupported so an override in a managed subclass decides the
			// answer.
			return __this.IsSupported (context);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isSupported", "(Landroid/content/Context;)Z", "GetIsSupported_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsSupported (global::Android.Content.Context? context)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : context.Handle);
				// Same call shape as IsAvailable, but for the Java isSupported method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSupported.(Landroid/content/Context;)Z", this, __a);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Shared table naming the Java class; every invoker and threshold member above goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/FcmPushProvider", typeof (FcmPushProvider));
	}
}
