// Stand-in for Android.Text.ISpannable of Mono.Android: spanned text whose spans can be set and removed.
namespace Android.Text
{
    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);

        void RemoveSpan(Java.Lang.Object what);
    }
}
