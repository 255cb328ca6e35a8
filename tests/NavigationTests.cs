/*
 * Launches MainNavActivity through the test activity thread and reads the result from Ui.Print's
 * text dump of the screen. The expected tabs are the rows of the app_navigation_tabs page file, so
 * the labels can change as long as there are three rows in the right order. Launch writes the
 * settings a former run would have saved, then starts the app as the launcher does. The tests then
 * select tabs, open and close address search over the tabs, and check the restart that carries a
 * tab name.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using LansaLio.Droid;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    /// <summary>
    /// xUnit runs the classes in the "UI" collection one at a time, so these tests never share
    /// Config.Instance or ActivityThread with another test while it runs.
    /// </summary>
    [Collection("UI")]
    public class NavigationTests
    {
        /// <summary>
        /// Keeps only the dump's tab lines and strips a trailing \r, so a dump with CRLF line ends
        /// still compares equal.
        /// </summary>
        static string[] Tabs(string screen) => screen.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith("  Tab: ")).ToArray();

        /// <summary>
        /// The expected tabs are the rows of the first section of the page file copied next to the
        /// test binaries.
        /// </summary>
        static JsonArray TabRows() => JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "pages", "app_navigation_tabs.json")))["sections"][0]["rows"].AsArray();

        // As the launcher starts the app, with what a former run saved.
        static string Launch(string areaName, string serviceId)
        {
            SyncContext.Main.Send(() => {
                // Place and service are cleared, so the launch has to resolve them from the saved
                // area name and service id alone.
                Config.Instance.Place = null;
                Config.Instance.PlaceId = null;
                Config.Instance.Service = null;
                Config.Instance.AreaName = areaName;
                Config.Instance.ServiceId = serviceId;
            });
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Print();
        }

        [Fact]
        public void TheTabsAreTheNavigationPagesRowsInOrderAndSelectByNameAndAddressSearchOpensOverThem()
        {
            Launch(AppConfig.AREA_NAME, AppConfig.SERVICE_ID);
            var rows = TabRows();
            // The assertions below use rows 0 to 2, so the page file must keep exactly three rows.
            Assert.Equal(3, rows.Count);
            var navigation = Assert.IsType<TabNavigation>(NavigationFactory.AppNavigation);
            Assert.Equal((string)rows[0]["page"], navigation.GetSelectedTab());

            SyncContext.Main.Send(() => navigation.SelectTabByName((string)rows[2]["page"]));
            var screen = Print();
            // After selecting the third row's page, only the third tab line ends with "
            // [selected]".
            Assert.Equal(rows.Select((r, i) => "  Tab: " + r["label"] + (i == 2 ? " [selected]" : "")), Tabs(screen));
            Assert.Equal((string)rows[2]["page"], navigation.GetSelectedTab());
            // The dump opens with the activity's header, which holds the selected tab's label.
            Assert.StartsWith("== MainNavActivity: " + rows[2]["label"], screen);

            // A name that is no tab selects the first one.
            SyncContext.Main.Send(() => navigation.SelectTabByName("no_such_page"));
            Assert.Equal((string)rows[0]["page"], navigation.GetSelectedTab());
            Assert.Contains("  Tab: " + rows[0]["label"] + " [selected]", Print());

            // Address search opens as a fragment in the activity's content container, not as a new
            // activity, so Back removes it and the same activity stays on top.
            SyncContext.Main.Send(() => navigation.ShowNextPage(FragmentName.AddressSearch));
            Print();
            var main = Assert.IsType<MainNavActivity>(ActivityThread.Top);
            Assert.IsType<AddressSearchFragment>(main.SupportFragmentManager.FindFragmentById(Android.Resource.Id.Content));
            SyncContext.Main.Send(Screen.Back);
            Assert.Null(main.SupportFragmentManager.FindFragmentById(Android.Resource.Id.Content));
            Assert.Same(main, ActivityThread.Top);
        }

        [Fact]
        public void MainNavActivityResetsASavedServiceThatIsNotValidAndARestartOpensTheTabItsExtraNames()
        {
            // Neither the area nor the service id matches a service.
            var screen = Launch("Elsewhere", "999");
            // The invalid saved values are replaced by the app's default area and service,
            // silently, with no dialog.
            Assert.Equal((AppConfig.AREA_NAME, AppConfig.SERVICE_ID), (Config.Instance.AreaName, Config.Instance.ServiceId));
            Assert.Equal(3, Tabs(screen).Length);
            Assert.DoesNotContain("dialog:", screen);

            // The restart the app makes (after a place is set, a sign-out, a return to the tabs).
            var rows = TabRows();
            // ReturnToSchedule restarts the app with the tab name in the "tabSelectedName" extra,
            // and afterwards only one activity is left.
            SyncContext.Main.Send(() => NavigationFactory.AppNavigation.ReturnToSchedule((string)rows[1]["page"]));
            screen = Print();
            Assert.Single(ActivityThread.Activities);
            Assert.Equal((string)rows[1]["page"], ActivityThread.Top.Intent.GetStringExtra("tabSelectedName"));
            Assert.Contains("  Tab: " + rows[1]["label"] + " [selected]", screen);
            // The "\n" checks that the header holds the label and nothing after it.
            Assert.StartsWith("== MainNavActivity: " + rows[1]["label"] + "\n", screen);
            Assert.Equal((string)rows[1]["page"], NavigationFactory.AppNavigation.GetSelectedTab());
        }
    }
}
