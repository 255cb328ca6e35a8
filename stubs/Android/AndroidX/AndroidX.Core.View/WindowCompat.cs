// Stand-in for AndroidX.Core.View.WindowCompat of Xamarin.AndroidX.Core: the window feature id MainNavActivity asks for.
namespace AndroidX.Core.View
{
    public partial class WindowCompat : Java.Lang.Object
    {
        public const int FeatureActionBar = 8;
    }
}
