// Stand-in for Android's android.content.Context: the host here has one process and no separate
// Application object, so a context is its own application context.
package android.content;

public class Context {
    public Context getApplicationContext() {
        return this;
    }
}
