// Stand-in for Java.Interop.TypeManager of Mono.Android: Java-package-to-managed-type mappings.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

		public static string LookupTypeMapping(string[] mappings, string javaType) => null;
	}
}
