/*
 * Fetches a push registration token on a background worker, stores it in Config, and registers for
 * notifications when they are enabled.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Gms.Gcm;
using Android.Gms.Gcm.Iid;
using Map = System.Collections.Generic.Dictionary<string, string>;

namespace Lansalio.Droid
{
    [Service(Exported=false)]
    public class RegistrationIntentService : IntentService {
        /// <summary>
        /// Static, so one lock is shared by every instance of this service.
        /// </summary>
        static object locker = new object();

        public RegistrationIntentService() : base("RegistrationIntentService") { }

        protected override void OnHandleIntent(Intent intent) {
            try {
                Log.Info("RegistrationIntentService", "Calling InstanceID.GetToken");
                lock(locker) {
                    var instanceID = InstanceID.GetInstance(this);
                    // Only the first sender id is used; GetToken blocks on the network, which is
                    // why it runs in the IntentService worker.
                    string token = instanceID.GetToken(App.AppConfig.GCM_SENDER_IDS[0], GoogleCloudMessaging.InstanceIdScope);
                    Log.Info("RegistrationIntentService", "GCM Registration Token: " + token);
                    SendRegistrationToAppServer(token);
                }
            } catch (System.Exception) {
                Log.Debug("RegistrationIntentService", "Failed to get a registration token");
                return;
            }
        }

        void SendRegistrationToAppServer(string token) {
            // A context is set only if none exists, so that Config can work when no activity has
            // set one.
            if (!Config.Instance.HasContext) {
                Config.Instance.SetContext(this);
            }
            Log.Verbose("RegistrationIntentService", "GCM Registered: " + token);
            Config.Instance.PushToken = token;
            if (Config.Instance.NotifyEnabled) {
                Config.Instance.RegisterNotify();
            }
        }
    }
}
