// Stand-in for Android.Content.ContentResolver of Mono.Android: queries find nothing; the media provider tells the type of its images.
using Android.Database;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";

        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;

        /// <summary>The type of an image the media provider holds; null for other Uris.</summary>
        public string GetType(Android.Net.Uri url) => url.ToString().StartsWith(Android.Provider.MediaStore.Images.Media.ExternalContentUri + "/") ? "image/jpeg" : null;
    }
}
