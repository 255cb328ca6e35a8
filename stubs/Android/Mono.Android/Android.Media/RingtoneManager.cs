// Stand-in for Android.Media.RingtoneManager of Mono.Android: the device's default sounds (none on this machine).
namespace Android.Media
{
    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => null;
    }
}
