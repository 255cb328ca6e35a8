// Stand-in for Android.Text.Style.ForegroundColorSpan of Mono.Android: a text colour over a range.
using Android.Graphics;

namespace Android.Text.Style
{
    public partial class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }
}
