// Stand-in for Android.Text.TextUtils of Mono.Android: text helpers.
using System.Linq;

namespace Android.Text
{
    public static class TextUtils
    {
        /// <summary>The pieces one after another, each keeping its spans.</summary>
        public static Java.Lang.ICharSequence ConcatFormatted(params Java.Lang.ICharSequence[] text)
        {
            var result = new SpannableString(string.Concat(text.Select(t => t.ToString())));
            int at = 0;
            foreach (var piece in text) {
                if (piece is SpannableStringInternal spanned) {
                    foreach (var span in spanned.Spans) {
                        result.SetSpan(span.What, span.Start + at, span.End + at, span.Flags);
                    }
                }
                at += piece.Length();
            }
            return result;
        }
    }
}
