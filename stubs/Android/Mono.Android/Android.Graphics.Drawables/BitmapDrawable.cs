// Stand-in for Android.Graphics.Drawables.BitmapDrawable of Mono.Android: a drawable holding a bitmap.
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public BitmapDrawable(Resources res, Bitmap bitmap) : this(bitmap) { }

        public Bitmap Bitmap { get; }
    }
}
