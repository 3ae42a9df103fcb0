package com.elnonix.push.fcm;

import android.content.Context;
import com.elnonix.AirshipVersionInfo;
import com.elnonix.push.PushProvider;
import com.google.android.gms.common.ConnectionResult;
import com.google.android.gms.common.GoogleApiAvailability;
import com.google.android.gms.tasks.Tasks;
import com.google.firebase.messaging.FirebaseMessaging;
import java.util.concurrent.ExecutionException;

/**
 * FCM push provider.
 */
public class FcmPushProvider implements PushProvider, AirshipVersionInfo {

    @Override
    public int getPlatform() {
        return ANDROID_PLATFORM;
    }

    @Override
    public String getDeliveryType() {
        return FCM_DELIVERY_TYPE;
    }

    @Override
    public String getRegistrationToken(Context context) throws RegistrationException {
        try {
            return Tasks.await(FirebaseMessaging.getInstance().getToken());
        } catch (ExecutionException | InterruptedException e) {
            throw new RegistrationException("FCM error: " + e.getMessage(), e);
        }
    }

    @Override
    public boolean isAvailable(Context context) {
        return GoogleApiAvailability.getInstance().isGooglePlayServicesAvailable(context) == ConnectionResult.SUCCESS;
    }

    @Override
    public boolean isSupported(Context context) {
        try {
            Class.forName("com.google.firebase.messaging.FirebaseMessaging");
            return true;
        } catch (ClassNotFoundException e) {
            return false;
        }
    }

    @Override
    public String getAirshipVersion() {
        return BuildConfig.AIRSHIP_VERSION;
    }

    @Override
    public String getPackageVersion() {
        return BuildConfig.SDK_VERSION;
    }
}
