using System;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {

	/// <summary>This class is used internally by Xamarin.Android to register Java to .NET type mappings.</summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// The two arrays are empty, so no package mappings are registered.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{},
					new global::System.Converter<string, global::System.Type>[]{}
			);
		}

		/// <summary>
		/// Type.GetType on a name built at run time cannot be checked by the trimmer, so the
		/// warning is suppressed here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			var t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// An unknown Java type gives null instead of throwing.
			if (t == null) {
				return null;
			}
			// Returns null if the mapped name does not resolve to a loaded type.
			return Type.GetType (t);
		}
	}
}
