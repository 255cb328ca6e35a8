/*
 * Fetches an FCM registration token on the background worker thread and hands it to the shared
 * Config singleton. OnHandleIntent requests the token for the first configured sender id while
 * holding a static lock. It then calls SendRegistrationToAppServer, which makes sure Config has an
 * Android context before calling RegisterNotify with the token. Failures whose message is one of a
 * set of service error codes are dropped silently, and any other failure is logged through Config.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Firebase.Iid;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    [Service(Exported = false)]
    public class RegistrationIntentService : IntentService
    {
        /// <summary>
        /// Static, so every instance of the service shares one lock and the token fetch and
        /// registration run one at a time.
        /// </summary>
        static object locker = new object();

        public RegistrationIntentService() : base("RegistrationIntentService")
        {
        }

        protected override void OnHandleIntent(Intent intent)
        {
			try
			{
				Log.Info("RegistrationIntentService", "Calling InstanceID.GetToken");
                lock (locker)
                {
                    var token = FirebaseInstanceId.Instance.GetToken(AppConfig.FCM_SENDER_IDS[0], "FCM");
                    Log.Info("RegistrationIntentService", "FCM Registration Token received");
                    SendRegistrationToAppServer(token);
                }
            }
            catch (Exception e)
            {
                // The five listed messages end the attempt with no log entry, while any other
                // exception goes to Config's exception log.
                if (!e.Message.Equals("INTERNAL_SERVER_ERROR") && !e.Message.Equals("SERVICE_NOT_AVAILABLE") && !e.Message.Equals("AUTHENTICATION_FAILED") && !e.Message.Equals("TIMEOUT") && !e.Message.Equals("PHONE_REGISTRATION_ERROR")) {
                    Config.Instance.LogException("Failed to get a registration token", e);
                }
            }
	    }

        void SendRegistrationToAppServer(string token)
        {
            // Only sets this service as the context when Config has none, so an existing context
            // is kept.
            if (!Config.Instance.HasContext) {
                Config.Instance.SetContext(this);
            }
            Android.Util.Log.Verbose("RegistrationIntentService", "FCM Registered");
            Config.Instance.RegisterNotify(token);
        }
    }
}
