// Stand-in for Android.Util.DisplayMetrics of Mono.Android: the screen's size and density (a baseline 160 dpi phone screen here).
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1f;

        public int WidthPixels { get; set; } = 360;

        public int HeightPixels { get; set; } = 640;
    }
}
