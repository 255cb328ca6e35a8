// Stand-in for FirebaseInstanceId of Firebase: gives this run's push token, a generated GUID (no Firebase server is reached).
using System;

namespace Firebase.Iid
{
    public partial class FirebaseInstanceId : Java.Lang.Object
    {
        static readonly string token = Guid.NewGuid().ToString("N");

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string GetToken(string authorizedEntity, string scope) => token;
    }
}
