// Stand-in for the .NET for Android runtime's JNI bridge, Android.Runtime.JNIEnv. On first use it
// loads the JDK's libjvm.so into this process and creates the JVM with the jars beside the program
// on its class path. Each thread attaches on its first call. A Java exception left pending is
// cleared and thrown as Java.Lang.Throwable with the Java exception's text.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		struct JavaVMOption { public byte* optionString; public IntPtr extraInfo; }
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		const int JNI_VERSION_1_8 = 0x00010008;
		// The slots of the JNIEnv function table and of the JavaVM invoke table, as jni.h orders them.
		const int FindClassSlot = 6, ExceptionOccurredSlot = 15, ExceptionClearSlot = 17, NewGlobalRefSlot = 21,
			DeleteLocalRefSlot = 23, AllocObjectSlot = 27, GetObjectClassSlot = 31,
			GetMethodIDSlot = 33, CallObjectMethodSlot = 36, CallBooleanMethodSlot = 39, CallIntMethodSlot = 51,
			CallVoidMethodSlot = 63, CallNonvirtualVoidMethodSlot = 93, GetStaticMethodIDSlot = 113,
			CallStaticObjectMethodSlot = 116, CallStaticBooleanMethodSlot = 119, CallStaticVoidMethodSlot = 143,
			NewStringSlot = 163, GetStringLengthSlot = 164, GetStringCharsSlot = 165, ReleaseStringCharsSlot = 166,
			AttachCurrentThreadAsDaemonSlot = 7;

		static readonly IntPtr vm;
		static readonly IntPtr* functions;
		static readonly IntPtr object_toString, class_getName;
		[ThreadStatic] static IntPtr env;

		/// <summary>
		/// Unlike .NET for Android, which uses the VM the app already runs in, this creates a JVM.
		/// If the creation fails, the type initializer fails, and every later use of JNIEnv throws
		/// TypeInitializationException.
		/// </summary>
		static JNIEnv ()
		{
			var libjvm = NativeLibrary.Load (Path.Combine (JavaHome (), "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (libjvm, "JNI_CreateJavaVM");
			var classPath = "-Djava.class.path=" + string.Join (':', Directory.GetFiles (AppContext.BaseDirectory, "*.jar"));
			IntPtr javaVM, jniEnv;
			fixed (byte* option = Utf8 (classPath)) {
				var options = new JavaVMOption { optionString = option };
				var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 1, options = &options };
				int result = create (&javaVM, &jniEnv, &args);
				if (result != 0)
					throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {result}");
			}
			vm = javaVM;
			functions = *(IntPtr**) jniEnv;
			object_toString = GetMethodID (FindClass ("java/lang/Object"), "toString", "()Ljava/lang/String;", false);
			class_getName = GetMethodID (FindClass ("java/lang/Class"), "getName", "()Ljava/lang/String;", false);
		}

		// JAVA_HOME when it is set, else the JDK of `java` on PATH. A JDK 17 keeps libjvm.so under
		// lib/server on x86 and on Arm alike.
		static string JavaHome ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
				.Select (dir => Path.Combine (dir, "java"))
				.FirstOrDefault (File.Exists) ?? throw new InvalidOperationException ("Set JAVA_HOME or put java on PATH");
			java = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
			return Path.GetDirectoryName (Path.GetDirectoryName (java))!;
		}

		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					IntPtr attached;
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [AttachCurrentThreadAsDaemonSlot];
					if (attach (vm, &attached, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("Cannot attach the thread to the JVM");
					env = attached;
				}
				return env;
			}
		}

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		/// <summary>
		/// .NET for Android raises a managed peer of the Java exception's own class, so catching
		/// Java.Lang.NullPointerException works there. This stub throws a plain Throwable, so
		/// callers can tell exceptions apart only by the message text.
		/// </summary>
		static void CheckException ()
		{
			IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) functions [ExceptionOccurredSlot]) (Env);
			if (e == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) functions [ExceptionClearSlot]) (Env);
			var text = GetString (CallObjectMethod (e, object_toString, null), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (e);
			throw new Java.Lang.Throwable (text);
		}

		static T Checked<T> (T value)
		{
			CheckException ();
			return value;
		}

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) functions [NewStringSlot]) (Env, chars, text.Length));
		}

		/// <summary>
		/// Unlike .NET for Android, which deletes a global reference whose ownership it is handed,
		/// this stub releases nothing for TransferGlobalRef. Only TransferLocalRef frees the
		/// reference.
		/// </summary>
		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) functions [GetStringLengthSlot]) (Env, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) functions [GetStringCharsSlot]) (Env, value, null);
			try {
				return new string (chars, 0, length);
			} finally {
				((delegate* unmanaged<IntPtr, IntPtr, char*, void>) functions [ReleaseStringCharsSlot]) (Env, value, chars);
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteLocalRef (value);
			}
		}

		public static void DeleteLocalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, void>) functions [DeleteLocalRefSlot]) (Env, value);

		internal static IntPtr NewGlobalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) functions [NewGlobalRefSlot]) (Env, value);

		// A global reference: classes stay loaded for the life of the process.
		internal static IntPtr FindClass (string name)
		{
			fixed (byte* utf8 = Utf8 (name)) {
				var local = Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) functions [FindClassSlot]) (Env, utf8));
				var global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			}
		}

		internal static IntPtr GetMethodID (IntPtr klass, string name, string signature, bool isStatic)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) functions [isStatic ? GetStaticMethodIDSlot : GetMethodIDSlot]) (Env, klass, n, s));
		}

		// The class name in JNI form, such as com/elnonix/push/fcm/FcmPushProvider.
		internal static string GetClassName (IntPtr value)
		{
			var klass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) functions [GetObjectClassSlot]) (Env, value);
			try {
				return GetString (CallObjectMethod (klass, class_getName, null), JniHandleOwnership.TransferLocalRef)!.Replace ('.', '/');
			} finally {
				DeleteLocalRef (klass);
			}
		}

		internal static IntPtr AllocObject (IntPtr klass) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) functions [AllocObjectSlot]) (Env, klass));

		internal static IntPtr CallObjectMethod (IntPtr value, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) functions [CallObjectMethodSlot]) (Env, value, method, args));

		internal static bool CallBooleanMethod (IntPtr value, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) functions [CallBooleanMethodSlot]) (Env, value, method, args)) != 0;

		internal static int CallIntMethod (IntPtr value, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) functions [CallIntMethodSlot]) (Env, value, method, args));

		internal static void CallVoidMethod (IntPtr value, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) functions [CallVoidMethodSlot]) (Env, value, method, args);
			CheckException ();
		}

		internal static void CallNonvirtualVoidMethod (IntPtr value, IntPtr klass, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) functions [CallNonvirtualVoidMethodSlot]) (Env, value, klass, method, args);
			CheckException ();
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) functions [CallStaticObjectMethodSlot]) (Env, klass, method, args));

		internal static bool CallStaticBooleanMethod (IntPtr klass, IntPtr method, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) functions [CallStaticBooleanMethodSlot]) (Env, klass, method, args)) != 0;

		internal static void CallStaticVoidMethod (IntPtr klass, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) functions [CallStaticVoidMethodSlot]) (Env, klass, method, args);
			CheckException ();
		}
	}
}
