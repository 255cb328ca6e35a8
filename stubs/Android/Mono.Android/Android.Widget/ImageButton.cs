// Stand-in for Android.Widget.ImageButton of Mono.Android: an image view to tap.
using Android.Content;

namespace Android.Widget
{
    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }
}
