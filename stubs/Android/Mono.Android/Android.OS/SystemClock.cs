// Stand-in for Android.OS.SystemClock of Mono.Android: milliseconds since the machine started.
namespace Android.OS
{
    public static class SystemClock
    {
        public static long ElapsedRealtime() => System.Environment.TickCount64;

        public static long UptimeMillis() => System.Environment.TickCount64;
    }
}
