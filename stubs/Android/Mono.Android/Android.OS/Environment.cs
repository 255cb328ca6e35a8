// Stand-in for Android.OS.Environment of Mono.Android: shared storage, a folder under the data folder here.
using System.IO;

namespace Android.OS
{
    public static class Environment
    {
        public const string MediaMounted = "mounted";
        public const string DirectoryPictures = "Pictures";

        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) =>
            new Java.IO.File(Path.Combine(Android.Content.Context.DataDir, "storage", type));
    }
}
