/*
 * Checks three pieces without launching a screen. ReText turns HTML into styled text whose links
 * report their href to HandleClick. The string converter maps wizard_page text to WizardPage. The
 * Cognito helper builds the hosted sign-in URL, splits the refresh token off the saved token JSON,
 * and has those tokens cleared by a logout.
 */
using System.Collections.Generic;
using Android.Text.Style;
using LansaLio.Droid;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using LansaLio.TextUtils;
using Newtonsoft.Json;
using Xunit;

namespace LansaLio.Tests
{
    public class GapsTests
    {
        [Fact]
        public void ReTextTurnsHtmlIntoTextWhoseLinksCallHandleClick()
        {
            var clicked = new List<string>();
            var text = new ReText("Call <a href=\"page:contact\">us</a> <b>now</b>") { FontSize = 18 };
            text.HandleClick += clicked.Add;

            var spanned = text.FormattedText;
            Assert.Equal("Call us now", spanned.ToString());
            var link = Assert.Single(spanned.GetSpans(0, spanned.Length(), Java.Lang.Class.FromType(typeof(ClickableSpan))));
            // The tags are dropped, so "Call " fills positions 0 to 4 and the link over "us" runs
            // from 5 to 7, with the end exclusive.
            Assert.Equal((5, 7), (spanned.GetSpanStart(link), spanned.GetSpanEnd(link)));
            ((ClickableSpan)link).OnClick(null);
            Assert.Equal(new[] { "page:contact" }, clicked);
        }

        [Fact]
        public void StringConverterReadsWizardPageFromItsEnumMemberText()
        {
            Assert.Equal(WizardPage.WizardSetList, JsonConvert.DeserializeObject<ServiceOptions>("{\"wizard_page\": \"wizard_set_list\"}").wizard_page);
            // A value with no matching member does not throw: it falls back to WizardSearch.
            Assert.Equal(WizardPage.WizardSearch, JsonConvert.DeserializeObject<ServiceOptions>("{\"wizard_page\": \"unknown\"}").wizard_page);
        }

        [Fact]
        public void CognitoBuildsItsLoginUrlAndStoresAndClearsTheTokens()
        {
            var cognito = new CognitoConfig { hosted_ui_uri = "https://signin.example", userpool_client_id = "client1", identity_provider = "COGNITO", response_type = "code" };
            // The redirect_uri is the scheme, then the package name, then cognito_user_auth,
            // URL-encoded, with ":" as %3A and "/" as %2F.
            Assert.Equal("https://signin.example/oauth2/authorize?identity_provider=COGNITO&redirect_uri=lansalioBrilelio%3A%2F%2Fca.brilelio.solidwaste%2Fcognito_user_auth&response_type=code&client_id=client1",
                AuthenticationCognito.GetLoginURL(AppConfig.SCHEME, AppConfig.PACKAGE_NAME, cognito));

            AuthenticationCognito.SeparateRefreshTokenAndSave("{\"id_token\":\"id1\",\"access_token\":\"a1\",\"refresh_token\":\"r1\"}");
            // The refresh token is removed from the JSON kept under ACCESS_TOKEN_COGNITO and is
            // stored alone under its own key.
            Assert.Equal("{\"id_token\":\"id1\",\"access_token\":\"a1\"}", Config.Instance.StringForKey("ACCESS_TOKEN_COGNITO"));
            Assert.Equal("r1", Config.Instance.StringForKey("REFRESH_TOKEN_COGNITO"));

            // Auth0Logout also clears the Cognito access token, as the next assertion requires.
            Config.Instance.Auth0Logout();
            Assert.Null(Config.Instance.StringForKey("ACCESS_TOKEN_COGNITO"));
            // The app it starts anew registers for push: done before the next test.
            Android.App.SyncContext.Main.WaitIdle();
        }
    }
}
