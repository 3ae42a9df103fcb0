// Stand-in for the ElnoNix core's PushManager: it keeps the push provider, the push token and the
// data of the last push that a provider module hands on. Thread-safe.
package com.elnonix.push;

import android.content.Context;
import java.util.Map;

public class PushManager {
    private static final PushManager SHARED = new PushManager();
    private boolean providerCreated;
    private PushProvider provider;
    private String pushToken;
    private String lastPush;

    public static PushManager shared() {
        return SHARED;
    }

    public synchronized void onNewToken(Context context, Class<? extends PushProvider> providerClass, String token) {
        if (isProvider(context, providerClass)) {
            pushToken = token;
        }
    }

    public synchronized void onPushReceived(Context context, Class<? extends PushProvider> providerClass, Map<String, String> data) {
        if (isProvider(context, providerClass)) {
            lastPush = data.toString();
        }
    }

    public synchronized PushProvider getPushProvider() {
        return provider;
    }

    public synchronized String getPushToken() {
        return pushToken;
    }

    public synchronized String getLastPush() {
        return lastPush;
    }

    // Creates the provider once; it is kept when it is supported and available.
    private boolean isProvider(Context context, Class<? extends PushProvider> providerClass) {
        if (!providerCreated) {
            providerCreated = true;
            try {
                PushProvider created = providerClass.getDeclaredConstructor().newInstance();
                if (created.isSupported(context) && created.isAvailable(context)) {
                    provider = created;
                }
            } catch (ReflectiveOperationException e) {
                throw new IllegalStateException("Cannot create " + providerClass.getName(), e);
            }
        }
        return provider != null && provider.getClass() == providerClass;
    }
}
