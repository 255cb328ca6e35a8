// Stand-in for Android.App.IntentService of Mono.Android: a service that handles each intent it is started with, off the UI thread.
using System.Threading.Tasks;
using Android.Content;

namespace Android.App
{
    public abstract class IntentService : Service
    {
        protected IntentService(string name)
        {
        }

        protected abstract void OnHandleIntent(Intent intent);

        /// <summary>StartService: the intent is handled on a worker thread; the UI loop counts it as pending work until it ends.</summary>
        internal void Start(Intent intent)
        {
            SyncContext.Main.OperationStarted();
            Task.Run(() => {
                try {
                    OnHandleIntent(intent);
                } finally {
                    SyncContext.Main.OperationCompleted();
                }
            });
        }
    }
}
