using Android.App;
using Android.Util;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using Android.Gms.Gcm;
using Android.OS;
using Android.Gms.Gcm.Iid;
using Android.Views;
using Android.Provider;
using Android.Media;
using Android.Support.V4.App;

namespace Lansalio.Droid {
    [Service(Exported=false), IntentFilter(new []{"com.google.android.c2dm.intent.RECEIVE"})]
    public class MyGcmListenerService : GcmListenerService {
        // One fixed ID, so each new reminder or snoozed repost replaces the previous notification
        // instead of stacking.
        public static int NOTIFICATION_ID = 1;

        public override void OnMessageReceived(string from, Bundle data) {
            // Used only for logging here; CreateNotification reads the same bundle itself.
            string message = data.GetString("message");
            Log.Debug("MyGcmListenerService", "From:    " + from);
            Log.Debug("MyGcmListenerService", "Message: " + message);
            var notificationManager = GetSystemService(NotificationService) as NotificationManager;
            var notification = CreateNotification(this, data);
            notificationManager.Notify(NOTIFICATION_ID, notification);
        }

        // Shared with SnoozePublisher, so a snoozed reminder is rebuilt from the same extras and
        // looks the same as the first one.
        public static Android.App.Notification CreateNotification(Context context, Bundle extras) {
            var rbTaskStack = Android.Support.V4.App.TaskStackBuilder.Create(context);
            // The parent stack gives Back a sensible target when the app is opened from the
            // notification.
            rbTaskStack.AddParentStack(Java.Lang.Class.FromType(typeof(MainNavActivity)));
            var rbTaskIntent = new Intent(context, typeof(MainNavActivity));
            // The message extras are passed on so the opened screen receives the payload.
            rbTaskIntent.PutExtras(extras);
            rbTaskStack.AddNextIntent(rbTaskIntent);
            // With request code 0 and UpdateCurrent, an existing pending intent gets its extras
            // replaced, so the latest message wins.
            var rbPendingIntent = rbTaskStack.GetPendingIntent(0, (int)PendingIntentFlags.UpdateCurrent);

            var rbAction = new NotificationCompat.Action(Lansalio.Droid.Resource.Drawable.notification_visible,
                                                         Lansalio.App.t.loc(Lansalio.Droid.Resource.String.notification__view_location),
                                                         rbPendingIntent);

            var snoozeTaskStack = Android.Support.V4.App.TaskStackBuilder.Create(context);
            snoozeTaskStack.AddParentStack(Java.Lang.Class.FromType(typeof(SnoozeActivity)));
            var snoozeTaskIntent = new Intent(context, typeof(SnoozeActivity));
            snoozeTaskIntent.PutExtras(extras);
            snoozeTaskStack.AddNextIntent(snoozeTaskIntent);

            // Same request code as above but a different target activity, so the two pending
            // intents stay distinct.
            var snoozePendingIntent = snoozeTaskStack.GetPendingIntent(0, (int)PendingIntentFlags.UpdateCurrent);

            var snoozeAction = new NotificationCompat.Action(Lansalio.Droid.Resource.Drawable.notification_snooze,
                                                             Lansalio.App.t.loc(Lansalio.Droid.Resource.String.notification__snooze),
                                                             snoozePendingIntent);

            // Auto-cancel removes the notification once its body is tapped.
            return new NotificationCompat.Builder(context)
                        .SetContentTitle(extras.GetString("title"))
                        .SetContentText(extras.GetString("message"))
                        .SetStyle(new NotificationCompat.BigTextStyle().BigText(extras.GetString("message")))
                        .SetSmallIcon(Lansalio.Droid.Resource.Drawable.notification)
                        .SetContentIntent(rbPendingIntent)
                        .SetAutoCancel(true)
                        .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                        .AddAction(rbAction)
                        .AddAction(snoozeAction)
                        .Build();
        }
    }
}
