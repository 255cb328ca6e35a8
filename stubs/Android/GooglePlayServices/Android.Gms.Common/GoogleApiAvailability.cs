// Stand-in for GoogleApiAvailability of Google Play Services: Play Services count as present and current unless a test sets Answer.
using Android.App;
using Android.Content;

namespace Android.Gms.Common
{
    public partial class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary>The status the device reports (a ConnectionResult code); only a test's own call sets another.</summary>
        public static int Answer { get; set; } = ConnectionResult.Success;

        public int IsGooglePlayServicesAvailable(Context context) => Answer;

        // Play's own resolution dialog is not rebuilt: null lets the app show its own alert.
        public Dialog GetErrorDialog(Activity activity, int errorCode, int requestCode) => null;
    }
}
