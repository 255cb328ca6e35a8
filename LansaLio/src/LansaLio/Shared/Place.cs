/*
 * Loads and looks up a place with its service, zones and next event from the API, and exposes
 * derived values for display. Load fetches by id with a per-locale cache file and never returns
 * null; on failure it returns an empty Place whose Exists is false. The Lookup methods choose an
 * endpoint from what a geocoded address carries and parse the body with FromJson. The smaller
 * classes are JSON shapes for events, flags, pickup items and strings localized per language.
 */
namespace LansaLio.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web;

    using Newtonsoft.Json;

    public class Place
    {
        public PlaceInfo place { get; set; }
        public Service service { get; set; }
        public List<Zone> zones { get; set; }
        public PlaceEvent next_event { get; set; }

        public static Task<Place> Load(string place_id, Config config)
        {
            return Load(place_id, config, CancellationToken.None);
        }

        public static async Task<Place> Load(string place_id, Config config, CancellationToken token)
        {
            // Both the URL and the cache file name carry the current BCP47 tag, so place "abc" in
            // "fr" caches to "place-abc.fr.json".
            string lookup_url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/places/" + place_id + "/services/" + config.ServiceId + "?locale=" + Locale.Current.BCP47 + "&include_message=email";
            Place result = null;

            try {
                var data = await config.Http.Get(lookup_url, String.Format("place-{0}.{1}.json", place_id, Locale.Current.BCP47));

                if (!string.IsNullOrEmpty(data)) {
                    result = JsonConvert.DeserializeObject<Place>(data);
                }
            }
            catch (HttpRequestException ex)
            {
                // An HTTP error status returns an empty Place at once; web errors and other
                // exceptions are logged and end in the empty Place below.
                config.LogInfo("Network Error: {0}", ex.Message);
                return new Place();
            }
            catch (System.Net.WebException ex)
            {
                config.LogInfo("Web Exception: {0}", ex.Message);
            }
            catch (Exception ex)
            {
                config.LogException("Error loading Place", ex, new Dictionary<string, string> {
                    { "place_id", place_id }
                });
            }

            // Empty or failed bodies end here, so callers test Exists instead of null.
            if (result == null) {
                return new Place();
            }

            return result;
        }
        /// <summary>
        /// Id and Name are null when no place was found.
        /// </summary>
        public string Id {
            get {
                if (!this.Exists) return null;
                return this.place.id;
            }
        }

        public string Name {
            get {
                if (!this.Exists) return null;
                return this.place.name;
            }
        }

        public bool Exists {
            get {
                return (this.place != null);
            }
        }

        /// <summary>
        /// Lat and Lng parse with English number rules, so "45.5" reads as 45.5 under any device
        /// culture, and a missing value gives 0. Both read place directly, so check Exists first.
        /// </summary>
        CultureInfo en_culture { get { return new CultureInfo("en"); } }
        public double Lat {
            get {
                if (this.place.lat != null)
                    return Convert.ToDouble(this.place.lat, en_culture.NumberFormat);
                else {
                    return 0;
                }
            }
        }

        public double Lng {
            get {
                if (this.place.lng != null)
                    return Convert.ToDouble(this.place.lng, en_culture.NumberFormat);
                else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the first empty zone's description that has text in the current locale, or
        /// failing that in the area's default locale, converted from HTML; null when no zone
        /// qualifies.
        /// </summary>
        public string EmptyZoneDescription
        {
            get {
                if (this.zones != null && this.zones.Count > 0) {
                    for (int i=0; i< this.zones.Count; i++) {
                        var zone = this.zones[i];
                        if (zone.is_empty && zone.description != null) { 
                            var emptyZoneMessage = zone.description.ToLocale(Locale.Current.BCP47) ?? zone.description.ToLocale(service.area.DefaultLocale);
                            if (!string.IsNullOrEmpty(emptyZoneMessage))
                                return HtmlConvert.FromHtml(emptyZoneMessage);
                        }
                    }  
                }
                return null;
            }
        }

        /// <summary>
        /// True when an event is scheduled or any zone is shown even when empty; zones is only read
        /// when next_event is null.
        /// </summary>
        public bool viewable
        {
            get 
            {
                if (this.next_event != null)
                    return true;

                foreach(var zone in this.zones) 
                {
                    if(zone.show_when_empty)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// A parcel id wins, then a Mapbox location, then the plain location.
        /// </summary>
        public static async Task<Place> Lookup(GeocodedResult address)
        {
            if (address.ParcelId != null) {
                return await LookupByParcelId(address);
            }
            if (!string.IsNullOrEmpty(address.locationMapbox)) {
                return await LookupByLatLngMapBox(address);
            }
            return await LookupByLatLng(address);
        }

        public static async Task<Place> LookupByParcelId(GeocodedResult address)
        {
            var url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/places?parcel_id=" + address.ParcelId + "&svc_id=" + Config.PlatformInstance.Service.id + "&locale=" + Locale.Current.BCP47 + "&include_message=email";

            var data = await Config.PlatformInstance.Http.Get(url);
            // Get can hand back a 404 or 403 body, which FromJson then parses or throws.
            return Place.FromJson(data);
        }

        public static async Task<Place> LookupByLatLng(GeocodedResult address)
        {
            var lookup_url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX 
                + "/api/lookup/" + address.location 
                + ".json?address=" + Uri.EscapeDataString(address.formatted_address) 
                + "&service=" + Config.PlatformInstance.Service.id 
                + "&locale=" + Locale.Current.BCP47 
                + "&include_message=email" 
                + "&" + address.QueryComponents;

            var data = await Config.PlatformInstance.Http.Get(lookup_url);
            return Place.FromJson(data);
        }

        /// <summary>
        /// Unlike LookupByLatLng, this adds source=mapbox.temp and leaves out include_message.
        /// </summary>
        public static async Task<Place> LookupByLatLngMapBox(GeocodedResult address)
        {
            var lookup_url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX 
                + "/api/lookup/" + address.locationMapbox 
                + ".json?address=" + Uri.EscapeDataString(address.formatted_address) 
                + "&source=" + "mapbox.temp"
                + "&service=" + Config.PlatformInstance.Service.id 
                + "&locale=" + Locale.Current.BCP47 
                + "&" + address.QueryComponents;

            var data = await Config.PlatformInstance.Http.Get(lookup_url);
            return Place.FromJson(data);
        }

        /// <summary>
        /// Matches on area name only; false when the place has no service.
        /// </summary>
        public bool IsInArea(Area area)
        {
            return (this.service != null && this.service.area.name == area.name);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// A body not starting with "{" is thrown as the exception message, so a 404 text body
        /// surfaces as an Exception.
        /// </summary>
        public static Place FromJson(string json)
        {
            if (!json.StartsWith("{")) {
                throw new Exception(json);
            }
            return JsonConvert.DeserializeObject<Place>(json);
        }
    }

    /// <summary>
    /// Single-field error shape, separate from Http.ErrorJson.
    /// </summary>
    public class ErrorJson
    {
        public string msg { get; set; }
    }

    public class PickupItem
    {
        public int sort_order { get; set; }
        public string label { get; set; }
        public int id { get; set; }
        public string description { get; set; }
    }

    public class PlaceInfo
    {
        public string id { get; set; }
        public string name { get; set; }
        public string lat { get; set; }
        public string lng { get; set; }
    }

    public class PlaceEventResult
    {
        public List<PlaceEvent> events { get; set; }
    }

    public class PlaceEvent
    {
        public PlaceEvent()
        {
        }

        /// <summary>
        /// Copies field by field; flags ends up as the same list object, not a copy.
        /// </summary>
        public PlaceEvent(PlaceEvent evt)
        {
            this.id = evt.id;
            this.is_holiday = evt.is_holiday;
            this.flags = evt.flags;
            this.day = evt.day;

            this.custom_message = evt.custom_message;
            this.custom_subject = evt.custom_subject;
        }

        public int id { get; set; }

        /// <summary>
        /// Write-only: setting flag replaces flags with a new one-item list, which lets a single
        /// flag stand in for the list.
        /// </summary>
        public PlaceEventFlag flag { set { flags = new List<PlaceEventFlag>() { value }; } }

        /// <summary>
        /// Formats as full weekday, short month and two-digit day using the current culture.
        /// </summary>
        public string PrettyDate
        {
            get {
                return day.ToString("dddd, MMM dd");
            }
        }

        public bool is_holiday { get; set; }

        public List<PlaceEventFlag> flags { get; set; }

        public DateTime day { get; set; }

        public string custom_message { get; set; }
        public string custom_subject { get; set; }
    }

    public class PlaceEventFlag
    {
        public string name { get; set; }
        public string title { get; set; }
        public string desc { get; set; }
        public string icon { get; set; }
    }

    public class LocalizedString
    {
        /// <summary>
        /// Only these codes can be chosen from the device locale in ToBestLocale.
        /// </summary>
        private static List<string> ValidAppLocales = new List<string> { "en", "en-US", "en-GB", "fr", "es", "ko", "zh-Hans" };
        public string en { get; set; }
        public string fr { get; set; }
        public string es { get; set; }
        public string ko { get; set; }

        [JsonProperty("en-US")]
        public string en_US { get; set; }
        [JsonProperty("en-GB")]
        public string en_GB { get; set; }
        [JsonProperty("zh-Hans")]
        public string zh_Hans { get; set; }

        /// <summary>
        /// Codes outside the seven fields give null, as does a field with no text.
        /// </summary>
        public string ToLocale(string locale)
        {
            switch(locale)
            {
                case "en":
                    return this.en;
                case "en-US":
                    return this.en_US;
                case "en-GB":
                    return this.en_GB;
                case "fr":
                    return this.fr;
                case "es":
                    return this.es;
                case "zh-Hans":
                    return this.zh_Hans;
                case "ko":
                    return this.ko;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the device locale when the app supports it and the area lists it, else the area
        /// default; a null text falls back to the default's text. Area locales ["en-US","fr"] with
        /// device "fr" give fr, or en-US when fr is null.
        /// </summary>
        public string ToBestLocale(Config config)
        {
            var bestLocale = config.Service.area.DefaultLocale;

            if (ValidAppLocales.Contains(config.RClocale) && config.Service.area.locales.Contains(config.RClocale)) {
                bestLocale = config.RClocale;
            }

            return ToLocale(bestLocale) ?? ToLocale(config.Service.area.DefaultLocale);
        }
    }
}
