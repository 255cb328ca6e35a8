/*
 * Handles the notification's snooze action without showing a screen: clears the app's
 * notifications, schedules SnoozePublisher to fire an hour later with the same extras, shows a
 * short toast and finishes.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using Android.Views;

namespace Lansalio.Droid
{
    [Activity]
    public class SnoozeActivity : Activity
    {
        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            var notificationManager = GetSystemService(NotificationService) as NotificationManager;
            notificationManager.CancelAll();

            var intent = new Intent(this, typeof(SnoozePublisher));
            intent.PutExtras(Intent.Extras);
            // Request code 0 with UpdateCurrent means snoozing again replaces the pending alarm
            // and its extras instead of adding a second alarm.
            var pendingIntent = PendingIntent.GetBroadcast(this, 0, intent, PendingIntentFlags.UpdateCurrent);

            var delay = new System.TimeSpan(1, 0, 0); // 1 hr
            AlarmManager alarmManager = (AlarmManager)GetSystemService(AlarmService);
            // ElapsedRealtimeWakeup counts from boot, including sleep, and wakes the device; the
            // one-hour delay adds 3,600,000 ms.
            alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + (int)delay.TotalMilliseconds, pendingIntent);

            var toast = Toast.MakeText(this, Lansalio.App.t.loc(Lansalio.Droid.Resource.String.notification__snooze_success), ToastLength.Short);
            toast.SetGravity(GravityFlags.Center, 0, 0);
            toast.Show();
            Finish();
        }
    }
}
