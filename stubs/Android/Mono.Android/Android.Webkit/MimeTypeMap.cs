// Stand-in for Android.Webkit.MimeTypeMap of Mono.Android: file extensions to MIME types.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Android.Webkit
{
    public class MimeTypeMap : Java.Lang.Object
    {
        static readonly Dictionary<string, string> types = new Dictionary<string, string> {
            ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif",
            ["webp"] = "image/webp", ["bmp"] = "image/bmp", ["heic"] = "image/heic", ["pdf"] = "application/pdf"
        };

        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        /// <summary>The extension of the URL's last path segment ("" when it has none).</summary>
        public static string GetFileExtensionFromUrl(string url)
        {
            var match = Regex.Match(url ?? "", @"\.([A-Za-z0-9_]+)(?:[?#].*)?$");
            return match.Success ? match.Groups[1].Value : "";
        }

        public string GetMimeTypeFromExtension(string extension) => types.TryGetValue(extension, out var type) ? type : null;
    }
}
