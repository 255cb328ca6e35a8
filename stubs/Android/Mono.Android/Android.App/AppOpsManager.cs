// Stand-in for Android.App.AppOpsManager of Mono.Android: the service object; the app reaches its checks through Java reflection only.
namespace Android.App
{
    public class AppOpsManager : Java.Lang.Object
    {
    }
}
