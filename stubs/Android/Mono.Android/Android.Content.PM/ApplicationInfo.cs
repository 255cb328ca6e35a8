// Stand-in for Android.Content.PM.ApplicationInfo of Mono.Android: the installed app's user id (none here).
namespace Android.Content.PM
{
    public class ApplicationInfo : Java.Lang.Object
    {
        public int Uid { get; }
    }
}
