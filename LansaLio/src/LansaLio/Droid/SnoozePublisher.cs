/*
 * When the snooze alarm fires, rebuilds the reminder from the alarm intent's extras and posts it
 * under the shared notification id.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.App;
using Android.Widget;
using Android.Runtime;
using Android.OS;

namespace Lansalio.Droid {
    [BroadcastReceiver()]
    public class SnoozePublisher : BroadcastReceiver {
        public override void OnReceive (Context context, Intent intent) {
            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            var notification = MyGcmListenerService.CreateNotification(context, intent.Extras);
            notificationManager.Notify(MyGcmListenerService.NOTIFICATION_ID, notification);
        }
    }
}
