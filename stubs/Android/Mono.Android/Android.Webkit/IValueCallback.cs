// Stand-in for Android.Webkit.IValueCallback of Mono.Android: receives a script's result.
namespace Android.Webkit
{
    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
