// Stand-in for Android.Content.ContentResolver of Mono.Android: there are no content providers here, so queries find nothing.
using Android.Database;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";

        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;

        public string GetType(Android.Net.Uri url) => null;
    }
}
