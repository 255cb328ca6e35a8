using System;
using System.Linq;
using Android.App;
using Android.Content;
using LansaLio.Droid;
using LansaLio.Shared;
using Plugin.Connectivity;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    // Address search and the place it confirms: from the launcher, as a user taps and types.
    [Collection("UI")]
    public class AddressSearchTests
    {
        /// <summary>
        /// Runs a screen action on the UI thread and fails the test if the action reports false
        /// (for Enter, that no field has the focus). It then returns the screen as printed after
        /// the action.
        /// </summary>
        static string Do(Func<bool> action)
        {
            SyncContext.Main.Send(() => Assert.True(action()));
            return Print();
        }

        static string Enter() => Do(Screen.Enter);

        /// <summary>
        /// Starts a view intent for the link, as the system does for a tapped URL; NewTask is
        /// needed because the intent is started from the application context and not from an
        /// activity.
        /// </summary>
        static string Open(string url) => Do(() => {
            Application.Context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)).AddFlags(ActivityFlags.NewTask));
            return true;
        });

        // A fresh start, or one with a place already chosen.
        static string Launch(string placeId = null)
        {
            // Clears what an earlier test may have left (place, service, qualifier, selected tab)
            // before the launch, so that this state cannot decide which screen the launcher shows.
            SyncContext.Main.Send(() => {
                Config.Instance.Place = null;
                Config.Instance.PlaceId = placeId;
                Config.Instance.AreaName = AppConfig.AREA_NAME;
                Config.Instance.ServiceId = AppConfig.SERVICE_ID;
                Config.Instance.Service = null;
                Config.Instance.QualifierId = null;
                Config.Instance.SetString("tab_selected_name", null);
            });
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Print();
        }

        static string AddressBar => t.loc("placeholder__pageHeader");

        static Activity Top => ActivityThread.Top;

        /// <summary>
        /// Place is the confirmed place, while PlaceId can be set without it, as Launch does, so
        /// some tests check both.
        /// </summary>
        static string PlaceId => Config.Instance.Place?.Id;

        [Fact]
        public void FindYourCollectionDaysShowsTheAddressBarWhoseSuggestionConfirmsThePlace()
        {
            Launch();
            Assert.Contains("  EditText: (hint: " + AddressBar + ")", Tap("Find your collection days"));
            var first = Top;

            // Typing part of the street lists the matching suggestions, and tapping one of them
            // confirms the place.
            Assert.Contains("  TextView: 12 Birch Street\n", Type(AddressBar, "birch"));
            var screen = Tap("12 Birch Street");
            // Confirming restarts the app on a new MainNavActivity that replaces the launcher's,
            // so exactly one activity is left.
            Assert.True(Top is MainNavActivity && Top != first && ActivityThread.Activities.Count == 1);
            Assert.Equal(("brl-1001", "brl-1001"), (PlaceId, Config.Instance.PlaceId));
            Assert.Contains("  TextView: 12 Birch Street\n", screen);
            Assert.Contains("Garbage, Blue Box, Green Bin", screen);
        }

        [Fact]
        public void TheSearchKeyAsksForTextThenConfirmsOnlyTheAddressTypedInFull()
        {
            Launch();
            Tap("Find your collection days");
            Tap(AddressBar);
            // With the bar still empty, enter only asks for text.
            Assert.Contains("  toast: " + t.loc("search__enterAddress"), Enter());

            Type(AddressBar, "birch");
            // Partial text is not confirmed by enter: it brings up the not-found dialog, and
            // cancelling it leaves no place.
            Assert.Contains("  dialog: " + t.loc("search__addressPostalNoFoundTitle"), Enter());
            Tap(t.loc("app__cancel"));
            Assert.Null(PlaceId);

            Type(AddressBar, "12 Birch Street");
            Enter();
            Assert.Equal("brl-1001", PlaceId);
        }

        [Fact]
        public void TheHeaderAddressBarSwitchesToAnotherAddressWithANotice()
        {
            // Launching with a place shows its address in the header, and tapping that address
            // opens the address bar.
            var screen = Launch("brl-1001");
            Assert.Contains("  TextView: 12 Birch Street\n", screen);
            Tap("12 Birch Street");
            Type(AddressBar, "48");
            Assert.Contains("  TextView: 48 Maple Avenue\n", Type(AddressBar, "48 Maple"));
            // Picking a different address first shows a notice that names it, and only OK switches
            // the place to brl-1002.
            Assert.Contains("  dialog: " + t.loc("address__changed", "48 Maple Avenue"), Tap("48 Maple Avenue"));
            screen = Tap(t.loc("app__okay"));
            Assert.Equal("brl-1002", PlaceId);
            Assert.Contains("Garbage, Green Bin", screen);
        }

        [Fact]
        public void APlaceOfAnotherAreaIsRefusedWithItsOwnSiteOffered()
        {
            Launch();
            Tap("Find your collection days");
            Type(AddressBar, "harbour");
            var screen = Tap("7 Harbour Road");
            // The place belongs to Town of Eastvale, so the dialog offers that area's site, no
            // place is set and the service stays Brilelio's.
            Assert.Contains("  dialog: " + t.loc("search__found") + " | " + t.loc("search__noService__otherSite", "Town of Eastvale"), screen);
            Assert.Equal((null, "Brilelio"), (PlaceId, Config.Instance.Service.area.name));
            Tap(t.loc("app__yes"));
            // Yes opens the other area's site with the place id carried in the URL fragment.
            Assert.Equal("https://wasteapp.example/eastvale/signup#lansalio-place=evl-2001", Application.Started.Last().Intent.Data.ToString());
        }

        [Fact]
        public void APostalCodeOpensTheScheduleOfItsQualifier()
        {
            // Postal codes match with or without the space, in either case and inside other text.
            // A code that is too short, or one starting with D, does not match.
            Assert.True(new[] { "T4N 1A1", "t4n1a1", "12 a1b 2c3 st" }.All(Config.Instance.isPostalCodeMatch));
            Assert.DoesNotContain(new[] { "12 Birch Street", "D4N 1A1", "T4N 1A" }, Config.Instance.isPostalCodeMatch);

            Launch();
            Tap("Find your collection days");
            Type(AddressBar, "t4n 1a1");
            var screen = Enter();
            Assert.True(Top is PageActivity);
            // The qualifier is stored in upper case with the space removed.
            Assert.Equal("T4N1A1", Config.Instance.QualifierId);
            Assert.Contains("  TextView: 12 Birch Street\n", screen);
            Assert.Contains("Garbage, Blue Box, Green Bin", screen);

            // Screen.Back is wrapped so that it fits Do's Func<bool>, and it returns to the search
            // for the second code.
            Do(() => {
                Screen.Back();
                return true;
            });
            Type(AddressBar, "T4N 9Z9");
            // T4N 9Z9 matches the pattern but opens no schedule, so it brings up the error dialog
            // instead.
            Assert.Contains("  dialog: " + t.loc("alert__errorTitle") + " | " + t.loc("search__addressPostalProblem"), Enter());
            Tap(t.loc("app__okay"));
        }

        [Fact]
        public void AnUnknownAddressInASearchRowOffersAReportThatCarriesTheSearchText()
        {
            Launch();
            Tap("More");
            Tap("Sample addresses");
            Tap("Type your address");
            Type("Find your address", "99 Nowhere Lane");
            Enter();
            Tap(t.loc("app__reportProblem"));
            Type("Your address*", "99 Nowhere Lane");
            Type("Email*", "ann@example.com");
            Assert.Contains("  dialog: Thanks! We will look into it.", Tap("Send"));
            Tap(t.loc("app__okay"));
            // The report reaches the server's store with the typed search text in its data, under
            // the location feedback page.
            var sent = TestApp.Server.Store.Submissions.Last();
            Assert.Equal(("feedback_option_location", "99 Nowhere Lane"), (sent["page"].ToString(), sent["data"]["Search Text"].ToString()));
        }

        [Fact]
        public void ASetPlaceButtonLoadsThePlacePostsTheLoginAndRestartsOnIt()
        {
            Launch();
            Tap("More");
            Tap("Sample addresses");
            // Logins are counted first so that the assertion sees only the ones this tap posts:
            // exactly one, for brl-1002.
            var logins = TestApp.Server.Store.Logins.Count;
            var screen = Tap("48 Maple Avenue");
            Assert.True(Top is MainNavActivity && ActivityThread.Activities.Count == 1);
            Assert.Equal("brl-1002", PlaceId);
            Assert.Equal(new[] { "brl-1002" }, TestApp.Server.Store.Logins.Skip(logins));
            Assert.Contains("Garbage, Green Bin", screen);
        }

        [Fact]
        public void APlaceLinkOpensThePlaceInTheAreaAndTheAddressSearchOtherwise()
        {
            Launch();
            var screen = Open("lansalioEldeRel://elderel.lansalio.net/place/brl-1002");
            Assert.Equal("brl-1002", PlaceId);
            Assert.Contains("Garbage, Green Bin", screen);

            // A link to a place in another area keeps the current place and shows the address
            // search instead.
            screen = Open("lansalioEldeRel://elderel.lansalio.net/place/evl-2001");
            Assert.Equal("brl-1002", PlaceId);
            Assert.Contains("  EditText: (hint: " + AddressBar + ")", screen);

            // Without network the link offers a retry, which opens the place once the network is back.
            Launch();
            // The finally restores the network even if opening the link throws, so later tests are
            // not left offline.
            CrossConnectivity.Current.IsConnected = false;
            try
            {
                screen = Open("lansalioEldeRel://elderel.lansalio.net/place/brl-1002");
            }
            finally
            {
                CrossConnectivity.Current.IsConnected = true;
            }
            Assert.Contains("  dialog: " + t.loc("error__networkTitle") + " | " + t.loc("error__network"), screen);
            // Retry, now that the network is back, loads the linked place.
            Assert.Contains("Garbage, Green Bin", Tap(t.loc("app__retry")));
            Assert.Equal("brl-1002", PlaceId);
        }

        [Fact]
        public void ASearchLinkSearchesItsText()
        {
            Launch();
            // The search text is the path after /search/, spaces included, and a full address
            // confirms the place with no further taps.
            Open("lansalioDistrictofDraraliaBC://districtofdraraliabc.lansalio.net/search/48 Maple Avenue");
            Assert.True(Top is MainNavActivity && ActivityThread.Activities.Count == 1);
            Assert.Equal("brl-1002", PlaceId);
        }
    }
}
