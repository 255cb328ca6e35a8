// Stand-in for Android.Widget.ScrollView of Mono.Android: a frame layout whose content scrolls.
using Android.Content;

namespace Android.Widget
{
    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }
}
