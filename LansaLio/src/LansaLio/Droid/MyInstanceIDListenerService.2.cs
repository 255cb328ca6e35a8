/*
 * When the instance-ID token is refreshed, starts RegistrationIntentService to fetch the new token
 * and pass it on.
 */
using Android.App;
using Android.Content;
using Android.Gms.Gcm.Iid;

namespace Lansalio.Droid {
    [Service(Exported=false),
     IntentFilter(new []{"com.google.android.gms.iid.InstanceID"})]
    class MyInstanceIDListenerService : InstanceIDListenerService {
        public override void OnTokenRefresh() {
            var intent = new Intent(this, typeof(RegistrationIntentService));
            StartService(intent);
        }
    }
}
