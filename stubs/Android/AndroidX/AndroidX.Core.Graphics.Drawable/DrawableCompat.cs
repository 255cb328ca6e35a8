// Stand-in for AndroidX.Core.Graphics.Drawable.DrawableCompat of Xamarin.AndroidX.Core: nothing calls it; it holds the namespace AppNavigationFragment imports.
namespace AndroidX.Core.Graphics.Drawable
{
    public partial class DrawableCompat : Java.Lang.Object
    {
    }
}
