// Stand-in for Android.App.NotificationImportance of Mono.Android.
namespace Android.App
{
    public enum NotificationImportance
    {
        Default = 3
    }
}
