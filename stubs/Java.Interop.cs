// Stand-in for Java.Interop's peer members, as the .NET for Android runtime has them: a Java class,
// its method IDs, and the calls through JNIEnv that the binding makes.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Holds only the handle. Java.Interop's JniObjectReference also records whether the reference
	/// is local, global or weak.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	// A JNI jvalue: eight bytes, here only ever holding a reference.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}
	}

	public sealed class JniType {
		internal JniType (string name) => PeerReference = new JniObjectReference (JNIEnv.FindClass (name));

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		readonly ConcurrentDictionary<string, IntPtr> methods = new ();
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		// encodedMember is "name.signature"; each method ID is looked up once.
		IntPtr GetMethodID (string encodedMember, bool isStatic) => methods.GetOrAdd (encodedMember, member => {
			int dot = member.IndexOf ('.');
			return JNIEnv.GetMethodID (Class, member.Substring (0, dot), member.Substring (dot + 1), isStatic);
		});

		// The stand-in has no Java callable wrappers, so every Java object is of a bound class and a
		// virtual call always reaches the right implementation.
		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

			IntPtr Method (string encodedMember) => members.GetMethodID (encodedMember, false);

			/// <summary>
			/// Ignores declaringType, the signature and the arguments, and only allocates the bound
			/// class without running a constructor. Java.Interop instead uses declaringType to pick
			/// the Java class of a managed subclass.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.AllocObject (members.Class));

			public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters) =>
				JNIEnv.CallNonvirtualVoidMethod (self.Handle, members.Class, Method ("<init>." + constructorSignature), parameters);

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, Method (encodedMember), parameters));

			public bool InvokeVirtualBooleanMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
				JNIEnv.CallBooleanMethod (self.Handle, Method (encodedMember), parameters);

			public int InvokeVirtualInt32Method (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
				JNIEnv.CallIntMethod (self.Handle, Method (encodedMember), parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
				JNIEnv.CallVoidMethod (self.Handle, Method (encodedMember), parameters);
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) => this.members = members;

			IntPtr Method (string encodedMember) => members.GetMethodID (encodedMember, true);

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallStaticObjectMethod (members.Class, Method (encodedMember), parameters));

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
				JNIEnv.CallStaticBooleanMethod (members.Class, Method (encodedMember), parameters);

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
				JNIEnv.CallStaticVoidMethod (members.Class, Method (encodedMember), parameters);
		}
	}
}
