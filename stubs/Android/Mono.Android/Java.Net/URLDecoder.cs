// Stand-in for Java.Net.URLDecoder of Mono.Android: decodes form-encoded text (+ and %xx).
namespace Java.Net
{
    public sealed class URLDecoder : Java.Lang.Object
    {
        public static string Decode(string s, string enc) =>
            System.Web.HttpUtility.UrlDecode(s, System.Text.Encoding.GetEncoding(enc));
    }
}
