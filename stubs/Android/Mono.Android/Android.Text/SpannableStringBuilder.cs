// Stand-in for Android.Text.SpannableStringBuilder of Mono.Android: spanned text built from another's text and spans; the app changes only its spans.
namespace Android.Text
{
    public partial class SpannableStringBuilder : SpannableStringInternal
    {
        public SpannableStringBuilder(Java.Lang.ICharSequence text) : base(text) { }
    }
}
