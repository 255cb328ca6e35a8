// Stand-in for Android.Text.ISpannable of Mono.Android: spanned text (SpannableString implements it).
namespace Android.Text
{
    public interface ISpannable : ISpanned
    {
    }
}
