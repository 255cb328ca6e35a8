// Stand-in for Android.Views.InputMethods.ShowFlags of Mono.Android: how the keyboard is asked to show.
namespace Android.Views.InputMethods
{
    public enum ShowFlags
    {
        Forced = 2
    }
}
