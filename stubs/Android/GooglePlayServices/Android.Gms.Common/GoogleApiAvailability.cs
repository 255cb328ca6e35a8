// Stand-in for GoogleApiAvailability of Google Play Services: Play Services count as present and current.
using Android.App;
using Android.Content;

namespace Android.Gms.Common
{
    public partial class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;

        // Play's own resolution dialog is not rebuilt: null lets the app show its own alert.
        public Dialog GetErrorDialog(Activity activity, int errorCode, int requestCode) => null;
    }
}
