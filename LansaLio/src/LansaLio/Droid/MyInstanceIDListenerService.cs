/*
 * Reacts to each Firebase instance-ID token refresh by starting RegistrationIntentService with an
 * explicit intent.
 */
using Android.App;
using Firebase.Iid;
using Android.Util;

namespace LansaLio.Droid
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    class MyInstanceIDListenerService : FirebaseInstanceIdService
    {

        public override void OnTokenRefresh()
        {
            // The intent carries no extras, so the refreshed token itself is not passed along.
            var intent = new Android.Content.Intent(this, typeof(RegistrationIntentService));
            StartService(intent);
        }
    }
}
