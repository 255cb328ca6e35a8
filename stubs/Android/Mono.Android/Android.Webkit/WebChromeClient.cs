// Stand-in for Android.Webkit.WebChromeClient of Mono.Android: the browser chrome's callbacks (the app uses the defaults).
namespace Android.Webkit
{
    public class WebChromeClient : Java.Lang.Object
    {
    }
}
