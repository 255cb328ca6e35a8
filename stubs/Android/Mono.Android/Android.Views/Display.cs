// Stand-in for Android.Views.Display of Mono.Android: the one screen, whose size and density are the application's display metrics.
using Android.Util;

namespace Android.Views
{
    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var screen = Android.App.Application.Context.Resources.DisplayMetrics;
            outMetrics.Density = screen.Density;
            outMetrics.WidthPixels = screen.WidthPixels;
            outMetrics.HeightPixels = screen.HeightPixels;
        }
    }
}
