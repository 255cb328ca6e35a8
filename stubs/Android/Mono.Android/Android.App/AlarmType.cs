// Stand-in for Android.App.AlarmType of Mono.Android.
namespace Android.App
{
    public enum AlarmType
    {
        ElapsedRealtimeWakeup = 2
    }
}
