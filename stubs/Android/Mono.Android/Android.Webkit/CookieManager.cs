// Stand-in for Android.Webkit.CookieManager of Mono.Android: the web views' cookies (the web view renders nothing here, so it holds none).
namespace Android.Webkit
{
    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();

        public void RemoveAllCookie() { }
    }
}
