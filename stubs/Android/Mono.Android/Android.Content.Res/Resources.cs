// Stand-in for Android.Content.Res.Resources of Mono.Android: the app's resources, found by id through the app's Resource class and read from its Resources folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Graphics;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static Dictionary<int, (string Type, string Name)> names;
        static Dictionary<(string, string), string> values;

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public Configuration Configuration { get; } = new Configuration();

        /// <summary>The type ("string", "layout", "id"...) and name of a resource id, from the app's Resource class.</summary>
        internal static (string Type, string Name) NameOf(int id)
        {
            if (names == null && Android.Runtime.ResourceIdManager.Resource is Type resource) {
                var found = new Dictionary<int, (string, string)>();
                foreach (var kind in resource.GetNestedTypes()) {
                    foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))) {
                        found.TryAdd((int)field.GetValue(null), (kind.Name.ToLowerInvariant(), field.Name));
                    }
                }
                names = found;
            }
            return names != null && names.TryGetValue(id, out var name) ? name : throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        /// <summary>A value resource (<string>, <color>...) of the app's Resources/values/*.xml; an "@type/name" value is followed.</summary>
        string Value(int id)
        {
            // Only the default Resources/values folder is read here, so qualified folders such as
            // values-fr are never chosen by the device's locale as Android chooses them.
            if (values == null) {
                var dir = Path.Combine(Application.AppDir ?? "", "Resources", "values");
                values = (Directory.Exists(dir) ? Directory.GetFiles(dir, "*.xml") : new string[0])
                    .SelectMany(f => XElement.Load(f).Elements())
                    .GroupBy(e => (e.Name.LocalName, (string)e.Attribute("name")))
                    .ToDictionary(g => g.Key, g => g.Last().Value.Trim());
            }
            var (type, name) = NameOf(id);
            while (values.TryGetValue((type, name), out var value)) {
                if (!value.StartsWith("@")) {
                    return value;
                }
                (type, name) = (value.Substring(1, value.IndexOf('/') - 1), value.Substring(value.IndexOf('/') + 1));
            }
            throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        public string GetString(int id) => Value(id).Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

        public Color GetColor(int id, Theme theme) => Color.ParseColor(Value(id));

        public class Theme : Java.Lang.Object
        {
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
