// Stand-in for FirebaseMessagingService of Firebase: the service a push message is delivered to (the host delivers them).
namespace Firebase.Messaging
{
    public partial class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }
    }
}
