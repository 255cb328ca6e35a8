// Stand-in for Android.Graphics.Drawables.GradientDrawable of Mono.Android: a shape drawable (a layout's <shape> background), holding its fill colour.
namespace Android.Graphics.Drawables
{
    public partial class GradientDrawable : Drawable
    {
        public int Color { get; private set; }

        public void SetColor(int argb) => Color = argb;

        // The border is the renderer's.
        public void SetStroke(int width, int color) { }
    }
}
