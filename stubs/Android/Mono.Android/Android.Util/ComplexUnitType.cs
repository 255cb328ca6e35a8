// Stand-in for Android.Util.ComplexUnitType of Mono.Android.
namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1
    }
}
