/*
 * Checks how the app makes and updates its push reminder on the test server, and how it shows and
 * snoozes a push, with the Firebase token, the alarm list, the clock and the permission sets
 * driven from the tests. Launch clears the place and service and chooses brl-1001; when fresh it
 * also forgets the reminder id and the welcome and sets REMINDER_UPDATED_FLAG, so the app
 * registers again. Reminders reads the server Store's reminder records by id, so a test compares
 * the record the app made with the app's own settings. Tests that change a preference, the token
 * error, a service option or the permissions put them back in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.OS;
using Firebase.Iid;
using Firebase.Messaging;
using LansaLio.Droid;
using LansaLio.Shared;
using Newtonsoft.Json.Linq;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    [Collection("UI")]
    public class PushReminderTests
    {
        static Config App => Config.Instance;

        static Dictionary<string, System.Text.Json.Nodes.JsonObject> Reminders => TestApp.Server.Store.Reminders;

        /// <summary>
        /// The expected target: the Firebase token with an fcm: prefix, read on each use so a
        /// refreshed token is seen.
        /// </summary>
        static string Token => "fcm:" + FirebaseInstanceId.Instance.GetToken(null, null);

        /// <summary>
        /// The welcome hud line, with the default 18:00 in the short time form of the current
        /// culture.
        /// </summary>
        static string Welcome => "hud: " + t.loc("app__nowSetUpDayBefore__Time", DateTime.Parse("18:00").ToShortTimeString());

        // The app started from the launcher with place brl-1001 chosen; fresh: as just installed, no reminder known and no welcome shown yet.
        static string Launch(bool fresh = true)
        {
            SyncContext.Main.Send(() => {
                App.Place = null;
                App.Service = null;
                App.PlaceId = "brl-1001";
                if (fresh) {
                    App.NotifyReminderId = null;
                    App.RemoveKey("shown_notify_welcome");
                    Config.REMINDER_UPDATED_FLAG = true;
                }
            });
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Print();
        }

        [Fact]
        public void FirstLaunchWithAPlaceCreatesTheReminderThatATokenRefreshAndTheSettingsPageUpdate()
        {
            // Reminder count before the launch, to show later that only one record is added.
            var count = Reminders.Count;
            var screen = Launch();

            var id = App.NotifyReminderId;
            var reminder = Reminders[id];
            // Defaults for brl-1001: service 210, English, day offset -1 at 18:00, and no zone
            // since a place is given.
            Assert.Equal(new[] { Token, "brl-1001", "210", "en", "-1", "18:00", null },
                new[] { "target", "place_id", "service_id", "locale", "day_offset", "time_of_day", "zone_name" }.Select(k => reminder[k]?.ToString()));
            Assert.Contains(Welcome, screen);

            // Refresh issues a new token; the app must send it to the same record, still held in
            // reminder.
            FirebaseInstanceId.Refresh();
            Print();
            Assert.Equal(Token, reminder["target"].ToString());

            Tap("Set up reminders");
            Tap("18:00");
            // The time picker takes 7 and 30, printed back as 07:30.
            Type("Hour", "7");
            Type("Minute", "30");
            Tap("OK");
            Tap("The day before");
            Tap("The same day");
            Tap(t.loc("app__okay"));
            // The page, reloaded, shows the reminder as it now is.
            screen = Tap("Save");
            // The same day is offset 0, saved both on the server and as the app's default day.
            Assert.Equal(("0", "0"), (reminder["day_offset"].ToString(), App.StringForKey("default_notification_day")));
            Assert.Contains("  TextView: The same day\n  TextView: At\n  TextView: 07:30\n", screen);

            screen = Launch(fresh: false);
            // A later launch with the reminder known skips the how-to-stop note, keeps the id, and
            // adds no second record.
            Assert.DoesNotContain(t.loc("app__howToStop"), screen);
            Assert.Equal((id, count + 1), (App.NotifyReminderId, Reminders.Count));
            // Clears the defaults Save stored, so later launches start again from 18:00 the day
            // before.
            App.RemoveKey("default_notification_day");
            App.RemoveKey("default_notification_time");
        }

        [Fact]
        public async Task APushShowsWithViewAndSnoozeAndASnoozeRepostsItWhenTheHourIsUp()
        {
            Launch();
            var data = new Dictionary<string, string> { ["title"] = "Collection tomorrow", ["message"] = "Put out your green bin" };
            // Firebase delivers off the UI thread.
            await Task.Run(() => new MyGcmListenerService().OnMessageReceived(new RemoteMessage("test", data)));
            // The notification prints its title and message, then its two actions.
            var shown = "  notification: Collection tomorrow | Put out your green bin\n    [" + t.loc("menu__mySchedule") + "]\n    [" + t.loc("app__snooze") + "]\n";
            Assert.Contains(shown, Print());

            // Read before the tap, so it bounds when the snooze alarm is due.
            var now = SystemClock.ElapsedRealtime();
            var screen = Tap(t.loc("app__snooze"));
            Assert.DoesNotContain("notification:", screen);
            Assert.Contains("toast: " + t.loc("app__remindYouInAnHour"), screen);
            var alarms = ((AlarmManager)Application.Context.GetSystemService(Android.Content.Context.AlarmService)).Alarms;
            // Each alarm is a type, a trigger time and a pending intent; the last one set is the
            // snooze.
            var (type, at, operation) = alarms.Last();
            Assert.Equal((AlarmType.ElapsedRealtimeWakeup, typeof(SnoozePublisher), "Put out your green bin"),
                (type, operation.Intent.Component, operation.Intent.GetStringExtra("message")));
            // Due an hour on: 3600000 ms after now, with up to 10 s for the tap itself.
            Assert.InRange(at - now, 3600000, 3610000);

            // The device sleeps an hour: the alarm's time has come and the UI loop sends it.
            SystemClock.Slept += 3600000;
            // The snooze publisher reposts the same notification.
            Assert.Contains(shown, Print());

            screen = Tap(t.loc("menu__mySchedule"));
            Assert.StartsWith("== MainNavActivity", screen);
            // Opening from the notification shows its message as a hud on the schedule.
            Assert.Contains("hud: Put out your green bin", screen);
            Assert.DoesNotContain("notification:", screen);
        }

        [Fact]
        public async Task WithoutAPlaceTheServicesReminderZoneTakesTheReminderAndATokenRefreshUpdatesIt()
        {
            var opts = TestApp.Server.Store.Service("Brilelio", "210")["opts"].AsObject();
            // Gives the service a reminder zone; removed in finally since the Store serves later
            // tests.
            opts["mobile_reminder_zone_name"] = "Brilelio";
            try {
                Launch();
                // The place is cleared after launch, then RegisterNotify is called directly with
                // the current token.
                SyncContext.Main.Send(() => {
                    App.Place = null;
                    App.PlaceId = null;
                    App.NotifyReminderId = null;
                    Config.REMINDER_UPDATED_FLAG = true;
                });
                await App.RegisterNotify(FirebaseInstanceId.Instance.GetToken(null, null));
                var reminder = Reminders[App.NotifyReminderId];
                // Without a place the reminder carries the service's zone and no place_id.
                Assert.Equal(("Brilelio", null), (reminder["zone_name"]?.ToString(), reminder["place_id"]?.ToString()));

                FirebaseInstanceId.Refresh();
                Print();
                Assert.Equal(Token, reminder["target"].ToString());
            } finally {
                opts.Remove("mobile_reminder_zone_name");
            }
        }

        [Fact]
        public void WithoutATokenNoReminderIsMadeAndTheWelcomeStillShows()
        {
            var count = Reminders.Count;
            // With this error set the token call fails, so the app has no target.
            FirebaseInstanceId.Error = "SERVICE_NOT_AVAILABLE";
            try {
                Assert.Contains(Welcome, Launch());
            } finally {
                FirebaseInstanceId.Error = null;
            }
            // No reminder id saved and no record added, yet the welcome still showed.
            Assert.Equal((null, count), (App.NotifyReminderId, Reminders.Count));
        }

        [Fact]
        public void TheWelcomeTellsTheTimeInTheChosenLanguage()
        {
            // With km chosen, the welcome's time must match the short time form Welcome builds.
            App.SetString("SELECTED_LANGUAGE", "km");
            try {
                Assert.Contains(Welcome, Launch());
            } finally {
                App.RemoveKey("SELECTED_LANGUAGE");
            }
        }

        [Fact]
        public void WithNotificationsRefusedTheReminderIsStillMadeAndTheSettingsPageShowsItOffAndPointsToSettings()
        {
            // Moving the permission from Granted to Refused makes the request answer no; the lock
            // keeps the move whole.
            lock (Application.Granted) {
                Application.Granted.Remove(Manifest.Permission.PostNotifications);
                Application.Refused.Add(Manifest.Permission.PostNotifications);
            }
            try {
                Launch();
                // The reminder is made even with notifications refused.
                Assert.NotNull(App.NotifyReminderId);
                var screen = Tap("Set up reminders");
                Assert.Contains("  CheckBox: [unchecked]", screen);
                Assert.Contains("dialog: " + t.loc("app__receiveNotifications") + " | " + t.loc("app__androidPushNotificationPermission") + "\n    [" + t.loc("app__goToSettings") + "]", screen);
            } finally {
                // Back closes the permission dialog; removing the ignored key lets later tests be
                // asked again.
                SyncContext.Main.Send(Screen.Back);
                Application.Refused.Clear();
                App.RemoveKey("NOTIFICATION_PERMISSION_IGNORED");
            }
        }

        [Fact]
        public async Task ALegacyOffsetGoesAsDeliveryOffsetAndALegacyOffSwitchDisablesTheNewReminder()
        {
            App.Place = await Place.Load("brl-1001", App);
            App.NotifyReminderId = null;
            Config.REMINDER_UPDATED_FLAG = true;
            // Legacy settings: an offset time and the off switch, with no day or time chosen.
            App.NotifyOffset = "07:30:00";
            App.NotifyEnabled = false;
            try {
                await App.RegisterNotify("tok-legacy");
            } finally {
                // Removed here whatever RegisterNotify did, so later tests see no legacy offset.
                App.RemoveKey(Config.LEGACY_PREF_NOTIFY_OFFSET);
            }
            var reminder = Reminders[App.NotifyReminderId];
            // The offset goes as delivery_offset, with day offset 0, no time_of_day, and the off
            // switch as disabled.
            Assert.Equal(("07:30:00", "0", null, true), (reminder["delivery_offset"]?.ToString(), reminder["day_offset"]?.ToString(), reminder["time_of_day"], (bool)reminder["disabled"]));
            // The app removed the legacy enabled key while registering.
            Assert.False(App.HasKey(Config.LEGACY_PREF_NOTIFY_ENABLED));
        }

        [Fact]
        public async Task ReminderBodiesLeaveOutWhatIsNotSetAndNameTheZoneOnlyWithoutAPlace()
        {
            var zone = new Zone { name = "North" };
            // An update body with only Enabled set serialises that one field.
            Assert.Equal("{\"enabled\":false}", new Reminder.UpdateBody { Enabled = false }.ToJson());
            // The day offset is an int: always sent.
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"target\":\"fcm:t\",\"zone_name\":\"North\",\"day_offset\":0}"),
                JObject.Parse(new Reminder.CreateBody { Place = new Place(), Zone = zone, Target = "fcm:t" }.ToJson())));
            // A new Place sends no place_id, so the zone is named above; a loaded place leaves out
            // the zone and the unset target, leaving place_id and day_offset, sorted descending to
            // compare.
            var withPlace = JObject.Parse(new Reminder.CreateBody { Place = await Place.Load("brl-1001", App), Zone = zone }.ToJson());
            Assert.Equal(new[] { "place_id", "day_offset" }, withPlace.Properties().Select(p => p.Name).OrderByDescending(n => n));
        }
    }
}
