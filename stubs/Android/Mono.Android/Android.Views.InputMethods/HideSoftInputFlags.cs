// Stand-in for Android.Views.InputMethods.HideSoftInputFlags of Mono.Android: how the keyboard is asked to hide.
namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1
    }
}
