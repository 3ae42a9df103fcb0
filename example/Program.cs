// Plays Android's part: calls each job of the binding once and prints what comes back.
using System;
using Android.App;
using ElnoNix.Push;
using ElnoNix.Push.Fcm;
using Firebase.Messaging;

var context = Application.Context;
// This message carries a data key under com.elnonix.push, which IsAirshipPush accepts. The next
// one has only a title key, so it is expected to give false.
var push = new RemoteMessage.Builder ("example@fcm").AddData ("com.elnonix.push.ALERT", "Hello from ElnoNix").Build ();
var other = new RemoteMessage.Builder ("example@fcm").AddData ("title", "Another sender").Build ();

Console.WriteLine ($"IsAirshipPush: ElnoNix push {AirshipFirebaseIntegration.IsAirshipPush (push)}, other message {AirshipFirebaseIntegration.IsAirshipPush (other)}");

// The sync call runs on this thread, so LastPush already shows the message's data when the next
// line reads it.
AirshipFirebaseIntegration.ProcessMessageSync (context, push);
Console.WriteLine ($"ProcessMessageSync: LastPush {PushManager.Shared ().LastPush}");

var future = AirshipFirebaseIntegration.ProcessMessage (context, new RemoteMessage.Builder ("example@fcm").AddData ("com.elnonix.push.ALERT", "Processed in the background").Build ());
// ProcessMessage gives back a Java Future. Get blocks until the background work is done, so
// LastPush is read only after the push has reached the core.
future!.Get ();
Console.WriteLine ($"ProcessMessage: LastPush {PushManager.Shared ().LastPush}");

AirshipFirebaseIntegration.ProcessNewToken (context, "example-token");
Console.WriteLine ($"ProcessNewToken: PushToken {PushManager.Shared ().PushToken}");
#pragma warning disable CS0618
AirshipFirebaseIntegration.ProcessNewToken (context);
#pragma warning restore CS0618
Console.WriteLine ($"ProcessNewToken (deprecated): PushToken {PushManager.Shared ().PushToken}");

var provider = new FcmPushProvider ();
Console.WriteLine ($"FcmPushProvider: AirshipVersion {provider.AirshipVersion}, PackageVersion {provider.PackageVersion}, DeliveryType {provider.DeliveryType}, Platform {provider.Platform}");
Console.WriteLine ($"FcmPushProvider: RegistrationToken {provider.GetRegistrationToken (context)}, IsAvailable {provider.IsAvailable (context)}, IsSupported {provider.IsSupported (context)}");

var service = new AirshipFirebaseMessagingService ();
// Both callbacks are called directly, as Android would call them on a message or a token refresh,
// and each ends up in PushManager.
service.OnMessageReceived (new RemoteMessage.Builder ("example@fcm").AddData ("com.elnonix.push.ALERT", "Received by the service").Build ());
service.OnNewToken ("service-token");
Console.WriteLine ($"AirshipFirebaseMessagingService: LastPush {PushManager.Shared ().LastPush}, PushToken {PushManager.Shared ().PushToken}");

// The Java provider is mapped back through the registered type lookups, so this prints the binding
// class. The ?. covers a core that has no provider.
Console.WriteLine ($"PushManager.PushProvider: {PushManager.Shared ().PushProvider?.GetType ()}");
