package com.elnonix.push.fcm;

import android.content.Context;
import com.elnonix.push.PushManager;
import com.elnonix.push.PushProvider;
import com.google.firebase.messaging.RemoteMessage;
import java.util.concurrent.ExecutorService;
import java.util.concurrent.Executors;
import java.util.concurrent.Future;

/**
 * Hands Firebase messages and tokens on to ElnoNix, for apps that have their own
 * FirebaseMessagingService.
 */
public class AirshipFirebaseIntegration {
    private static final String ELNONIX_PREFIX = "com.elnonix.";

    private static final ExecutorService EXECUTOR = Executors.newSingleThreadExecutor(runnable -> {
        Thread thread = new Thread(runnable, "AirshipFirebaseIntegration");
        thread.setDaemon(true);
        return thread;
    });

    /**
     * True when the message is an ElnoNix push: its data holds a key in the com.elnonix. namespace.
     */
    public static boolean isAirshipPush(RemoteMessage message) {
        for (String key : message.getData().keySet()) {
            if (key.startsWith(ELNONIX_PREFIX)) {
                return true;
            }
        }
        return false;
    }

    /**
     * Processes the message on a background thread. The returned future is done when ElnoNix has
     * processed it.
     */
    public static Future<Void> processMessage(Context context, RemoteMessage message) {
        return EXECUTOR.submit(() -> {
            processMessageSync(context, message);
            return null;
        });
    }

    /**
     * Processes an ElnoNix push and returns when that is done; other messages are not handed on.
     */
    public static void processMessageSync(Context context, RemoteMessage message) {
        if (isAirshipPush(message)) {
            PushManager.shared().onPushReceived(context, FcmPushProvider.class, message.getData());
        }
    }

    /**
     * Hands a new FCM token to ElnoNix.
     */
    public static void processNewToken(Context context, String token) {
        PushManager.shared().onNewToken(context, FcmPushProvider.class, token);
    }

    /**
     * Fetches the FCM token and hands it to ElnoNix.
     *
     * @deprecated Use {@link #processNewToken(Context, String)} with the token from onNewToken.
     */
    @Deprecated
    public static void processNewToken(Context context) {
        try {
            processNewToken(context, new FcmPushProvider().getRegistrationToken(context));
        } catch (PushProvider.RegistrationException e) {
            throw new IllegalStateException(e);
        }
    }
}
