// Stand-in for Android.Widget.ImageView of Mono.Android: a view holding the bitmap set on it; resource and content images are not loaded.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Drawable Drawable { get; private set; }

        public void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(bm);

        public void SetImageResource(int resId) { }

        public void SetImageURI(Android.Net.Uri uri) { }
    }
}
