/*
 * Walks the server's More pages, forms, photo picking and location as a user does, through Tap,
 * Type and Print, and checks both the printed screen and what the test server's Store recorded.
 * Launch dismisses open dialogs, clears picked images and the service, sets the place id it is
 * given, and starts the main activity. Reads of the Store's Submissions and Clients take a lock on
 * it, as the additions do. Connectivity is switched through CrossConnectivity.Current.IsConnected
 * and the GPS fix through the LANSALIO_GPS variable; each test puts them back in finally so the
 * next sees a connected device with no fix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.App;
using LansaLio.Droid;
using LansaLio.Shared;
using Plugin.Connectivity;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    // Server pages, forms, photos and location, tapped and typed as a user does.
    [Collection("UI")]
    public class PageFormTests
    {
        /// <summary>
        /// Text of the okay button used to dismiss the alerts below; read once, when the class
        /// first loads.
        /// </summary>
        static readonly string Okay = t.loc("app__okay");

        static LansaLio.Server.Store Store => TestApp.Server.Store;

        // A fresh start of the app (no dialog open, no photo picked), with the place the user chose before, if any.
        static string Launch(string placeId = null)
        {
            SyncContext.Main.Send(() => {
                // ToList copies Shown first, so dismissing a dialog does not change the sequence
                // being walked.
                Dialog.Shown.ToList().ForEach(d => d.Dismiss());
                Utility.ClearImages();
                Config.Instance.Place = null;
                Config.Instance.PlaceId = placeId;
                Config.Instance.Service = null;
            });
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Print();
        }

        /// <summary>
        /// Collects every TextView text under a view, depth first in child order; EditText, a
        /// TextView subclass, is counted too, and views of other types add nothing.
        /// </summary>
        static IEnumerable<string> Texts(Android.Views.View view) => view is Android.Widget.TextView text ? new[] { text.Text }
            : view is Android.Views.ViewGroup group ? Enumerable.Range(0, group.ChildCount).SelectMany(i => Texts(group.GetChildAt(i))) : Enumerable.Empty<string>();

        /// <summary>
        /// The last submission added for a page, or null when there is none.
        /// </summary>
        static JsonObject LastSent(string page) { lock (Store) return Store.Submissions.LastOrDefault(s => (string)s["page"] == page); }

        /// <summary>
        /// Counting before and after a submit shows whether a request reached the server: a form
        /// that fails its checks leaves the count unchanged.
        /// </summary>
        static int Sent(string page) { lock (Store) return Store.Submissions.Count(s => (string)s["page"] == page); }

        [Fact]
        public void EachRowTypeOfTheServersPagesShowsAndActs()
        {
            Launch();
            // Tap returns the screen printed after the tap, so each step is asserted on directly.
            var screen = Tap("More");
            Assert.Contains("  menu: " + t.loc("android__refresh") + "\n", screen);
            // A section's footer follows its own rows, past a row of a type the app does not know and a hidden one.
            Assert.Contains("  Button: Save language\n  TextView: The app restarts in the language you save.\n  TextView: App\n", screen);
            // The card holds its own rows only, not the next section's title.
            SyncContext.Main.Send(() => Assert.DoesNotContain("Language", Texts(ActivityThread.Top.FindViewById(LansaLio.Droid.Resource.Id.square))));
            Assert.Contains("  TextView: Collection moves one day later in a holiday week.\n", Tap("Holiday schedule"));
            SyncContext.Main.Send(() => Assert.NotNull(ActivityThread.Top.FindViewById(LansaLio.Droid.Resource.Id.image1)));

            Tap("Call 311");
            // Tapping the call row asks first; after Okay the tel link is handed to another app as
            // an ActionView intent.
            Assert.Contains("  sent to another app: " + Android.Content.Intent.ActionView + " tel:311\n", Tap(Okay));
            // No app takes a calendar link: the app says so.
            Tap("Add to my calendar");
            Assert.Contains("  dialog: Error | " + t.loc("app__badLink") + "\n", Tap(Okay));
            Tap(Okay);
            // The transit app is not installed: its store page is offered.
            Tap("Brilelio Transit");
            Tap(Okay);
            // Application.Started records the intents started; the last one must be the transit
            // app's store page.
            Assert.Equal("https://play.google.com/store/apps/details?id=ca.brilelio.transit", Application.Started.Last().Intent.Data.ToString());

            screen = Tap("Report a problem");
            // Each field prints with its label, hint or default: a required label ends in *, the
            // stepper shows - 1 +, the checkbox starts checked.
            foreach (var line in new[] { "TextView: Issue*", "TextView: Choose one (hint: Choose one)", "EditText: (hint: YYYY-MM-DD)", "TextView: 07:00",
                "Button: -\n  EditText: 1\n  Button: +", "EditText: 0 (hint: Text entry)", "CheckBox: [checked]\n  TextView: Yes", "Button: Submit" })
                Assert.Contains("  " + line + "\n", screen);
            // The hidden field holding app is not printed, though the form test below finds it
            // sent as source.
            Assert.DoesNotContain("EditText: app", screen);
            // + raises the stepper from 1 to 2.
            Assert.Contains("  EditText: 2\n", Tap("+"));
            Tap("Choose one");
            Assert.Contains("  TextView: Damaged cart (hint: Choose one)\n", Tap("Damaged cart"));
        }

        [Fact]
        public void AMissingPageShowsTheServers404PageOfflineARetryLoadsOnceOnlineAndRefreshReloads()
        {
            Launch();
            // A page name the server lacks brings its not-found page.
            SyncContext.Main.Send(() => NavigationFactory.AppNavigation.ShowNextPage("winter_parking"));
            Assert.Contains("  TextView: Sorry, that page could not be found.\n", Print());

            Launch();
            Tap("More");
            // Offline, both opening the page and its retry show a Retry button instead of the
            // page.
            CrossConnectivity.Current.IsConnected = false;
            try
            {
                Assert.Contains("  Button: Retry\n", Tap("My requests"));
                Assert.Contains("  Button: Retry\n", Tap("Retry"));
            }
            finally
            {
                // Restored in finally so a failed assert does not leave later tests offline.
                CrossConnectivity.Current.IsConnected = true;
            }
            Assert.Contains("  TextView: Your pickups\n", Tap("Retry"));

            // A pickup booked elsewhere shows after a refresh.
            lock (Store)
                Store.Submissions.Add(new JsonObject { ["page"] = "my_requests", ["data"] = new JsonObject { ["item"] = "mattress" }, ["date"] = "Jan 2" });
            // The added submission shows after refresh, its item capitalised, with a Received
            // status and its date, though the app posted nothing.
            Assert.Contains("  TextView: Mattress\n  TextView: Received\n  TextView: Jan 2\n", Tap(t.loc("android__refresh")));
        }

        [Fact]
        public async Task TheScheduleShowsTheNextCollectionsOfTheUsersPlace()
        {
            var screen = Launch("brl-1002");
            // The expected name and events come from the same Store the server answers from.
            var place = Store.PlaceById("brl-1002");
            Assert.Contains("  TextView: " + place["name"] + "\n", screen);
            // Each of the next four collections prints as weekday, month and day, then its flag
            // titles joined by commas, as in "Monday, <month> <day> / X, Y".
            var next = Store.Events(place, 4);
            Assert.Equal(4, next.Count);
            foreach (var e in next)
                Assert.Contains($"  TextView: {DateTime.Parse((string)e["day"]):dddd, MMMM d} / {string.Join(", ", e["flags"].AsArray().Select(f => f["title"]))}\n", screen);

            // With its place gone, the header names the page set the user chose.
            lock (Store) Store.Clients[Config.Instance.unique_id] = new JsonObject { ["page_set_title"] = "Brilelio Schools" };
            try
            {
                // Fetches the client record for unique_id, so the next launch knows the page set
                // title.
                await Config.Instance.GetClientAsync();
                // brl-9999 names no place in the Store, so the header falls back to the page set
                // title.
                Launch("brl-9999");
                Assert.Contains("  TextView: More\n  TextView: Brilelio Schools\n  TextView: Services\n", Tap("More"));
            }
            finally
            {
                // Removing the record and clearing Client keeps the title out of later tests.
                lock (Store) Store.Clients.Remove(Config.Instance.unique_id);
                Config.Instance.Client = null;
            }
        }

        [Fact]
        public void AFormIsCheckedValidatedByTheServerPostedAndOpensTheNextPage()
        {
            Launch();
            Tap("More");
            Tap("Report a problem");
            var before = Sent("report_problem");
            // Submitting with the required Issue empty raises the local alert that names the
            // field.
            Assert.Contains("  dialog: " + t.loc("alert__errorTitle") + " | " + t.loc("app__enterValueFor", "Issue") + "\n", Tap("Submit"));
            Tap(Okay);
            Tap("Choose one");
            Tap("Missed collection");
            Type("Email*", "pat.example.com");
            // An address without @ fails the app's own email check before any request.
            Assert.Contains(t.loc("app__enterValidEmailAddress", ""), Tap("Submit"));
            Tap(Okay);
            Type("Email*", "pat@example.com");
            // Past the local checks, the server answers with a status line asking for the name,
            // and the unchanged count shows nothing was stored.
            Assert.Contains("  hud status: Enter your name\n", Tap("Submit"));
            Assert.Equal(before, Sent("report_problem"));

            Type("Name*", "Pat Doe");
            // Emptying Unit number leaves the unit key out of the data altogether.
            Type("Unit number", "");
            Tap("+");
            var screen = Tap("Submit");
            var sent = LastSent("report_problem");
            Assert.Equal(before + 1, Sent("report_problem"));
            Assert.Contains($"  TextView: Your report {sent["id"]} has been received.\n", screen);
            // Fields in order issue, date, name, email, carts, contact_me, source, then whether
            // unit exists: the date is empty as it was never set, carts is 2 after one +,
            // contact_me 1 from the checked box, source app from the hidden field, and unit
            // absent.
            Assert.Equal("missed||Pat Doe|pat@example.com|2|1|app|False", string.Join("|", new[] { "issue", "date", "name", "email", "carts", "contact_me", "source" }
                .Select(f => (string)sent["data"][f]).Append(sent["data"].AsObject().ContainsKey("unit").ToString())));
        }

        [Fact]
        public void FormRulesStopTheSubmitWithTheirMessageClearZeroDropsZerosAndCacheKeyKeepsTheValue()
        {
            Launch();
            Tap("More");
            var screen = Tap("Order bins");
            Assert.Contains("Bring photo ID", screen);
            // The chosen delivery shows its own section and hides the other's.
            screen = Tap("To my door");
            Assert.Contains("  TextView: We leave the bins at the curb.\n  TextView: What do you need?\n", screen);
            Assert.DoesNotContain("Bring photo ID", screen);
            Type("Email*", "pat@example.com");
            // The rule fails with its own message and no request is sent.
            Assert.Contains("  dialog: Error | Order at least one bin\n", Tap("Place order"));
            Tap(Okay);
            Type("Blue boxes", "2");
            Type("Phone", "12");
            // The phone rule shows the usual invalid-value line with its own message beneath it.
            Assert.Contains(" | " + t.loc("app__enterValidValue", "Phone") + "\nUse digits, spaces and ( ) + -\n", Tap("Place order"));
            Tap(Okay);
            Type("Phone", "613 555 0101");
            var before = Sent("order_bins");
            // Offline the submit fails with a network error and the Store gains nothing.
            CrossConnectivity.Current.IsConnected = false;
            try
            {
                Assert.Contains("  dialog: Error | Network is unreachable", Tap("Place order"));
            }
            finally
            {
                CrossConnectivity.Current.IsConnected = true;
            }
            Tap(Okay);
            Assert.Equal(before, Sent("order_bins"));
            // Back online, the same filled form posts once and shows its success alert.
            Assert.Contains("  dialog: Your bins are on the way.\n", Tap("Place order"));
            var data = LastSent("order_bins")["data"].AsObject();
            // Sorted by key: only blue_boxes among the counts is sent, as counts left at zero are
            // dropped, beside the delivery, email, phone and request type.
            Assert.Equal("blue_boxes=2 delivery=door email=pat@example.com phone=613 555 0101 request_type=bins", string.Join(" ", data.OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value)));

            // Okay on the success alert returns to the schedule.
            Assert.StartsWith("== MainNavActivity: Collection Schedule\n", Tap(Okay));
            Tap("More");
            // Reopening the form shows the email kept under the field's cache key.
            Assert.Contains("  EditText: pat@example.com (hint: Text entry)\n", Tap("Order bins"));
        }

        [Fact]
        public void AnAnsweredFormReloadsItsPageOrLoadsThePlaceTheAnswerNames()
        {
            Launch();
            Tap("More");
            Tap("My requests");
            Tap("Choose an item");
            Tap("Sofa");
            // Booking reloads the same page: the new request lists as Received and the picker is
            // back to its hint.
            var screen = Tap("Book pickup");
            Assert.Contains("  TextView: Sofa\n  TextView: Received\n", screen);
            Assert.Contains("  TextView: Choose an item (hint: Choose an item)\n", screen);

            Launch();
            Tap("More");
            Tap("Moving house");
            Tap("Choose your new address");
            Tap("3 Quarry Road");
            // This form's answer names a place, so the app loads it and returns to the schedule.
            screen = Tap("Move my service");
            Assert.StartsWith("== MainNavActivity: Collection Schedule\n", screen);
            Assert.Contains("  TextView: 3 Quarry Road\n", screen);
            // The address picked is place brl-1003 in the Store.
            Assert.Equal("brl-1003", Config.Instance.Place.Id);
        }

        [Fact]
        public void PhotosFromCameraAndGalleryAndTheGpsLocationGoWithTheReport()
        {
            // Set before launch so the app reads this fix; cleared in finally.
            Environment.SetEnvironmentVariable("LANSALIO_GPS", "45.4471,-75.6972");
            try
            {
                Launch();
                Tap("More");
                Tap("My requests");
                var screen = Tap("Report illegal dumping");
                // The details counter starts at the field's limit of 200.
                Assert.Contains("  TextView: " + t.loc("multiline_max_length", "200") + "\n", screen);
                // Sending with no photo stops at the photo-required alert, which gives the minimum
                // of 1.
                Assert.Contains("  dialog: " + t.loc("app_photo_required_title") + " | " + t.loc("app_photo_required_message", "1") + "\n", Tap("Send report"));
                Tap(Okay);
                Assert.Contains("  CheckBox: Use my location [checked]\n", Tap("Use my location [unchecked]"));

                Tap("Add photo");
                // The photo rebuilds the rows: the labels keep their minimum and helper once.
                screen = Tap(t.loc("app__takePhoto"));
                Assert.Contains("  TextView: What we pick up / Tires, furniture and appliances\n", screen);
                Assert.Contains("  TextView: Photos (Minimum 1)\n  TextView: View photos\n", screen);
                Tap("Add photo");
                Tap("Select from gallery");
                Tap("Add photo");
                screen = Tap(t.loc("app__photos"));
                Assert.StartsWith("== PhotoViewActivity: Photos\n", screen);
                // Splitting on the clear button text and taking one off counts the buttons: one
                // per photo, two after camera and gallery.
                Assert.Equal(2, screen.Split("Button: " + t.loc("app__clearPhoto")).Length - 1);
                Tap(t.loc("app__clearPhoto"));
                // Leaving the viewer after one clear leaves one photo; the next take makes two
                // again.
                SyncContext.Main.Send(Screen.Back);
                Tap("Add photo");
                Tap(t.loc("app__takePhoto"));
                // Old tires has nine characters, taking the counter from 200 to 191.
                Assert.Contains("  TextView: " + t.loc("multiline_max_length", "191") + "\n", Type("What was left there?", "Old tires"));
                Assert.Contains("  dialog: Thanks! A crew will pick it up.\n", Tap("Send report"));

                var sent = LastSent("report_dumping");
                // The form's location field and the device location sent with it both carry the
                // GPS fix.
                Assert.Equal(("45.4471,-75.6972", "45.4471,-75.6972", "Old tires"), ((string)sent["data"]["location"], (string)sent["device_location"], (string)sent["data"]["details"]));
                // Each photo entry is an attachment id in the Store; every attachment must be
                // marked uploaded and its stored bytes must equal the picked image's, in order,
                // compared as Base64.
                var photos = sent["data"]["photos"].AsArray().Select(p => Store.Attachments[(string)p]).ToList();
                Assert.All(photos, a => Assert.True((bool)a["uploaded"]));
                Assert.Equal(Utility.selectedImages["photos"].Select(i => Convert.ToBase64String(File.ReadAllBytes(i.imagePath))),
                    photos.Select(a => Convert.ToBase64String(Store.Files[(string)a["s3_path"]])));
                Assert.Equal(2, photos.Count);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANSALIO_GPS", null);
            }
        }
    }
}
