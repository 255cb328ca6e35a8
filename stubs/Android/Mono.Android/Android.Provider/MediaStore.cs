// Stand-in for Android.Provider.MediaStore of Mono.Android: the media provider's names, and the gallery's insert.
using Android.Content;
using Android.Graphics;

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse("content://media/external/images/media");

                static int inserted;

                /// <summary>The media provider takes the image into the gallery and gives its content Uri.</summary>
                public static string InsertImage(ContentResolver cr, Bitmap source, string title, string description) =>
                    ExternalContentUri + "/" + System.Threading.Interlocked.Increment(ref inserted);
            }

            public static class ImageColumns
            {
                public const string Data = "_data";
            }
        }

        public static class Files
        {
            public static class FileColumns
            {
                public const string Data = "_data";
            }
        }
    }
}
