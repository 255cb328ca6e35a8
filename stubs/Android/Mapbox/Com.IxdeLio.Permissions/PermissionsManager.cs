// Stand-in for PermissionsManager of the map SDK's permissions manager: checks the fine location permission and asks the activity for it.
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;

namespace Com.IxdeLio.Permissions
{
    public partial class PermissionsManager : Java.Lang.Object
    {
        readonly IPermissionsListener listener;

        public PermissionsManager(IPermissionsListener listener)
        {
            this.listener = listener;
        }

        public static bool AreLocationPermissionsGranted(Context context) =>
            ContextCompat.CheckSelfPermission(context, Manifest.Permission.AccessFineLocation) == Permission.Granted;

        public void RequestLocationPermissions(Activity activity)
        {
            ActivityCompat.RequestPermissions(activity, new[] { Manifest.Permission.AccessFineLocation }, 0);
            listener.OnPermissionResult(AreLocationPermissionsGranted(activity));
        }
    }
}
