// Stand-in for Android.Content.Context of Mono.Android: the app's package, data folder, preferences, resources and system services.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string AppOpsService = "appops";
        public const string AccessibilityService = "accessibility";
        public const string LayoutInflaterService = "layout_inflater";
        public const string InputMethodService = "input_method";
        public const string WindowService = "window";

        // One instance of each system service for the whole process, as Android's are.
        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            if (name == LayoutInflaterService) {
                return Android.Views.LayoutInflater.From(this);
            }
            lock (services) {
                if (!services.TryGetValue(name, out var service)) {
                    service = name switch {
                        NotificationService => new NotificationManager(),
                        AlarmService => new AlarmManager(),
                        ConnectivityService => new Android.Net.ConnectivityManager(),
                        LocationService => new Android.Locations.LocationManager(),
                        AppOpsService => new AppOpsManager(),
                        AccessibilityService => new Android.Views.Accessibility.AccessibilityManager(),
                        InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                        WindowService => new Android.Views.WindowManagerImpl(),
                        _ => null
                    };
                    services[name] = service;
                }
                return service;
            }
        }

        public virtual Context ApplicationContext => Application.Context;

        /// <summary>
        /// Null when no manifest is loaded, where Android always gives the app's package name.
        /// </summary>
        public string PackageName => Application.Manifest?.Attribute("package")?.Value;

        public PackageManager PackageManager => new PackageManager();

        /// <summary>
        /// A fresh info whose Uid is always 0, where Android gives the app's own user id.
        /// </summary>
        public ApplicationInfo ApplicationInfo => new ApplicationInfo();

        public Resources Resources { get; } = new Resources();

        public AssetManager Assets { get; } = new AssetManager();

        public ContentResolver ContentResolver => new ContentResolver();

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>The folder where this app keeps its files: LANSALIO_DATA_DIR, else a folder under the temp dir.</summary>
        internal static string DataDir
        {
            get {
                var dir = System.Environment.GetEnvironmentVariable("LANSALIO_DATA_DIR");
                if (string.IsNullOrEmpty(dir)) {
                    dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lansalio-data");
                }
                System.IO.Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        /// <summary>A declared permission counts as granted once the app asked for it (the user taps allow); others are refused.</summary>
        public Permission CheckCallingOrSelfPermission(string permission)
        {
            lock (Application.Granted) {
                return Application.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
            }
        }

        public void StartActivity(Intent intent) => Application.Start(this, intent, -1);

        public void StartService(Intent intent) => Application.Start(this, intent, -1);
    }
}
