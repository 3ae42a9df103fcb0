// Stand-in for Firebase Messaging's FirebaseMessagingService: a Context whose callbacks do nothing
// until a subclass overrides them.
package com.google.firebase.messaging;

import android.content.Context;

public class FirebaseMessagingService extends Context {
    public void onMessageReceived(RemoteMessage message) {
    }

    public void onNewToken(String token) {
    }
}
