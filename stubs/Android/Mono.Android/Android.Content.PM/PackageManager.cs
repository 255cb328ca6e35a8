// Stand-in for Android.Content.PM.PackageManager of Mono.Android: the only installed package is the app itself (from its manifest).
using Android.App;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var manifest = Application.Manifest;
            if (manifest == null || (string)manifest.Attribute("package") != packageName) {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo { VersionName = (string)manifest.Attribute(Application.Ns + "versionName") };
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }
}
