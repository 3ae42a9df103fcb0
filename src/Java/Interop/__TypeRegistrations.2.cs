using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The package array and the lookup array are matched by index.
			TypeManager.RegisterPackages (
				new string[] {
					"com/elnonix/push/fcm",
				}, new Converter<string, Type> [] {
					lookup_com_elnonix_push_fcm_package,
				});
		}

		/// <summary>
		/// Type.GetType uses a run-time name that the trimmer cannot trace, so the mapped types
		/// must be preserved elsewhere.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static  string[] package_com_elnonix_push_fcm_mappings;

		static Type? lookup_com_elnonix_push_fcm_package (string klass)
		{
			// Filled on the first lookup. Entries are split at the colon into the Java name and
			// the managed type name.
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
