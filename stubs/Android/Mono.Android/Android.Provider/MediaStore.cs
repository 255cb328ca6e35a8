// Stand-in for Android.Provider.MediaStore of Mono.Android: the media provider's names; there is no media provider on this machine.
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

                /// <summary>No provider stores the image: null, as Android gives when the insert fails.</summary>
                public static string InsertImage(ContentResolver cr, Bitmap source, string title, string description) => null;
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
