// Stand-in for Android.Provider.DocumentsContract of Mono.Android: the document id of a documents-provider Uri.
using System.Linq;

namespace Android.Provider
{
    public static class DocumentsContract
    {
        /// <summary>The segment after "document" in content://authority/document/id; throws for other Uris, as Android does.</summary>
        public static string GetDocumentId(Android.Net.Uri documentUri)
        {
            var segments = documentUri.PathSegments;
            if (segments.Count < 2 || segments[segments.Count - 2] != "document") {
                throw new Java.Lang.IllegalArgumentException("Invalid URI: " + documentUri);
            }
            return segments.Last();
        }
    }
}
