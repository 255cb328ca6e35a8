// Stand-in for Android.Text.SpannableString of Mono.Android: fixed text whose spans can change.
namespace Android.Text
{
    public partial class SpannableString : SpannableStringInternal
    {
        public SpannableString(string source) : base(new Java.Lang.String(source)) { }

        public SpannableString(Java.Lang.ICharSequence source) : base(source) { }
    }
}
