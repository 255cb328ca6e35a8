// Stand-in for Android.Views.ShowAsAction of Mono.Android: whether a menu item shows in the action bar.
namespace Android.Views
{
    public enum ShowAsAction
    {
        Never = 0,
        IfRoom = 1,
        Always = 2
    }
}
