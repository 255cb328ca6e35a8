/*
 * Drives sign-in, sign-out, token renewal and web view rows through the UI, while SignIn decides
 * whom the hosted sign-in page signs in and when access tokens expire. OpenAccount sets that user,
 * clears stored tokens through Dispose, relaunches and opens My account, so each test starts
 * signed out; xUnit also calls Dispose after each test. Tokens are read back from Config's
 * ACCESS_TOKEN_COGNITO and REFRESH_TOKEN_COGNITO keys, the first holding JSON with an id_token
 * once signed in.
 */
using System;
using System.Text.Json.Nodes;
using Android.App;
using LansaLio.Droid;
using LansaLio.Server;
using LansaLio.Shared;
using Newtonsoft.Json.Linq;
using Config = LansaLio.Droid.Config;
using Xunit;
using static LansaLio.Tests.Ui;

namespace LansaLio.Tests
{
    // Web view rows and sign-in through the service's hosted sign-in pages (the sign-in stand-in beside stubs/Server).
    [Collection("UI")]
    public class WebViewSignInTests : IDisposable
    {
        /// <summary>
        /// The banner as printed when someone is signed in: greeting, user name and a sign-out
        /// button.
        /// </summary>
        const string Banner = "  TextView: Welcome,\n  TextView: Sam Rivera\n  Button: Sign out\n";

        /// <summary>
        /// Waits for the UI loop to go idle before each tap, since a tap may open the screen the
        /// next text is on; a failed tap prints the current screen.
        /// </summary>
        static string Tap(params string[] texts)
        {
            foreach (var text in texts)
            {
                SyncContext.Main.WaitIdle();
                SyncContext.Main.Send(() => Assert.True(Screen.Tap(text), "nothing shows " + text + "\n" + Screen.Print()));
            }
            return Print();
        }

        /// <summary>
        /// The stored access-token JSON, read fresh on each use.
        /// </summary>
        static string Token => Config.Instance.StringForKey("ACCESS_TOKEN_COGNITO");

        // Nobody stays signed in for the tests after these.
        public void Dispose() => SyncContext.Main.Send(() => {
            // Both keys are removed on the UI loop, the same loop the app's own code runs on.
            Config.Instance.RemoveKey("ACCESS_TOKEN_COGNITO");
            Config.Instance.RemoveKey("REFRESH_TOKEN_COGNITO");
        });

        // The app started anew, nobody signed in, on the "My account" page of the More tab.
        string OpenAccount(string user = "Sam Rivera")
        {
            // A null user makes the hosted page sign nobody in; otherwise these are the claims it
            // returns for the user.
            SignIn.User = user == null ? null : new JsonObject { ["name"] = user, ["email"] = "sam@example.com", ["phone_number"] = "+16135550147", ["zoneinfo"] = "[\"100234\"]" };
            // Reuses Dispose to clear tokens a previous test may have left.
            Dispose();
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);
            return Tap("More", "My account");
        }

        [Fact]
        public void TheLoginControllerSignsInOnTheHostedPageAndTheBannerAndEmailShowTheUser()
        {
            Assert.DoesNotContain("Welcome,", OpenAccount());

            // Sign in goes through the hosted page and comes back to the More tab with the banner.
            var screen = Tap("Sign in");
            Assert.StartsWith("== MainNavActivity: ", screen);
            Assert.Contains("  Tab: More [selected]", screen);
            Assert.Contains(Banner, screen);
            // The stored access-token JSON must hold an id_token.
            Assert.NotNull((string)JObject.Parse(Token)["id_token"]);
            Assert.NotNull(Config.Instance.StringForKey("REFRESH_TOKEN_COGNITO"));
            // The account page's email field is filled from the signed-in user's claims.
            Assert.Contains("  EditText: sam@example.com", Tap("My account"));
        }

        [Fact]
        public void WithNobodySigningInTheHostedPageGivesNoCodeAndTheAppStartsAnewSignedOut()
        {
            OpenAccount(user: null);

            // With no user the hosted page gives no code, and the app relaunches on the Schedule
            // tab, still signed out.
            var screen = Tap("Sign in");
            Assert.StartsWith("== MainNavActivity: ", screen);
            Assert.Contains("  Tab: Schedule [selected]", screen);
            Assert.DoesNotContain("Welcome,", screen);
            Assert.Null(Token);
        }

