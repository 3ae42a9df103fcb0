// Stand-in for the .NET for Android runtime's Android.Runtime surface that the binding uses: its
// attributes, handle ownership, the type registry and the peer members.
using System;
using System.Collections.Generic;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute {
		public bool AllMembers { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public static class JNINativeWrapper {
		// The real runtime wraps a handler so that a managed exception reaches Java. The stand-in
		// generates no Java callable wrappers, so Java never calls these handlers.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type?>>> lookups = new ();

		// As the real runtime does, registers the packages of each assembly's
		// Java.Interop.__TypeRegistrations, loaded now or later.
		static TypeManager ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, e) => RegisterTypes (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterTypes (assembly);
		}

		static void RegisterTypes (Assembly assembly) =>
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);

		public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookup)
		{
			lock (lookups) {
				for (int i = 0; i < packages.Length; i++) {
					if (!lookups.TryGetValue (packages [i], out var list))
						lookups.Add (packages [i], list = new ());
					list.Add (lookup [i]);
				}
			}
		}

		// Each mapping is "java/Name:Managed.Name".
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.Length > javaType.Length && mapping [javaType.Length] == ':' && mapping.StartsWith (javaType, StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}

		internal static Type? GetJavaToManagedType (string className)
		{
			Converter<string, Type?>[] candidates;
			lock (lookups) {
				int slash = className.LastIndexOf ('/');
				if (slash < 0 || !lookups.TryGetValue (className.Substring (0, slash), out var list))
					return null;
				candidates = list.ToArray ();
			}
			foreach (var lookup in candidates) {
				Type? type = lookup (className);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
