// Stand-in for Android.OS.BuildVersionCodes of Mono.Android: the API levels the app compares with.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        M = 23,
        Tiramisu = 33
    }
}
