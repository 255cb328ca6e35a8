// Stand-in for Android.Text.InputFilterLengthFilter of Mono.Android: keeps a field's text to at most a number of characters.
namespace Android.Text
{
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        readonly int max;

        public InputFilterLengthFilter(int max)
        {
            this.max = max;
        }

        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var keep = max - (dest.Length() - (dend - dstart));
            if (keep <= 0) {
                return new Java.Lang.String("");
            }
            return keep >= end - start ? null : new Java.Lang.String(source.ToString().Substring(start, keep));
        }
    }
}
