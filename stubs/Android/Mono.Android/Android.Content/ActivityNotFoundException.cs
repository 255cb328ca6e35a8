// Stand-in for Android.Content.ActivityNotFoundException of Mono.Android: no activity answers an intent.
namespace Android.Content
{
    public class ActivityNotFoundException : Java.Lang.Exception
    {
    }
}
