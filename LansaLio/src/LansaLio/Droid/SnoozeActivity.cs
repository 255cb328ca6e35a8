/*
 * Handles a snooze action. SnoozeActivity cancels all of the app's notifications and schedules an
 * alarm one hour ahead that broadcasts to SnoozePublisher with the launching intent's extras. It
 * then shows a centred toast and finishes without displaying any UI. When the alarm fires,
 * SnoozePublisher rebuilds the notification from those extras through
 * MyGcmListenerService.CreateNotification and posts it under MyGcmListenerService.NOTIFICATION_ID.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    [Activity]
    public class SnoozeActivity : Activity
    {
        protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// Remove the notification.
			var notificationManager = (NotificationManager)GetSystemService (Context.NotificationService);
			notificationManager.CancelAll ();

			var snoozeIntent = new Intent(this, typeof (SnoozePublisher));
			if (this.Intent.Extras != null) snoozeIntent.PutExtras (this.Intent.Extras);
			// Request code 0 with UpdateCurrent matches any earlier snooze intent, so its extras
			// are replaced and setting the alarm again reschedules that same pending broadcast.
			var pendingSnoozeIntent = PendingIntent.GetBroadcast (this, 0, snoozeIntent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
			var alarm = (AlarmManager)GetSystemService (Context.AlarmService);
			var elapse = new TimeSpan (1, 0, 0); // an hour
			// ElapsedRealtimeWakeup counts from boot, including sleep, and wakes the device; the
			// hour adds 3,600,000 ms to the current elapsed time.
			alarm.Set (AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime () + (int)elapse.TotalMilliseconds, pendingSnoozeIntent);

			// Show a toast notification to explain why we removed the one
			// notification.
			var toast = Toast.MakeText (this, t.loc("app__remindYouInAnHour"), ToastLength.Short);
			toast.SetGravity (GravityFlags.Center, 0, 0);
			toast.Show ();

			// The activity is done, finish it
			Finish ();
		}
    }

    [BroadcastReceiver]
    public class SnoozePublisher : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            var notification = MyGcmListenerService.CreateNotification(context, intent.Extras, notificationManager);
            notificationManager.Notify(MyGcmListenerService.NOTIFICATION_ID, notification);
        }
    }
}
