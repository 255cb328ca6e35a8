// Stand-in for Android.Util.TypedValue of Mono.Android: converts a dimension to pixels.
namespace Android.Util
{
    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) =>
            unit == ComplexUnitType.Dip ? value * metrics.Density : value;
    }
}
