/*
 * Lets the runtime find the managed type for a Java class in the com/elnonix/push/fcm package.
 * RegisterPackages pairs that package prefix with a lookup function. The lookup finds the class's
 * entry in a string table and loads the managed type by name. It returns null when either step
 * fails.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the package at each index goes with the converter at
			// the same index.
			TypeManager.RegisterPackages (
				new string[] {
					"com/elnonix/push/fcm",
				}, new Converter<string, Type> [] {
					lookup_com_elnonix_push_fcm_package,
				});
		}

		/// <summary>
		/// Type.GetType receives a name read from a table, which trimming analysis cannot check, so
		/// that warning is suppressed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when no entry matches the Java class name, so no type is loaded.
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static  string[] package_com_elnonix_push_fcm_mappings;

		static Type? lookup_com_elnonix_push_fcm_package (string klass)
		{
			// Built on the first lookup. Each entry is "java/name:Managed.Name"; for example,
			// com/elnonix/push/fcm/BuildConfig maps to ElnoNix.Push.Fcm.BuildConfig.
			if (package_com_elnonix_push_fcm_mappings == null) {
				package_com_elnonix_push_fcm_mappings = new string[] {
					"com/elnonix/push/fcm/AirshipFirebaseIntegration:ElnoNix.Push.Fcm.AirshipFirebaseIntegration",
					"com/elnonix/push/fcm/AirshipFirebaseMessagingService:ElnoNix.Push.Fcm.AirshipFirebaseMessagingService",
					"com/elnonix/push/fcm/BuildConfig:ElnoNix.Push.Fcm.BuildConfig",
					"com/elnonix/push/fcm/FcmPushProvider:ElnoNix.Push.Fcm.FcmPushProvider",
				};
			}
			return Lookup (package_com_elnonix_push_fcm_mappings, klass);
		}
	}
}
