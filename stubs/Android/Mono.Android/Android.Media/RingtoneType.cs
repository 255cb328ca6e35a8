// Stand-in for Android.Media.RingtoneType of Mono.Android.
namespace Android.Media
{
    public enum RingtoneType
    {
        Notification = 2
    }
}
