/*
 * Exercises the shared calls the app makes to its backend against the in-process server TestApp
 * starts: services, places, geocoding, place lookup, pages, form submits, page search and reminder
 * registration. Most tests first await App.GetServiceAsync before the call under test, and Form
 * builds on that by loading a page and filling rows by field name. Submits and reminders are
 * checked twice: by what the app returns or throws, and by what the server recorded in
 * TestApp.Server.Store.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using LansaLio.Shared;
using Config = LansaLio.Droid.Config;
using Xunit;

namespace LansaLio.Tests
{
    public class ServerCallsTests
    {
        /// <summary>
        /// Every test reads the same Config.Instance, so values set here, such as Place or
        /// NotifyReminderId, carry over into later tests.
        /// </summary>
        static Config App => Config.Instance;

        /// <summary>
        /// Loads the named page and sets Value on each row whose Field is a key of values, across
        /// all sections; rows with no Field, or a Field not in values, keep what the page gave
        /// them. With name set to "" the name row is sent empty, which is how the submit test makes
        /// the server reject it.
        /// </summary>
        static async Task<Page> Form(string name, Dictionary<string, string> values)
        {
            await App.GetServiceAsync();
            var page = await Page.Load(name, App);
            foreach (var row in page.Sections.SelectMany(s => s.Rows).Where(r => r.Field != null && values.ContainsKey(r.Field)))
                row.Value = values[row.Field];
            return page;
        }

        [Fact]
        public async Task ServiceLoadReadsTheServiceAndGivesNullForANotFoundPage()
        {
            var svc = await Service.Load(AppConfig.AREA_NAME, AppConfig.SERVICE_ID, App);
            // One tuple assert checks the app name, the area name and the parcel-lookup option
            // together and shows all three on a mismatch.
            Assert.Equal(("Brilelio Waste Wise", "Brilelio", true), (svc.MobileAppName, svc.area.name, svc.opts.enable_lansalio_parcel_lookup));

            // The server answers an unknown service with a plain-text 404 page, not JSON.
            Assert.Null(await Service.Load(AppConfig.AREA_NAME, "999", App));
            // An unknown area name also gives null rather than an exception.
            Assert.Null(await Service.Load("Nowhere", AppConfig.SERVICE_ID, App));
        }

        [Fact]
        public async Task PlaceLoadGivesThePlaceOrOneThatDoesNotExist()
        {
            var place = await Place.Load("brl-1001", App);
            Assert.Equal(("12 Birch Street", 210), (place.Name, place.service.id));
            Assert.NotNull(place.next_event);
            // An unknown place id does not give null but a Place whose Exists is false, so callers
            // must check Exists.
            Assert.False((await Place.Load("no-such-place", App)).Exists);
        }

        [Fact]
        public async Task GeocoderSuggestsParcelsAndPostalCodesFromTheServer()
        {
            await App.GetServiceAsync();
            var geocoder = new Geocoder(App);

            // Assert.Single fails unless the query matches exactly one result, so "birch" must hit
            // only this parcel in the server's data.
            var parcel = Assert.Single((await geocoder.GeocodeAsync("birch")).results);
            Assert.Equal(("BR-1001", "12 Birch Street"), (parcel.ParcelId, parcel.formatted_address));
            // A partial postal code typed in lower case with a space still gives one suggestion,
            // whose QualifierId comes back upper case without the space.
            Assert.Equal("T4N2B2", Assert.Single((await geocoder.GeocodeAsync("t4n 2")).results).QualifierId);
        }

        [Fact]
        public async Task PlaceLookupFindsAPlaceByParcelOrByPoint()
        {
            await App.GetServiceAsync();
            // A parcel suggestion is looked up by its parcel_id, so BR-1003 resolves to place
            // brl-1003.
            var parcel = GeocodedParcel.fromSuggestedAddress(new SuggestedAddress { parcel_id = "BR-1003", name = "3 Quarry Road" });
            Assert.Equal("brl-1003", (await Place.Lookup(parcel)).Id);

            // The point is built from raw geocoder JSON (street address type, coordinates and
            // route name), the same shape GeocodedResult parses from a geocoding answer.
            var point = GeocodedResult.FromJson(@"{""types"": [""street_address""], ""geometry"": {""location"": {""lat"": 45.462, ""lng"": -75.683}},
                ""address_components"": [{""long_name"": ""Maple Avenue"", ""types"": [""route""]}]}");
            Assert.Equal("brl-1002", (await Place.Lookup(point)).Id);
            // Moving the point to latitude 0 takes it away from every known place, and Lookup then
            // gives a place that does not exist rather than null.
            point.geometry.location.lat = 0;
            Assert.False((await Place.Lookup(point)).Exists);
        }

        [Fact]
        public async Task PageLoadGivesThePageOrTheNotFoundPage()
        {
            await App.GetServiceAsync();
            var page = await Page.Load("waste_wizard", App);
            // The first row of the first section is the search box.
            Assert.Equal(("What Goes Where", PageRowType.Search), (page.Title, page.Sections[0].Rows[0].Type));
            // An unknown page name gives the server's Not Found page, not null or an exception.
            Assert.Equal("Not Found", (await Page.Load("no_such_page", App)).Title);
        }

        [Fact]
        public async Task SubmitIsValidatedByTheServerThenPostedAndGoesToTheNextPage()
        {
            // name is empty on purpose so the first submit fails validation; a copy with the name
            // filled in is used for the second.
            var values = new Dictionary<string, string> { ["issue"] = "missed", ["name"] = "", ["email"] = "ann@example.com", ["phone"] = "555 1234" };
            var page = await Form("report_problem", values);
            var submit = page.Buttons.Single();
            // A rejected field comes back as a ValidatorException whose Message is the text to
            // show the user.
            Assert.Equal("Enter your name", (await Assert.ThrowsAsync<Validator.ValidatorException>(() => page.PerformAction(App, submit))).Message);

            // The copy leaves values unchanged; only the name differs from the first attempt.
            page = await Form("report_problem", new Dictionary<string, string>(values) { ["name"] = "Ann" });
            // A successful submit signals where to go by throwing NextPageException rather than by
            // returning.
            var next = await Assert.ThrowsAsync<NextPageException>(() => page.PerformAction(App, submit));
            // Last for this page skips submissions that earlier tests left in the shared store.
            var sent = TestApp.Server.Store.Submissions.Last(s => s["page"].ToString() == "report_problem");
            Assert.Equal(("POST", "Ann"), (sent["method"].ToString(), sent["data"]["name"].ToString()));
            // NextPage is the next page name, a colon, then JSON with the ticket id the server
            // gave the submission, e.g. report_thanks:{"ticket":"<id>"}.
            Assert.Equal($"report_thanks:{{\"ticket\":\"{sent["id"]}\"}}", next.NextPage);
        }

        [Fact]
        public async Task AnErrorBodysMsgIsTheExceptionMessage()
        {
            // A single-space comment is sent and the server answers with an error body.
            var page = await Form("feedback_option_app", new Dictionary<string, string> { ["comments"] = " " });
            // The msg of that error body becomes the HttpRequestException message.
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => page.PerformAction(App, page.Buttons.Single()));
            Assert.Equal("Tell us what we can do better", error.Message);
        }

        [Fact]
        public async Task PageSearchSuggestsByTitleAndSynonym()
        {
            await App.GetServiceAsync();
            var found = await PageSearch.SuggestAsync("batter", PageSearchRowType.Material, "materials", App, immediately: true);
            // "batter" is a prefix of the title and must match the batteries page alone.
            Assert.Equal("material_batteries", Assert.Single(found).id);
            // "car" matches through a synonym, and the hit reports which synonym matched.
            Assert.Equal("car battery", Assert.Single(await PageSearch.SuggestAsync("car", PageSearchRowType.Material, "materials", App, immediately: true)).synonym);
        }

        [Fact]
        public async Task RegisterNotifyCreatesAReminderThenUpdatesIt()
        {
            // The reminder must carry this place's id, checked below.
            App.Place = await Place.Load("brl-1001", App);
            // Clearing the stored id makes the first call create a reminder instead of updating
            // one left by an earlier test.
            App.NotifyReminderId = null;

            // The server stores the token as an fcm: target, with the day offset and time of day
            // checked below.
            await App.RegisterNotify("tok-1");
            var id = App.NotifyReminderId;
            var reminder = TestApp.Server.Store.Reminders[id];
            Assert.Equal(("fcm:tok-1", "brl-1001", "-1", "18:00"),
                (reminder["target"].ToString(), reminder["place_id"].ToString(), reminder["day_offset"].ToString(), reminder["time_of_day"].ToString()));

            // With the id still set, a second token updates the same reminder: the id stays and
            // the target changes.
            await App.RegisterNotify("tok-2");
            Assert.Equal(id, App.NotifyReminderId);
            Assert.Equal("fcm:tok-2", TestApp.Server.Store.Reminders[id]["target"].ToString());
        }
    }
}
