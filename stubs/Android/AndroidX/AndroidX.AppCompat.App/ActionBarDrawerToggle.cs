// Stand-in for AndroidX.AppCompat.App.ActionBarDrawerToggle of Xamarin.AndroidX.AppCompat: ties a DrawerLayout to the activity's home button; its icon animation is not drawn here.
using Android.App;
using Android.Content.Res;
using Android.Views;

namespace AndroidX.AppCompat.App
{
    public partial class ActionBarDrawerToggle : Java.Lang.Object, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener
    {
        public ActionBarDrawerToggle(Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }

        public void SyncState() { }
        public void OnConfigurationChanged(Configuration newConfig) { }
        public void OnDrawerOpened(View drawerView) { }
        public void OnDrawerClosed(View drawerView) { }
    }
}
