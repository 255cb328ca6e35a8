// Stand-in for Android.Graphics.Drawables.Drawable of Mono.Android: something drawable; drawing is the renderer's.
namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        public void SetBounds(int left, int top, int right, int bottom) { }

        // Every drawable here is its own: there is no shared state to copy.
        public Drawable Mutate() => this;
    }
}
