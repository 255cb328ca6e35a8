// Stand-in for Android.Webkit.IValueCallback of Mono.Android: the type of WebView.EvaluateJavascript's result callback.
namespace Android.Webkit
{
    public interface IValueCallback
    {
    }
}
