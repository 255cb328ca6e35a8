// Stand-in for FirebaseInstanceId of Firebase: gives this run's push token, a generated GUID (no Firebase server is reached), or the error a test sets; a test renews it as Firebase does.
using System;
using System.Linq;
using Android.App;

namespace Firebase.Iid
{
    public partial class FirebaseInstanceId : Java.Lang.Object
    {
        static string token = Guid.NewGuid().ToString("N");

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>The error code Firebase answers with instead of a token (a test sets it, e.g. "SERVICE_NOT_AVAILABLE"); null: the token.</summary>
        public static string Error;

        public string GetToken(string authorizedEntity, string scope) => Error == null ? token : throw new Java.IO.IOException(Error);

        /// <summary>The token is renewed, and the app's instance-ID service is told (OnTokenRefresh), as Firebase does.</summary>
        public static void Refresh()
        {
            token = Guid.NewGuid().ToString("N");
            var service = ActivityThread.Package.GetTypes().First(t => t.IsSubclassOf(typeof(FirebaseInstanceIdService)));
            ((FirebaseInstanceIdService)Activator.CreateInstance(service, true)).OnTokenRefresh();
        }
    }
}
