// Stand-in for Android.App.Application of Mono.Android: the app's one context, its manifest, and what the app started or sent (for the host to drive).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Content;

namespace Android.App
{
    public partial class Application : Context
    {
        static Application instance;

        public static Context Context => instance ??= new Application();

        /// <summary>Activities and services the app started, in order, with the request code (-1 when no result is wanted); an activity of the app's own starts on the UI loop.</summary>
        public static readonly List<(Context From, Intent Intent, int RequestCode)> Started = new List<(Context, Intent, int)>();

        /// <summary>Permissions the user allowed when the app asked.</summary>
        public static readonly HashSet<string> Granted = new HashSet<string>();

        /// <summary>Permissions the user refuses when the app asks (a test sets them).</summary>
        public static readonly HashSet<string> Refused = new HashSet<string>();

        internal static void Start(Context from, Intent intent, int requestCode)
        {
            lock (Started) {
                Started.Add((from, intent, requestCode));
            }
            ActivityThread.Start(from, intent, requestCode);
        }

        static string appDir;

        /// <summary>The app's Droid folder (manifest and Resources), found above the running program or the current folder.</summary>
        internal static string AppDir => appDir ??= Find(AppContext.BaseDirectory) ?? Find(Directory.GetCurrentDirectory());

        static string Find(string dir)
        {
            for (; dir != null; dir = Path.GetDirectoryName(dir)) {
                var droid = Path.Combine(dir, "LansaLio", "src", "LansaLio", "Droid");
                if (Directory.Exists(droid)) {
                    return droid;
                }
            }
            return null;
        }

        static XElement manifest;

        internal static XElement Manifest
        {
            get {
                var file = AppDir == null ? null : Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
                if (manifest == null && File.Exists(file)) {
                    manifest = XElement.Load(file);
                }
                return manifest;
            }
        }

        internal static readonly XNamespace Ns = "http://schemas.android.com/apk/res/android";
    }
}