        [Fact]
        public void TheSignInButtonOfAPageComesBackToThatPageSignedIn()
        {
            OpenAccount();

            // A page's own sign-in button returns to that page, which shows the banner and still
            // has the button.
            var screen = Tap("Sign in and come back here");
            Assert.StartsWith("== PageActivity: ", screen);
            Assert.Contains(Banner, screen);
            Assert.Contains("  Button: Sign in and come back here\n", screen);
        }

        [Fact]
        public void WebViewRowsOpenTheirUrlInEachModeAndTheSignedInRowGetsTheBearerTokenAndScript()
        {
            OpenAccount();
            // Signed out, this row opens its web view with no URL printed.
            Assert.Contains("== RowWebViewActivity: Confirmation\n  WebView: \n", Tap("My service requests"));
            SyncContext.Main.Send(Screen.Back);
            Tap("Sign in", "My account");
            // The row's Bearer value is the id_token, not the access token.
            var idToken = (string)JObject.Parse(Token)["id_token"];

            // The printed web view joins URL, Authorization header and injected script with " | ".
            Assert.Contains("  WebView: https://wasteapp.example/brilelio/my-requests | Authorization: Bearer " + idToken
                + " | script: document.body.classList.add('in-app')\n", Tap("My service requests"));
            SyncContext.Main.Send(Screen.Back);
            // The other two rows open plain URLs with no header or script.
            Assert.Contains("  WebView: https://wasteapp.example/brilelio/guide\n", Tap("Collection guide"));
            SyncContext.Main.Send(Screen.Back);
            Assert.Contains("  WebView: https://wasteapp.example/brilelio/hours\n", Tap("Drop-off hours"));
        }

        [Fact]
        public void TheBannersSignOutAndTheLogoutControllerClearTheTokensAndStartAnew()
        {
            OpenAccount();
            Tap("Sign in", "My account");

            // The banner's Sign out clears the tokens and relaunches the main screen.
            var screen = Tap("Sign out");
            Assert.StartsWith("== MainNavActivity: ", screen);
            Assert.DoesNotContain("Welcome,", screen);
            Assert.Null(Token);

            // Signs in again so the logout control has a sign-in to forget.
            Tap("More", "My account", "Sign in", "My account");
            screen = Tap("Forget my sign-in on this phone");
            Assert.StartsWith("== MainNavActivity: ", screen);
            Assert.DoesNotContain("Welcome,", screen);
            // Either null or empty counts as signed out here.
            Assert.True(string.IsNullOrEmpty(Token));
        }

        [Fact]
        public void ASignInThatTheServiceNoLongerKnowsIsClearedAndTheAppStartsSignedOut()
        {
            SyncContext.Main.Send(() => {
                // Tokens the sign-in service does not recognise are stored before the launch.
                Config.Instance.SetString("ACCESS_TOKEN_COGNITO", "{\"access_token\":\"revoked\"}");
                Config.Instance.SetString("REFRESH_TOKEN_COGNITO", "revoked");
            });
            ActivityThread.Launch(typeof(MainNavActivity).Assembly);

            Assert.Contains("  Tab: More", Print());
            // The launch finds the tokens rejected and removes both.
            Assert.Null(Token);
            Assert.Null(Config.Instance.StringForKey("REFRESH_TOKEN_COGNITO"));
            Assert.DoesNotContain("Welcome,", Tap("More", "My account"));
        }

        [Fact]
        public void AnExpiredAccessTokenIsRenewedOnAPageLoadButASubmissionWithItGets401AndSignsOut()
        {
            OpenAccount();
            Tap("Sign in");
            var first = Token;
            // Marks the current access tokens expired on the sign-in side.
            SignIn.ExpireAccessTokens();

            // A page load with the expired token renews it, so the stored token changes and the
            // banner stays.
            var screen = Tap("My account");
            Assert.Contains(Banner, screen);
            Assert.NotEqual(first, Token);

            SignIn.ExpireAccessTokens();
            // A submit with an expired token is not renewed: it gets 401, and the app shows the
            // error dialog and signs out.
            screen = Tap("Save contact details");
            Assert.Contains("  dialog: " + t.loc("alert__errorTitle") + " | Your sign-in has expired. Please sign in again.", screen);
            Assert.True(string.IsNullOrEmpty(Token));
            // Dismissing the dialog leaves no open dialog on the UI loop for the next test.
            Tap(t.loc("app__okay"));
        }
    }
}
