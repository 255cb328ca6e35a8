// Stand-in for Android.Text.Style.AbsoluteSizeSpan of Mono.Android: a text size over a range.
namespace Android.Text.Style
{
    public partial class AbsoluteSizeSpan : Java.Lang.Object
    {
        public AbsoluteSizeSpan(int size, bool dip)
        {
            Size = size;
        }

        public int Size { get; }
    }
}
