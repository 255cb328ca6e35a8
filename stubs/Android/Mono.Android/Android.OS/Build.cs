// Stand-in for Android.OS.Build of Mono.Android: the device and its Android version (this machine: a generic device on the newest API the app knows).
namespace Android.OS
{
    public static class Build
    {
        public static string Model => System.Environment.MachineName;

        public static string Device => System.Runtime.InteropServices.RuntimeInformation.OSDescription;

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;

            public static string Release => "13";
        }
    }
}
