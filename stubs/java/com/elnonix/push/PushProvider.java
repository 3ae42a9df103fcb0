// Stand-in for the ElnoNix core's PushProvider: what a push provider module offers the core.
package com.elnonix.push;

import android.content.Context;

public interface PushProvider {
    int ANDROID_PLATFORM = 2;
    String FCM_DELIVERY_TYPE = "fcm";

    int getPlatform();

    String getDeliveryType();

    String getRegistrationToken(Context context) throws RegistrationException;

    boolean isAvailable(Context context);

    boolean isSupported(Context context);

    class RegistrationException extends Exception {
        public RegistrationException(String message, Throwable cause) {
            super(message, cause);
        }
    }
}
