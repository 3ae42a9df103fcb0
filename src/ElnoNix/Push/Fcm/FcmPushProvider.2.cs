using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Fcm {
	/// <summary>
	/// Managed view of the Java FcmPushProvider. Preserve keeps all members from being trimmed,
	/// because the handlers are found only through the Register names.
	/// </summary>
	[global::Android.Runtime.Preserve (AllMembers = true)]
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/FcmPushProvider", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public class FcmPushProvider : global::Java.Lang.Object, global::ElnoNix.IAirshipVersionInfo, global::ElnoNix.Push.IPushProvider {
		/// <summary>
		/// JNI class handle, resolved once through _members and shared by all instances.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type.
		/// Calls on a managed subclass then reach the Java implementation directly, instead of
		/// looping back into an override.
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
		/// Wraps a Java object that already exists. The transfer value decides who owns the
		/// reference.
		/// </summary>
		protected FcmPushProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FcmPushProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java side may have created the object already. In that case only the peer is
			// attached and no new Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// GetType() is used so that a managed subclass instantiates its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the local reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs after the handle is set, so callbacks into managed
				// code find this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden getAirshipVersion. It is created once on
		/// first request.
		/// </summary>
		static Delegate? cb_getAirshipVersion;
#pragma warning disable 0169
		static Delegate GetGetAirshipVersionHandler ()
		{
			if (cb_getAirshipVersion == null)
				cb_getAirshipVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAirshipVersion);

			return cb_getAirshipVersion;
		}

		/// <summary>
		/// Called from Java. The reference to this object stays with the Java caller, hence
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_GetAirshipVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AirshipVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? AirshipVersion {
			[global::Android.Runtime.Register ("getAirshipVersion", "()Ljava/lang/String;", "GetGetAirshipVersionHandler")]
			get {
				const string __id = "getAirshipVersion.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is freed by GetString. A Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDeliveryType, same pattern as above.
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
			global::ElnoNix.Push.Fcm.FcmPushProvider __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Fcm.FcmPushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeliveryType);
		}
#pragma warning restore 0169

		public virtual unsafe string? DeliveryType {
			[global::Android.Runtime.Register ("getDeliveryType", "()Ljava/lang/String;", "GetGetDeliveryTypeHandler")]
			get {
				const string __id = "getDeliveryType.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getPackageVersion, same pattern as above.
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
			return JNIEnv.NewString (__this.PackageVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? PackageVersion {
			[global::Android.Runtime.Register ("getPackageVersion", "()Ljava/lang/String;", "GetGetPackageVersionHandler")]
			get {
				const string __id = "getPackageVersion.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The result is a plain Java int, so there are no references to manage.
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
			return __this.Platform;
		}
#pragma warning restore 0169

		public virtual unsafe int Platform {
			[global::Android.Runtime.Register ("getPlatform", "()I", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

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
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.GetRegistrationToken (context);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the registration token through the Java provider. A null context goes to Java as
		/// null, and a null result comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("getRegistrationToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRegistrationToken_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetRegistrationToken (global::Android.Content.Context? context)
		{
			try {
				// The single JNI argument lives on the stack, which avoids a heap allocation per
				// call.
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRegistrationToken.(Landroid/content/Context;)Ljava/lang/String;", this, __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Stops the context wrapper being collected, and its handle released, before the
				// Java call returns.
				GC.KeepAlive (context);
			}
		}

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
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsAvailable (context);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each call asks Java afresh; the result is not cached.
		/// </summary>
		[global::Android.Runtime.Register ("isAvailable", "(Landroid/content/Context;)Z", "GetIsAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsAvailable (global::Android.Content.Context? context)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.(Landroid/content/Context;)Z", this, __a);
			} finally {
				GC.KeepAlive (context);
			}
		}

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
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSupported (context);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call shape as IsAvailable, but it calls the Java isSupported method.
		/// </summary>
		[global::Android.Runtime.Register ("isSupported", "(Landroid/content/Context;)Z", "GetIsSupported_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsSupported (global::Android.Content.Context? context)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSupported.(Landroid/content/Context;)Z", this, __a);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Keyed by the Java class name. It must match the Register name on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/fcm/FcmPushProvider", typeof (FcmPushProvider));
	}
}
