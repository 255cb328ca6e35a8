// Stand-in for Android.Runtime.ResourceIdManager of Mono.Android: finds the app's Resource class and runs its UpdateIdValues once (it gives the libraries' Resource classes their ids).
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool updated;
        static Type resource;

        /// <summary>The app's Resource class: the loaded class named Resource that has a static UpdateIdValues.</summary>
        internal static Type Resource => resource ??= AppDomain.CurrentDomain.GetAssemblies()
            .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
            .FirstOrDefault(t => t.Name == "Resource" && t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static) != null);

        public static void UpdateIdValues()
        {
            if (!updated) {
                updated = true;
                Resource?.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
            }
        }
    }
}
