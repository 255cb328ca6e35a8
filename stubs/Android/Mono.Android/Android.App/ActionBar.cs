// Stand-in for Android.App.ActionBar of Mono.Android: the platform action bar, which AppCompat-themed screens do not have.
namespace Android.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
        public abstract void Hide();
    }
}
