/*
 * Searches the What Goes Where page and opens the depot maps, starting from the launcher each time
 * and checking the printed screen. Do runs an optional action on the UI loop, asserts it returned
 * true, waits until the loop is idle, then prints the screen there, so each assert sees the
 * finished result of its step. OpenTab launches the main activity, lets it settle and taps a tab.
 * The GPS fix comes from the LANSALIO_GPS variable, set only around the launch of the depot map in
 * one test.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using LansaLio.Droid;
using Xunit;
using Config = LansaLio.Droid.Config;

namespace LansaLio.Tests
{
    // Page search and maps, from the launcher as a user goes.
    [Collection("UI")]
    public class SearchMapTests
    {
        static string Do(Func<bool> action = null)
        {
            if (action != null)
                SyncContext.Main.Send(() => Assert.True(action()));
            // Lets posted work such as a page load or a suggestion list finish before printing.
            SyncContext.Main.WaitIdle();
            string screen = null;
            // Send waits for the block, so screen is set before it is returned.
            SyncContext.Main.Send(() => screen = Screen.Print());
            return screen;
        }

        static void OpenTab(string tab)
        {
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            // The first Do lets the launch finish before the tab is tapped.
            Do();
            Do(() => Screen.Tap(tab));
        }

        [Fact]
        public void TypingInTheWizardSearchShowsTheServersSuggestionsAndPickingOneOpensItsPage()
        {
            OpenTab("What Goes Where");
            // The popular searches widget takes none of the rows of the section after it.
            Assert.Contains("  TextView: OR\n  TextView: Popular\n  TextView: Batteries\n  TextView: Glass Bottles\n", Do());
            // Typing gla lists the matching suggestion beneath the field.
            Assert.Contains("  AutoCompleteTextView: gla\n    TextView: Glass Bottles\n", Do(() => Screen.Type("Search items", "gla")));

            var screen = Do(() => Screen.Tap("Glass Bottles"));
            Assert.StartsWith("== PageActivity", screen);
            Assert.Contains("Rinse bottles and jars", screen);
            // Its map has no points of its own: the label layer is set, with no labels.
            Assert.Contains("  Map layer layel_id: \n", screen);
        }

        [Fact]
        public void TheSearchKeyOpensAnExactSynonymsPageElseTheResultsPageAndDoesNothingWhenEmpty()
        {
            OpenTab("What Goes Where");
            // JARS in capitals still matches a synonym exactly and opens that item's page.
            Do(() => Screen.Type("Search items", "JARS"));
            Assert.Contains("Rinse bottles and jars", Do(Screen.Enter));

            // Back returns to the tab; the lambda returns true because Do asserts the action's
            // result.
            Do(() => { Screen.Back(); return true; });
            Do(() => Screen.Type("Search items", "bottle"));
            var screen = Do(Screen.Enter);
            // bottle is no exact synonym, so the results page lists the matches.
            Assert.Contains("  TextView: Results for \"bottle\"\n  TextView: Glass Bottles\n", screen);

            Do(() => { Screen.Back(); return true; });
            screen = Do(() => Screen.Type("Search items", ""));
            // Enter on an empty field leaves the screen exactly as it was, with no suggestion
            // lines.
            Assert.Equal(screen, Do(Screen.Enter));
            Assert.StartsWith("== MainNavActivity: What Goes Where", screen);
            Assert.DoesNotContain("    TextView:", screen);
        }

        [Fact]
        public void TheDepotMapFetchesPointsAtTheGpsFixAndAMarkersActionOpensAPageWhoseMapResultOpensDirections()
        {
            Environment.SetEnvironmentVariable("LANSALIO_GPS", "45.47,-75.69");
            string screen;
            try
            {
                OpenTab("More");
                screen = Do(() => Screen.Tap("Drop-off depots"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANSALIO_GPS", null);
            }
            // The fix read while the map loaded is kept as device_location.
            Assert.Equal("45.47,-75.69", Config.Instance.device_location);
            // The server's points near the fix show one marker each.
            Assert.Contains("  Map marker: North Depot at 45.472,-75.69\n  Map marker: South Depot at 45.415,-75.73\n", screen);
            Assert.Contains("  TextView: Tap a pin for depot details\n", screen);

            Assert.Contains("    TextView: North Depot\n    Button: Details\n", Do(() => Screen.Tap("North Depot")));
            screen = Do(() => Screen.Tap("Details"));
            // Its annex has no latitude: it gets no marker and no label.
            Assert.Contains("  Map: camera on 45.472,-75.69 45.473,-75.688\n  Map marker: North Depot at 45.472,-75.69\n  Map marker: North Depot yard at 45.473,-75.688\n"
                + "  Map layer layel_id: description=North Depot; description=North Depot yard\n", screen);

            // Directions are asked for, confirmed, then acknowledged; the started intent carries
            // the depot's coordinates to four decimals.
            Do(() => Screen.Tap("Get directions to North Depot"));
            Do(() => Screen.Tap("Yes"));
            Do(() => Screen.Tap("Okay"));
            var opened = Application.Started.Last().Intent;
            Assert.Equal((Intent.ActionView, "https://maps.example/dir/?destination=45.4720,-75.6900"), (opened.Action, opened.Data.ToString()));
        }

        [Fact]
        public void WithoutAGpsFixTheMapShowsItsOwnCentreAndFetchesNoPoints()
        {
            OpenTab("More");
            var screen = Do(() => Screen.Tap("Drop-off depots"));
            // No fix: the camera goes to the map's own centre at zoom 17 with one untitled marker
            // there, and no depot points are fetched.
            Assert.Contains("  Map: camera 45.445,-75.695 zoom 17\n  Map marker: (no title) at 45.445,-75.695\n", screen);
            Assert.DoesNotContain("Depot at", screen);
        }
    }
}
