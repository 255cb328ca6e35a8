// Stand-in for Android.App.PopBackStackFlags of Mono.Android.
namespace Android.App
{
    public enum PopBackStackFlags
    {
        Inclusive = 1
    }
}
