// Stand-in for Android.Content.PM.PackageInfo of Mono.Android: an installed package's version.
namespace Android.Content.PM
{
    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }
}
