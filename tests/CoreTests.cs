/*
 * Unit checks of the shared core that run without driving the screen: page JSON parsing, form
 * actions, string lookup, locale tables, the validator and the configured server base. They call
 * the core types directly, with Config.Instance and Application.Context standing for the app's
 * state.
 */
using System.Threading.Tasks;
using Android.App;
using LansaLio.Droid;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using Xunit;

namespace LansaLio.Tests
{
    public class CoreTests
    {
        [Fact]
        public void PageFromJsonKeepsSectionsWithRowsAndStampsTheirIndexes()
        {
            // The empty second section is dropped, so the third section becomes index 1, and each
            // of its rows is stamped with that index and with its own row index.
            var page = Page.FromJson(@"{""id"": ""p"", ""sections"": [
                {""rows"": [{""label"": ""a""}]},
                {""rows"": []},
                {""rows"": [{""label"": ""b""}, {""label"": ""c""}]}]}");

            Assert.Equal(2, page.Sections.Count);
            var c = page.Sections[1].Rows[1];
            Assert.Equal(("c", 1, 1), (c.Label, c.SectionIndex, c.RowIndex));
        }

        [Fact]
        public async Task AFormTakesAnAmountWithCentsAndSkipsThePatternOfAnOptionalFieldLeftEmpty()
        {
            var page = Page.FromJson(@"{""id"": ""fee"", ""opts"": {""next_page"": ""payment_done""}, ""sections"": [{""rows"": [
                {""type"": ""input"", ""input_type"": ""currency_cad"", ""field"": ""amount"", ""required"": true, ""value"": ""12.50""},
                {""type"": ""input"", ""input_type"": ""select"", ""field"": ""size"", ""pattern"": ""^(small|large)$""},
                {""type"": ""button"", ""action"": ""NEXT""}]}]}");

            // NEXT ends by throwing NextPageException, whose NextPage is the next_page id, a colon
            // and the field values as JSON. The amount keeps its cents as the string "12.50", and
            // the empty select gives 0 without failing its pattern.
            var next = await Assert.ThrowsAsync<NextPageException>(() => page.PerformAction(Config.Instance, page.Sections[0].Rows[2]));
            Assert.Equal(@"payment_done:{""amount"":""12.50"",""size"":0}", next.NextPage);
        }

        [Fact]
        public async Task LocPrefersTheServiceStringThenTheTableThenTheKey()
        {
            // The service strings must be loaded first because the expected placeholder comes from
            // them. The email message gets its argument filled in, and an unknown key comes back
            // unchanged.
            await ServiceStrings.Load(AppConfig.AREA_NAME, AppConfig.SERVICE_ID, Config.Instance);

            Assert.Equal("Type your Brilelio address", t.loc("placeholder__pageHeader"));
            Assert.Equal("\"x@\" does not look like a valid email address.", t.loc("validator__emailInvalid__Email", "x@"));
            Assert.Equal("no__such__key", t.loc("no__such__key"));
        }

        [Fact]
        public void LocaleByNamePicksTheTableAndFallsBackToEnglish()
        {
            // An unknown name falls back to English. pa keeps its own code but gives English's
            // text for validator__itemMissing.
            Assert.Equal("Oui", Locale.ByName("fr").Get("app__yes"));
            Assert.Equal("en", Locale.ByName("xx").BCP47);
            var pa = Locale.ByName("pa");
            Assert.Equal(("pa", "pa"), (pa.BCP47, pa.JavaLocale.Language));
            Assert.Equal(Locale.ByName("en").Get("validator__itemMissing"), pa.Get("validator__itemMissing"));
        }

        [Fact]
        public void ValidatorChecksTheEmailAndThatAnItemIsChosen()
        {
            var validator = new AndroidValidator(Application.Context);
            var pickup = new Pickup { email = "" };
            pickup.AddItem(1);
            // Email is checked before items: even with an item added, the empty email is what
            // fails.
            Assert.Equal(t.loc("validator__emailMissing"), Assert.Throws<Validator.ValidatorException>(() => pickup.Validate(validator)).Message);
            // Two addresses that differ fail, and so does a malformed one.
            Assert.Throws<Validator.ValidatorException>(() => validator.AssertValidEmail("a@b.example", true, "c@d.example"));
            Assert.Throws<Validator.ValidatorException>(() => validator.AssertValidEmail("not an address", false));

            pickup = new Pickup { email = "a@b.example" };
            Assert.Equal(t.loc("validator__itemMissing"), Assert.Throws<Validator.ValidatorException>(() => pickup.Validate(validator)).Message);
            pickup.AddItem(1);
            pickup.Validate(validator);
        }

        [Fact]
        public void TheServerBaseComesFromTheDeveloperSetting()
        {
            // Expects the app's base URL to be the test server's URL.
            Assert.Equal(TestApp.Server.BaseUrl, AppConfig.LANSALIO_BASE);
        }
    }
}
