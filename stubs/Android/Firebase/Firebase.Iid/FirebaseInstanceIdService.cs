// Stand-in for FirebaseInstanceIdService of Firebase: the service told when the push token changes.
namespace Firebase.Iid
{
    public partial class FirebaseInstanceIdService : Android.App.Service
    {
        public virtual void OnTokenRefresh() { }
    }
}
