// Stand-in for AndroidX.Core.App.ActivityCompat of Xamarin.AndroidX.Core: permission requests, through the activity as on current Android.
using Android.App;
using AndroidX.Core.Content;

namespace AndroidX.Core.App
{
    public partial class ActivityCompat : ContextCompat
    {
        // The user here allows every declared permission and is never asked for an undeclared one, so no refusal calls for a rationale.
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => false;

        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
    }
}
