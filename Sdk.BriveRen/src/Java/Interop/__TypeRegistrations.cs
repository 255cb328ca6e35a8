/*
 * Hooks package-to-type lookups into the runtime's TypeManager; the package-name and converter
 * arrays passed in are both empty, so nothing is registered.
 */
using Android.Runtime;

namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        public static void RegisterPackages ()
        {
            global::Java.Interop.TypeManager.RegisterPackages (
                new string[] {
                },
                new global::System.Converter<string, global::System.Type>[] {
                }
            );
        }

        static global::System.Type? Lookup (string[] mappings, string javaType)
        {
            var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
            // A missing mapping yields null; otherwise Type.GetType resolves the mapped name to a
            // managed type.
            if (type is null)
                return null;
            return global::System.Type.GetType (type);
        }
    }
}
