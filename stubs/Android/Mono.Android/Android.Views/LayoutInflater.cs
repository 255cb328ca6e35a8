// Stand-in for Android.Views.LayoutInflater of Mono.Android: builds a view tree from the app's layout file (Resources/layout/<name>.xml), its classes, ids, texts, visibility and background as Android reads them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace Ns = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        static Type appResource;

        public LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>Attached to the root, the root is given back, as Android does; else the new tree.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = InflateLayout(Context, resource);
            if (root == null || !attachToRoot) {
                return view;
            }
            root.AddView(view);
            return root;
        }

        /// <summary>The view tree of a layout id: what Activity.SetContentView shows.</summary>
        public static View InflateLayout(Context context, int layoutId)
        {
            if (layoutId == Android.Resource.Layout.SimpleDropDownItem1Line) {
                return new TextView(context) { Id = Android.Resource.Id.Text1 };
            }
            return Build(context, XElement.Load(Path.Combine(Folder, "layout", Resources.NameOf(layoutId).Name + ".xml")));
        }

        static string Folder => System.Environment.GetEnvironmentVariable("LANSALIO_RESOURCES") ?? Path.Combine(Application.AppDir ?? "", "Resources");

        static View Build(Context context, XElement e)
        {
            var view = (View)Activator.CreateInstance(ViewType(e), context);
            var id = (string)e.Attribute(Ns + "id");
            if (id != null) {
                view.Id = ResourceId("Id", id);
            }
            if (view is TextView text) {
                text.Text = Text(context, (string)e.Attribute(Ns + "text")) ?? "";
                text.Hint = Text(context, (string)e.Attribute(Ns + "hint"));
            }
            var visibility = (string)e.Attribute(Ns + "visibility");
            if (visibility != null) {
                view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            }
            var background = (string)e.Attribute(Ns + "background");
            if (background != null) {
                view.Background = Background(background);
            }
            foreach (var child in e.Elements()) {
                ((ViewGroup)view).AddView(Build(context, child));
            }
            return view;
        }

        /// <summary>A short name is an android.widget, android.view or android.webkit class; a full name is matched without regard to case (com.google.* as Google.*); unknown classes become a plain view group or view.</summary>
        static Type ViewType(XElement e)
        {
            var name = e.Name.LocalName;
            lock (types) {
                if (!types.TryGetValue(name, out var type)) {
                    var names = name.Contains('.')
                        ? new[] { name, name.StartsWith("com.") ? name.Substring(4) : name }
                        : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
                    type = names.SelectMany(n => Assemblies().Select(a => a.GetType(n, false, true)))
                        .FirstOrDefault(t => t != null && typeof(View).IsAssignableFrom(t) && t.GetConstructor(new[] { typeof(Context) }) != null);
                    types[name] = type;
                }
                return type ?? (e.HasElements ? typeof(ViewGroup) : typeof(View));
            }
        }

        // The loaded assemblies and the ones they reference (a binding library may not be loaded yet).
        static Assembly[] Assemblies()
        {
            foreach (var reference in AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetReferencedAssemblies()).ToList()) {
                if (!reference.Name.StartsWith("System") && !reference.Name.StartsWith("Microsoft")) {
                    try { Assembly.Load(reference); } catch (Exception) { }
                }
            }
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        /// <summary>The id of "@+id/x", "@string/x" or "@android:id/x": the field of that name in the app's Resource class (the one with UpdateIdValues) or in Android.Resource; 0 when there is none.</summary>
        static int ResourceId(string kind, string reference)
        {
            var name = reference.Substring(reference.IndexOf('/') + 1);
            appResource ??= AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException x) { return x.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => t.Name == "Resource" && t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static) != null);
            var resource = reference.StartsWith("@android:") ? typeof(Android.Resource) : appResource;
            var fields = resource?.GetNestedType(kind)?.GetFields(BindingFlags.Public | BindingFlags.Static) ?? new FieldInfo[0];
            var field = fields.FirstOrDefault(f => f.Name == name)
                ?? fields.FirstOrDefault(f => string.Equals(f.Name.Replace("_", ""), name.Replace("_", ""), StringComparison.OrdinalIgnoreCase));
            return field == null ? 0 : (int)field.GetValue(null);
        }

        internal static string Text(Context context, string value) =>
            value != null && value.StartsWith("@string/") ? context.Resources.GetString(ResourceId("String", value)) : value;

        // A colour, or a drawable file whose root is a <shape> (a GradientDrawable); other drawables are not loaded.
        static Drawable Background(string value)
        {
            if (value.StartsWith("#")) {
                return new ColorDrawable(Color.ParseColor(value));
            }
            var file = Path.Combine(Folder, "drawable", value.Substring(value.IndexOf('/') + 1) + ".xml");
            return value.StartsWith("@drawable/") && File.Exists(file) && XElement.Load(file).Name.LocalName == "shape" ? new GradientDrawable() : null;
        }
    }
}
