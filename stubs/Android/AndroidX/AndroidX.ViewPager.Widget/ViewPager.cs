// Stand-in for AndroidX.ViewPager.Widget.ViewPager of Xamarin.AndroidX.ViewPager: nothing calls it; it holds the namespace RCActivity imports.
namespace AndroidX.ViewPager.Widget
{
    public partial class ViewPager : Java.Lang.Object
    {
    }
}
