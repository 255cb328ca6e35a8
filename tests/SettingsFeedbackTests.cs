/*
 * Drives the app from a fresh launch through the test UI, tapping and typing by visible text and
 * asserting on the printed screen. It then checks the effects in shared preferences,
 * Config.Instance, the intents the app started, the server's stored submissions and the error log.
 * Tests that change global state (dev_settings keys, the saved language, the Play Services answer,
 * Console.Error, HttpClient.DefaultProxy) mostly put it back in finally blocks, so later tests in
 * the shared UI collection start from defaults. Launch returns the first screen so a test can
 * assert on it directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using AuditApp.Common;
using LansaLio.Droid;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    // Language and phone settings, developer settings, Play Services, rating feedback and the error reports, from the launcher as a user goes.
    [Collection("UI")]
    public class SettingsFeedbackTests
    {
        static string Launch()
        {
            // Starts the app's assembly as a fresh launch, then Print waits for the UI loop to go
            // idle before printing.
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Print();
        }

        static Intent LastStarted()
        {
            // The lock guards the shared Started list while its newest entry is read.
            lock (Application.Started) {
                return Application.Started.Last().Intent;
            }
        }

        [Fact]
        public void DeveloperSettingsShowTheBasesInUseAndApplyStoresTheEditsForTheNextStart()
        {
            // TestApp uses the same dev_settings file for LansalioBase, so cleanup removes only
            // the keys this test may write and leaves the server base in place.
            var prefs = Application.Context.GetSharedPreferences("dev_settings", FileCreationMode.Private);
            try {
                Launch();
                Tap("More");
                var screen = Tap("Developer settings");
                // The fields show the bases in use: the in-process server's URL set by TestApp,
                // and the CDN base from AppConfig.
                Assert.Contains("  EditText: " + TestApp.Server.BaseUrl + " (hint: LansaLio base URL)\n", screen);
                Assert.Contains("  EditText: " + AppConfig.LANSALIO_CDN_BASE + " (hint: CDN base URL)\n", screen);

                // Fields are found by their hint text.
                Type("Navigation page", "app_navigation_tabs");
                Type("CDN base URL", "http://127.0.0.1:1/cdn");
                Tap("Apply");

                // Apply makes the navigation page readable through Config at once, and stores the
                // CDN base under LansalioCDNBase.
                Assert.Equal("app_navigation_tabs", Config.Instance.GetSystemConfigString("NavigationPage"));
                Assert.Equal("http://127.0.0.1:1/cdn", prefs.GetString("LansalioCDNBase", null));
                // The admin base was not edited, so it still reads the AppConfig value.
                Assert.Equal(AppConfig.ADMIN_BASE_URL, Config.Instance.GetSystemConfigString("LansalioAdminBase"));
                // The base the app runs on is the one the field showed; AppConfig keeps it until the next start.
                Assert.Equal(TestApp.Server.BaseUrl, Config.Instance.GetSystemConfigString("LansalioBase"));
                Assert.NotEqual("http://127.0.0.1:1/cdn", AppConfig.LANSALIO_CDN_BASE);
            } finally {
                // Commit writes synchronously, so the next launch already sees the defaults again.
                prefs.Edit().Remove("NavigationPage").Remove("LansalioCDNBase").Remove("LansalioAdminBase").Commit();
            }
        }

        [Fact]
        public void ApplyWithAnEmptyNavigationPageLeavesTheAppsOwnDefault()
        {
            Launch();
            Tap("More");
            Tap("Developer settings");
            // Apply with untouched fields still writes a NavigationPage entry, as an empty string.
            Tap("Apply");

            var prefs = Application.Context.GetSharedPreferences("dev_settings", FileCreationMode.Private);
            Assert.Equal("", prefs.GetString("NavigationPage", null));
            // The stored entry exists, but Config reports no navigation page, so the app keeps its
            // own default.
            Assert.Null(Config.Instance.GetSystemConfigString("NavigationPage"));
            prefs.Edit().Remove("NavigationPage").Remove("LansalioCDNBase").Remove("LansalioAdminBase").Commit();
        }

        [Fact]
        public void ChoosingFrenchSwitchesTheTextsAndTheServerPagesToFrenchAndBack()
        {
            try {
                Launch();
                Tap("More");
                // Picking the radio option alone applies nothing; Save language applies it, and
                // the screen it returns is the main navigation in French.
                Tap("Français");
                var screen = Tap("Save language");

                Assert.Equal("fr", Config.Instance.StringForKey("SELECTED_LANGUAGE"));
                // RClocale becomes fr, and t.loc now returns the string from the fr locale table.
                Assert.Equal(("fr", Locale.ByName("fr").Get("app__yes")), (Config.Instance.RClocale, t.loc("app__yes")));
                // The pages come from /pages/fr/: the server's French tabs and schedule.
                Assert.StartsWith("== MainNavActivity: Calendrier des collectes", screen);
                Assert.Contains("  Tab: Calendrier [selected]\n", screen);
                // The More tab is titled Plus in French, and its language list shows Français
                // checked.
                Assert.Contains("  RadioButton: [checked]\n  TextView: Français\n", Tap("Plus"));

                Tap("English");
                screen = Tap("Save language");
                // Switching back restores English texts and the English tab titles.
                Assert.Equal(("en", "Yes"), (Locale.Current.BCP47, t.loc("app__yes")));
                Assert.Contains("  Tab: Schedule [selected]\n", screen);
            } finally {
                // Removing the key in finally returns later launches to English even when an
                // assertion above failed.
                Config.Instance.RemoveKey("SELECTED_LANGUAGE");
            }
        }

        [Fact]
        public void OpenSettingsOpensThisAppsSystemSettings()
        {
            Launch();
            Tap("More");
            Tap("Open phone settings");

            var intent = LastStarted();
            // The intent opens the system's app-details screen for this package, given as a
            // package: URI.
            Assert.Equal((Android.Provider.Settings.ActionApplicationDetailsSettings, "package:" + AppConfig.PACKAGE_NAME), (intent.Action, intent.Data.ToString()));
        }

        [Fact]
        public void ANegativeRatingAnswerOffersTheFeedbackFormWhichPostsLikeAnyForm()
        {
            Launch();
            // The callback's activity is set to the launched top activity before the call.
            var callback = new RCAuditAppNegativeCallback { activity = ActivityThread.Top };
            // What the rating library calls when the user answers that they do not like the app.
            SyncContext.Main.Send(() => Assert.False(((INegativeResponseInterceptCallback)callback).OnNegativeUserResponse()));
            var screen = Print();
            // The printed dialog lists its message, then each button in brackets, indented beneath
            // it.
            Assert.Contains("  dialog: " + t.loc("app__likeToLeaveUsFeedback") + "\n    [" + t.loc("app__yes") + "]\n    [" + t.loc("app__no") + "]\n", screen);

            // Yes opens the feedback form as a PageActivity.
            screen = Tap(t.loc("app__yes"));
            Assert.StartsWith("== PageActivity:", screen);
            // Labels are matched as shown, asterisk included.
            Type("What can we do better?*", "The bins are lovely");
            Type("Email", "me@brilelio.example");
            screen = Tap("Send feedback");

            // After the POST the app shows a thanks dialog, which is dismissed before the store is
            // read.
            Assert.Contains("  dialog: Thanks for your feedback!\n", screen);
            Tap(t.loc("app__okay"));
            // Tests run one at a time, so the last stored submission is this form's.
            var sent = TestApp.Server.Store.Submissions.Last();
            Assert.Equal(("feedback_option_app", "The bins are lovely", "me@brilelio.example"), ((string)sent["page"], (string)sent["data"]["comments"], (string)sent["data"]["email"]));
            // include_info adds what the app tells about itself.
            Assert.Equal("en", (string)sent["data"]["App Language"]);
        }

        [Theory]
        [InlineData(ConnectionResult.Success, true)]
        [InlineData(ConnectionResult.ServiceInvalid, false)]
        public void APlayServicesAnswerThatNeedsNoUserActionLetsTheLaunchGoOn(int answer, bool googleGeocoding)
        {
            // Answer sets the status the availability check reports for this launch.
            GoogleApiAvailability.Answer = answer;
            try {
                var screen = Launch();
                Assert.Contains("  Tab: Schedule [selected]\n", screen);
                Assert.DoesNotContain("dialog:", screen);
                // Success leaves Google geocoding on as a fallback, while ServiceInvalid launches
                // normally but turns it off.
                Assert.Equal(googleGeocoding, Config.Instance.GeocodeFallbackGoogle);
            } finally {
                // Both statics are reset so later launches see working Play Services and the
                // fallback on.
                GoogleApiAvailability.Answer = ConnectionResult.Success;
                Config.Instance.GeocodeFallbackGoogle = true;
            }
        }

        [Fact]
        public void PlayServicesNeedingAnUpdateStopTheLaunchAndOfferTheStore()
        {
            GoogleApiAvailability.Answer = ConnectionResult.ServiceVersionUpdateRequired;
            try {
                var screen = Launch();
                // The update dialog stops the launch before the main screen is built, so no tabs
                // are printed.
                Assert.Contains("  dialog: Sorry! | " + t.loc("android__updateGooglePlay") + "\n    [Yes]\n    [" + t.loc("app__no") + "]\n", screen);
                Assert.DoesNotContain("Tab: ", screen);

                // Yes opens the Play Store page for Google Play services and leaves the app, so
                // the screen printed is the home screen.
                screen = Tap("Yes");
                var intent = LastStarted();
                Assert.Equal((Intent.ActionView, "https://play.google.com/store/apps/details?id=com.google.android.gms"), (intent.Action, intent.Data.ToString()));
                Assert.StartsWith("== (home screen", screen);
            } finally {
                GoogleApiAvailability.Answer = ConnectionResult.Success;
            }
        }

        [Fact]
        public void AnUnsupportedPlayServicesStatusOffersAnEmailToSupport()
        {
            GoogleApiAvailability.Answer = 8; // Play's INTERNAL_ERROR: none of the statuses the app tells apart
            try {
                // A status the app does not tell apart gets the not-supported dialog with an email
                // option.
                Assert.Contains("  dialog: Sorry! | " + t.loc("app__googlePlayNotSupported") + "\n", Launch());
                Tap(t.loc("app__sendEmail"));

                // The started intent carries the email intent in its ExtraIntent extra, so the
                // mail is read from there.
                var mail = (Intent)LastStarted().Extras.GetParcelable(Intent.ExtraIntent);
                Assert.Equal(new[] { "support@helpdesk.example" }, mail.Extras.GetStringArray(Intent.ExtraEmail));
                // The email body starts with the status the check reported, 8 here.
                Assert.StartsWith("We encountered an error loading Google Play: 8\n", mail.GetStringExtra(Intent.ExtraText));
            } finally {
                GoogleApiAvailability.Answer = ConnectionResult.Success;
            }
        }

        // The report goes to the code's Rollbar URL; a proxy that is down keeps it on this machine, so the
        // test sees the same quiet failure whether or not the outside network is there.
        [Fact]
        public void AnErrorReportIsBuiltForRollbarAndFailsQuietlyButNetworkIssuesAreNotReported()
        {
            var log = new StringWriter();
            var (stderr, proxy) = (Console.Error, HttpClient.DefaultProxy);
            // Synchronized because the loop below reads the log while the report writes to it.
            Console.SetError(TextWriter.Synchronized(log));
            // BypassProxyOnLocal lets loopback requests, such as the in-process server's, skip the
            // proxy, so only outside calls reach the closed port.
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:9") { BypassProxyOnLocal = true };
            try {
                // The first exception reads as a network issue; the second, with the page in
                // extra, is the one expected in the report.
                Config.Instance.LogException("Error loading page", new Exception("Connection timed out"));
                var extra = new Dictionary<string, string> { { "page", "place_calendar" } };
                Config.Instance.LogException("Error loading page", new InvalidOperationException("bad page"), extra);
                // Polls up to 500 times at 20 ms, about 10 seconds, until the failed send has been
                // logged.
                for (var i = 0; i < 500 && !log.ToString().Contains("Error reporting to rollbar"); i++) {
                    Thread.Sleep(20);
                }
            } finally {
                // Restoring the error stream and proxy before any assertion keeps a failure below
                // from leaking them into other tests.
                Console.SetError(stderr);
                HttpClient.DefaultProxy = proxy;
            }

            // One report: the network issue is kept out of it.
            var post = Assert.Single(log.ToString().Split('\n'), l => l.Contains("Error loading page") && l.EndsWith(" to https://api.rollbar.com/api/1/item/"));
            // The logged line reads "POST <json> to <url>"; the slice starts 5 characters after
            // "POST ", past the word and its space, and stops at the last " to ".
            var payload = JsonNode.Parse(post[(post.IndexOf("POST ") + 5)..post.LastIndexOf(" to ")]);
            Assert.Equal(("YOUR_ROLLBAR_ACCESS_TOKEN", "error", "android"), ((string)payload["access_token"], (string)payload["data"]["level"], (string)payload["data"]["platform"]));
            var message = payload["data"]["body"]["message"];
            // The extra's page is carried in the message beside the exception's message and the
            // package name.
            Assert.Equal(("Error loading page", "bad page", "place_calendar", AppConfig.PACKAGE_NAME), ((string)message["body"], (string)message["error"], (string)message["page"], (string)message["package"]));
            Assert.True(message.AsObject().ContainsKey("error_trace"));
            // The failed send is logged rather than thrown, so LogException returned normally
            // above.
            Assert.Contains("Error reporting to rollbar", log.ToString());
        }
    }
}
