// Stand-in for Android.Graphics.Drawables.ColorDrawable of Mono.Android: a drawable of one colour.
namespace Android.Graphics.Drawables
{
    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}
