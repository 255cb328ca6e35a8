// Stand-in for Android.Net.Uri of Mono.Android: keeps the string and splits it into scheme, host, path and query (RFC 3986, leniently, as Android does).
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        static readonly Regex Parts = new Regex(@"^(?:([^:/?#]+):)?(?://([^/?#]*))?([^?#]*)(?:\?([^#]*))?(?:#(.*))?$", RegexOptions.Singleline);

        readonly string text;
        readonly Match match;

        Uri(string text)
        {
            this.text = text;
            match = Parts.Match(text);
        }

        /// <summary>
        /// Null gives null here; Android throws.
        /// </summary>
        public static Uri Parse(string uriString) => uriString == null ? null : new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public static Uri FromParts(string scheme, string ssp, string fragment) =>
            new Uri(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));

        string Part(int group) => match.Groups[group].Success ? match.Groups[group].Value : null;

        public string Scheme => Part(1);

        /// <summary>
        /// Keeps any user info and port in the authority; Android's Host drops them.
        /// </summary>
        public string Host => Part(2);

        public string Path => Part(3) is string p ? System.Uri.UnescapeDataString(p) : null;

        public string Query => Part(4) is string q ? System.Uri.UnescapeDataString(q) : null;

        public IList<string> PathSegments =>
            (Part(3) ?? "").Split('/').Where(s => s.Length > 0).Select(System.Uri.UnescapeDataString).ToList();

        public string LastPathSegment => PathSegments.LastOrDefault();

        /// <summary>
        /// Opaque Uris are searched too; Android throws for them.
        /// </summary>
        public string GetQueryParameter(string key) =>
            (Part(4) ?? "").Split('&').Select(p => p.Split('=', 2))
                .Where(p => System.Uri.UnescapeDataString(p[0]) == key)
                .Select(p => p.Length > 1 ? System.Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "")
                .FirstOrDefault();

        public override string ToString() => text;
    }
}
