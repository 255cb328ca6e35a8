// Stand-in for Android.App.IntentService of Mono.Android: a service that handles each intent it is started with.
using Android.Content;

namespace Android.App
{
    public abstract class IntentService : Service
    {
        protected IntentService(string name)
        {
        }

        protected abstract void OnHandleIntent(Intent intent);
    }
}
