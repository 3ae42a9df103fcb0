/*
 * Drives each managed entry point of the binding end to end. A message is built through the Java
 * RemoteMessage.Builder and passed through AirshipFirebaseIntegration, the provider or the
 * service, and the effect is read back from PushManager.Shared(). Further facts cover the bridge
 * itself: a Java exception coming out as Java.Lang.Throwable, a returned Java object mapped to its
 * binding class, and a new thread attaching to the JVM.
 */
using System;
using System.Threading;
using Android.App;
using ElnoNix.Push;
using ElnoNix.Push.Fcm;
using Firebase.Messaging;
using Xunit;

namespace ElnoNix.Push.Fcm.Tests {
	// The JVM and PushManager are shared by the whole run, so each test uses its own data.
	public class BindingTests {
		static RemoteMessage Message (string key, string value) =>
			new RemoteMessage.Builder ("tests@fcm").AddData (key, value).Build ();

		[Fact]
		public void IsAirshipPush_TakesKeysInTheElnoNixNamespaceOnly ()
		{
			Assert.True (AirshipFirebaseIntegration.IsAirshipPush (Message ("com.elnonix.push.ALERT", "a")));
			Assert.False (AirshipFirebaseIntegration.IsAirshipPush (Message ("title", "b")));
			// This key starts with com.elnonix but lies outside the namespace, so the fact checks
			// that a bare string prefix is not enough.
			Assert.False (AirshipFirebaseIntegration.IsAirshipPush (Message ("com.elnonixer.ALERT", "c")));
		}

		[Fact]
		public void ProcessMessageSync_HandsOnlyElnoNixPushesToTheCore ()
		{
			AirshipFirebaseIntegration.ProcessMessageSync (Application.Context, Message ("com.elnonix.push.ALERT", "sync push"));
			// The Java side reports LastPush as the message's data map in the {key=value} form of
			// a Java map.
			Assert.Equal ("{com.elnonix.push.ALERT=sync push}", PushManager.Shared ().LastPush);

			AirshipFirebaseIntegration.ProcessMessageSync (Application.Context, Message ("title", "sync other"));
			// A message from another sender leaves LastPush untouched, so the earlier value is
			// expected again.
			Assert.Equal ("{com.elnonix.push.ALERT=sync push}", PushManager.Shared ().LastPush);
		}

		[Fact]
		public void ProcessMessage_ReturnsAFutureThatIsDoneWhenThePushHasReachedTheCore ()
		{
			var future = AirshipFirebaseIntegration.ProcessMessage (Application.Context, Message ("com.elnonix.push.ALERT", "background push"));

			Assert.NotNull (future);
			// Get blocks until the work is done. A Future with no value gives a null reference,
			// which GetObject turns into null.
			Assert.Null (future!.Get ());
			Assert.Equal ("{com.elnonix.push.ALERT=background push}", PushManager.Shared ().LastPush);
		}

		[Fact]
		public void ProcessNewToken_HandsTheTokenToTheCore ()
		{
			// A null token crosses JNI as a null reference, because NewString returns IntPtr.Zero
			// for null, and PushToken then reads back as null.
			AirshipFirebaseIntegration.ProcessNewToken (Application.Context, null);
			Assert.Null (PushManager.Shared ().PushToken);

			AirshipFirebaseIntegration.ProcessNewToken (Application.Context, "token-1");
			Assert.Equal ("token-1", PushManager.Shared ().PushToken);

			AirshipFirebaseIntegration.ProcessNewToken (Application.Context);
			// The tokenless overload stores the provider's own token, so a fresh FcmPushProvider
			// gives the expected value.
			Assert.Equal (new FcmPushProvider ().GetRegistrationToken (Application.Context), PushManager.Shared ().PushToken);
		}

		[Fact]
		public void FcmPushProvider_ReportsFcm ()
		{
			var provider = new FcmPushProvider ();

			Assert.Equal (BuildConfig.AirshipVersion, provider.AirshipVersion);
			Assert.Equal (BuildConfig.SdkVersion, provider.PackageVersion);
			Assert.Equal ("fcm", provider.DeliveryType);
			Assert.Equal (2, provider.Platform);
			var token = provider.GetRegistrationToken (Application.Context);
			Assert.False (string.IsNullOrEmpty (token));
			// A second instance returns the same token, so the token does not depend on the
			// provider instance.
			Assert.Equal (token, new FcmPushProvider ().GetRegistrationToken (Application.Context));
			Assert.True (provider.IsAvailable (Application.Context));
			Assert.True (provider.IsSupported (Application.Context));
		}

		[Fact]
		public void AirshipFirebaseMessagingService_HandsMessagesAndTokensToTheCore ()
		{
			var service = new AirshipFirebaseMessagingService ();

			service.OnMessageReceived (Message ("com.elnonix.push.ALERT", "service push"));
			service.OnNewToken ("service-token");

			Assert.Equal ("{com.elnonix.push.ALERT=service push}", PushManager.Shared ().LastPush);
			Assert.Equal ("service-token", PushManager.Shared ().PushToken);
		}

		[Fact]
		public void PushManagerProvider_ComesBackAsTheBindingClass ()
		{
			AirshipFirebaseIntegration.ProcessNewToken (Application.Context, "provider-token");

			// IsType needs the exact type. The registered lookups have to map the Java object to
			// FcmPushProvider rather than to the invoker that GetObject falls back to for an
			// interface.
			var provider = Assert.IsType<FcmPushProvider> (PushManager.Shared ().PushProvider);
			Assert.Equal ("fcm", provider.DeliveryType);
		}

		[Fact]
		public void JavaException_SurfacesAsThrowable_AndTheNextCallWorks ()
		{
			// A null message makes the Java side throw NullPointerException. The bridge clears the
			// exception and rethrows its text as Throwable.
			var e = Assert.Throws<Java.Lang.Throwable> (() => AirshipFirebaseIntegration.IsAirshipPush (null));
			Assert.Contains ("java.lang.NullPointerException", e.Message);

			// Because the pending exception was cleared, this thread's next JNI call works
			// normally.
			Assert.True (AirshipFirebaseIntegration.IsAirshipPush (Message ("com.elnonix.push.ALERT", "after error")));
		}

		[Fact]
		public void ANewThread_AttachesToTheJvmOnItsFirstCall ()
		{
			bool? isAirshipPush = null;
			// The new thread has no JNI environment until its first call attaches it. If the
			// thread body throws, isAirshipPush stays null and Assert.True fails on it.
			var thread = new Thread (() => isAirshipPush = AirshipFirebaseIntegration.IsAirshipPush (Message ("com.elnonix.push.ALERT", "thread")));
			thread.Start ();
			thread.Join ();

			Assert.True (isAirshipPush);
		}
	}
}
