// Stand-in for Android.OS.SystemClock of Mono.Android: milliseconds since the machine started; elapsed realtime also counts the time the device slept.
namespace Android.OS
{
    public static class SystemClock
    {
        /// <summary>Milliseconds the device slept (a test lets an hour pass at once).</summary>
        public static long Slept;

        public static long ElapsedRealtime() => System.Environment.TickCount64 + Slept;

        public static long UptimeMillis() => System.Environment.TickCount64;
    }
}
