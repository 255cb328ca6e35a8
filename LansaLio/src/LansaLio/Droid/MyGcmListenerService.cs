/*
 * Turns each incoming Firebase data message into a reminder notification. OnMessageReceived copies
 * the message's key/value data into a Bundle and hands it to CreateNotification, which the snooze
 * receiver also uses. The notification takes its title and text from the "title" and "message"
 * keys. It carries the whole bundle into two pending intents: one opens MainNavActivity and serves
 * both for tapping the notification and for its first action, and one opens SnoozeActivity.
 */
using Android.App;
using Android.Util;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using Android.OS;
using Firebase.Messaging;
using Android.Views;
using Android.Provider;
using Android.Media;
using AndroidX.Core.App;
using LansaLio.Shared;

namespace LansaLio.Droid {
    [Service(Exported=false), IntentFilter(new []{"com.google.firebase.MESSAGING_EVENT"})]
    public class MyGcmListenerService : FirebaseMessagingService {
        // The snooze receiver uses the same id, so each Notify replaces the notification already
        // shown instead of adding another.
        public static int NOTIFICATION_ID = 1;
        // Used both when creating the channel and when building the notification; from API 26 the
        // two must match for the notification to appear.
        const string CHANNEL_ID = "reminders";

        public override void OnMessageReceived(RemoteMessage remoteMessage) {
            // The message's data pairs become the extras the notification and its actions carry.
            var data = new Bundle();
            foreach (var pair in remoteMessage.Data) {
                data.PutString(pair.Key, pair.Value);
            }
            // message is null when the payload has no such key; it is then logged and shown as
            // null.
            string message = data.GetString("message");
            Log.Debug("MyGcmListenerService", "From:    " + remoteMessage.From);
            Log.Debug("MyGcmListenerService", "Message: " + message);
            var notificationManager = GetSystemService(NotificationService) as NotificationManager;
            var notification = CreateNotification(this, data, notificationManager);
            notificationManager.Notify(NOTIFICATION_ID, notification);
        }

        public static Android.App.Notification CreateNotification(Context context, Bundle extras, NotificationManager notificationManager) {
            // From API 26 a notification shows only on a channel; creating it again changes
            // nothing.
            if ((int)Build.VERSION.SdkInt >= 26) {
                notificationManager.CreateNotificationChannel(new NotificationChannel(CHANNEL_ID, t.loc("app__collectionReminders"), NotificationImportance.Default));
            }
            // TaskStackBuilder places MainNavActivity's declared parent activities beneath it, so
            // Back from the opened screen goes up through the app.
            var rbTaskStack = AndroidX.Core.App.TaskStackBuilder.Create(context);
            rbTaskStack.AddParentStack(Java.Lang.Class.FromType(typeof(MainNavActivity)));
            var rbTaskIntent = new Intent(context, typeof(MainNavActivity));
            rbTaskIntent.PutExtras(extras);
            rbTaskStack.AddNextIntent(rbTaskIntent);
            // Request code 0 with UpdateCurrent means a later notification replaces this pending
            // intent's extras instead of keeping those of the first message.
            var rbPendingIntent = rbTaskStack.GetPendingIntent(0, (int)PendingIntentFlags.UpdateCurrent);

            var rbAction = new NotificationCompat.Action(Resource.Drawable.notification_visible,
                                                         t.loc("menu__mySchedule"),
                                                         rbPendingIntent);

            var snoozeTaskStack = AndroidX.Core.App.TaskStackBuilder.Create(context);
            snoozeTaskStack.AddParentStack(Java.Lang.Class.FromType(typeof(SnoozeActivity)));
            var snoozeTaskIntent = new Intent(context, typeof(SnoozeActivity));
            snoozeTaskIntent.PutExtras(extras);
            snoozeTaskStack.AddNextIntent(snoozeTaskIntent);

            // This intent targets a different activity, so it stays a separate pending intent from
            // the first one even though both use request code 0.
            var snoozePendingIntent = snoozeTaskStack.GetPendingIntent(0, (int)PendingIntentFlags.UpdateCurrent);

            var snoozeAction = new NotificationCompat.Action(Resource.Drawable.notification_snooze,
                                                             t.loc("app__snooze"),
                                                             snoozePendingIntent);

            // SetAutoCancel removes the notification when its content is tapped, and BigTextStyle
            // lets a long message expand to its full text.
            return new NotificationCompat.Builder(context, CHANNEL_ID)
                        .SetContentTitle(extras.GetString("title"))
                        .SetContentText(extras.GetString("message"))
                        .SetStyle(new NotificationCompat.BigTextStyle().BigText(extras.GetString("message")))
                        .SetSmallIcon(Resource.Drawable.notification)
                        .SetContentIntent(rbPendingIntent)
                        .SetAutoCancel(true)
                        .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                        .AddAction(rbAction)
                        .AddAction(snoozeAction)
                        .Build();
        }
    }
}
