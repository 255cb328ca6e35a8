// Stand-in for Android.Text.Style.TypefaceSpan of Mono.Android: a font over a range.
using Android.Graphics;

namespace Android.Text.Style
{
    public partial class TypefaceSpan : Java.Lang.Object
    {
        public TypefaceSpan(Typeface typeface)
        {
            Typeface = typeface;
        }

        public Typeface Typeface { get; }
    }
}
