// Stand-in for AndroidX.Core.App.NavUtils of Xamarin.AndroidX.Core: going up starts the parent screen over the ones above it and closes this one.
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public partial class NavUtils : Java.Lang.Object
    {
        public static void NavigateUpTo(Activity sourceActivity, Intent upIntent)
        {
            upIntent.AddFlags(ActivityFlags.ClearTop);
            sourceActivity.StartActivity(upIntent);
            sourceActivity.Finish();
        }
    }
}
