/*
 * Drives the app's first launch against the test server and checks the printed screen text. Launch
 * clears the place, place id and service on the UI loop before starting the main activity, so each
 * test begins as a fresh install. ServerPage reads page JSON from the data/pages folder beside the
 * test binaries, so the expected tabs, captions and rows come from data and not from literals. Two
 * tests take the server away: one stops it to get the network error alert, and WithTheServerSilent
 * swaps in a listener that accepts connections and never answers, to get loads that hang. Each
 * restarts the server on the same port in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using LansaLio.Droid;
using LansaLio.Server;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    // One activity stack and one UI loop: these run alone, after the other tests.
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection
    {
    }

    [Collection("UI")]
    public class FirstLaunchTests
    {
        // As the Host starts the app, on a fresh install: no place chosen, no service loaded.
        static string Launch()
        {
            // Send runs the block on the UI loop and waits for it, so the config is cleared before
            // the activity starts reading it.
            SyncContext.Main.Send(() => {
                Config.Instance.Place = null;
                Config.Instance.PlaceId = null;
                Config.Instance.Service = null;
            });
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Print();
        }

        /// <summary>
        /// A missing file makes ReadAllText throw, which fails the test rather than comparing
        /// against nothing.
        /// </summary>
        static JsonNode ServerPage(string name) => JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "pages", name + ".json")));

        [Fact]
        public void FirstLaunchShowsTheNavigationTabsAndTheFirstTabsPageFromTheServer()
        {
            var screen = Launch();

            // The navigation page's first section holds one row per tab, each with a label and the
            // name of the page that tab opens.
            var tabs = ServerPage("app_navigation_tabs")["sections"][0]["rows"].AsArray();
            // Tab lines must match in the server's order, with only the first marked selected:
            // rows A and B expect "  Tab: A [selected]" then "  Tab: B". Lines are split on \n and
            // stripped of \r, so either line ending compares equal.
            Assert.Equal(tabs.Select((r, i) => "  Tab: " + r["label"] + (i == 0 ? " [selected]" : "")), screen.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith("  Tab: ")));
            var page = ServerPage((string)tabs[0]["page"]);
            // The header must carry the first tab page's caption, which shows that this page, not
            // another, is the one that loaded.
            Assert.StartsWith("== MainNavActivity: " + page["caption"], screen);
            foreach (var section in page["sections"].AsArray())
            {
                // The trailing \n stops a longer text that only begins with the title from
                // passing.
                Assert.Contains("  TextView: " + section["title"] + "\n", screen);
                Assert.All(section["rows"].AsArray(), r => Assert.Contains("  TextView: " + r["label"] + "\n", screen));
            }
            Assert.DoesNotContain("dialog:", screen);
        }

        [Fact]
        public async Task WithTheServerGoneTheNetworkErrorAlertShowsAndItsRetryLoadsOnceItIsBack()
        {
            // The port is kept so the restarted server answers at the address the app already
            // uses.
            var port = new Uri(TestApp.Server.BaseUrl).Port;
            await TestApp.Server.App.StopAsync();
            string screen;
            try
            {
                // Launch runs while nothing listens on the port; the finally restarts the server
                // even if Launch throws, so later tests keep a backend.
                screen = Launch();
            }
            finally
            {
                TestApp.Server = Backend.Start(port);
            }
            Assert.Contains("  dialog: " + t.loc("error__networkTitle") + " | " + t.loc("error__network"), screen);
            Assert.DoesNotContain("Tab: ", screen);

            // Tap must report true, that is, find the retry button; the retry then reaches the
            // restarted server.
            SyncContext.Main.Send(() => Assert.True(Screen.Tap(t.loc("app__retry"))));
            screen = Print();
            Assert.Contains("  Tab: Schedule [selected]", screen);
            Assert.DoesNotContain("dialog:", screen);
        }

        // The server takes the app's connections and answers none until the server comes back.
        static async Task WithTheServerSilent(Action whileSilent)
        {
            var port = new Uri(TestApp.Server.BaseUrl).Port;
            await TestApp.Server.App.StopAsync();
            // A bare listener on the freed port accepts the app's connections, so requests go out
            // but no reply ever comes, unlike a stopped server.
            var silent = new TcpListener(IPAddress.Loopback, port);
            silent.Start();
            var held = new List<TcpClient>();
            // Stopping the listener makes AcceptTcpClientAsync throw, and the empty catch ends the
            // loop. Accepted clients are kept so their sockets stay open and the requests keep
            // hanging.
            _ = Task.Run(async () => { try { while (true) { var c = await silent.AcceptTcpClientAsync(); lock (held) held.Add(c); } } catch (Exception) { } });
            try
            {
                // Place is left as it stands; only the place id and service are cleared.
                SyncContext.Main.Send(() => {
                    Config.Instance.PlaceId = null;
                    Config.Instance.Service = null;
                });
                ActivityThread.Launch(typeof(MainNavActivity).Assembly);
                // Waits for the app's first connection, so whileSilent runs with a load in flight;
                // it waits for as long as no connection comes.
                while (held.Count == 0)
                    Thread.Sleep(10);
                whileSilent();
            }
            finally
            {
                // The listener stops before the server starts so the port is free, and the held
                // sockets close only after the server is back.
                silent.Stop();
                TestApp.Server = Backend.Start(port);
                lock (held) held.ForEach(c => c.Close());
            }
        }

        // What Android does when the user leaves for another app and comes back.
        static void Lifecycle(string step, params object[] args) => SyncContext.Main.Send(() =>
            typeof(Activity).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ActivityThread.Top, args));

        [Fact]
        public async Task AFirstLoadCutByLeavingTheAppStartsAgainOnReturnAndOneOverThirtySecondsShowsTheNetworkError()
        {
            // Leaving mid-load: PerformStop(false) runs on the top activity while the first
            // request hangs.
            await WithTheServerSilent(() => Lifecycle("PerformStop", false));
            Print();
            // Returning with the server back starts the load again, and this time the tabs show.
            Lifecycle("PerformRestart");
            var screen = Print();
            Assert.Contains("  Tab: Schedule [selected]", screen);
            Assert.DoesNotContain("dialog:", screen);

            // Holding the request past thirty seconds lets the app's own time limit end it with
            // the network error.
            await WithTheServerSilent(() => Thread.Sleep(31000));
            screen = Print();
            Assert.Contains("  dialog: " + t.loc("error__networkTitle") + " | " + t.loc("error__network"), screen);
            // No hud text remains once the error alert shows.
            Assert.DoesNotContain("hud", screen);
            SyncContext.Main.Send(() => Assert.True(Screen.Tap(t.loc("app__retry"))));
            Assert.Contains("  Tab: Schedule [selected]", Print());
        }
    }
}
