// Stand-in for Android.Util.Log of Mono.Android: writes to standard error.
namespace Android.Util
{
    public static partial class Log
    {
        static int Write(string level, string tag, string msg)
        {
            System.Console.Error.WriteLine($"{level}/{tag}: {msg}");
            // Always 0; Android returns the number of bytes written.
            return 0;
        }

        public static int Verbose(string tag, string msg) => Write("V", tag, msg);

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);
    }
}
