/*
 * Turns free-text address searches into GeocoderResponse lists from one of three backends: the
 * service's own address-suggest endpoint, Google geocoding, or Mapbox geocoding. GeocodeAsync
 * picks which backends to try, and in what order, from the service options on the injected Config.
 * Each backend fetches JSON through config.Http, deserializes it into raw DTOs, and hands them to
 * a static factory on GeocoderResponse that wraps each item in a GeocodedResult subclass. Fetch
 * and parse failures are logged and returned as a GeocoderErrorResult instead of being thrown.
 * GeocodedResult holds both Google-style address_components and Mapbox-style context, exposes
 * named accessors over each, and round-trips through ToJson and FromJson.
 */
using System;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;

namespace LansaLio.Shared {
    /// <summary>
    /// Holds no per-search state apart from the call counter, so one instance serves repeated
    /// searches against the same Config.
    /// </summary>
    public class Geocoder {

        /// <summary>
        /// Counts GeocodeAsync calls; each call takes the incremented value as its own number.
        /// </summary>
        private int thread_cnt = 0;
        /// <summary>
        /// Supplies the service (area, id, options), the HTTP client and the logger used by every
        /// backend method.
        /// </summary>
        private Config config;

        public Geocoder (Config config) {
            this.config = config;
        }

        /// <summary>
        /// Queries the service's own address-suggest endpoint for the configured area and service,
        /// with the search text URL-encoded and the current locale's BCP47 tag.
        /// </summary>
        public async Task<GeocoderResponse> GeocodeLansaLioAsync(string search) {
            var url = string.Format("{0}{1}/api/areas/{2}/services/{3}/address-suggest?q={4}&locale={5}",
                AppConfig.LANSALIO_BASE,
                AppConfig.API_PREFIX,
                config.Service.area.name,
                config.Service.id,
                HttpUtility.UrlEncode(search),
                Locale.Current.BCP47);

            // Stays null when the body is empty; fromSuggestedAddresses then returns a response
            // whose status and results are both null, not an error result.
            List<SuggestedAddress> addresses = null;
            try {
                var json = await config.Http.Get(url, null);
                if (!string.IsNullOrEmpty(json)) {
                    addresses = JsonConvert.DeserializeObject<List<SuggestedAddress>>(json);
                }
            }
            catch (Exception e) {
                // Any HTTP or JSON exception is logged and turned into an error result, so callers
                // never see the exception.
                config.LogInfo("Error occurred retrieving suggested addresses: " + e.Message);
                return new GeocoderErrorResult();
            }
            return GeocoderResponse.fromSuggestedAddresses(addresses);
        }

        public async Task<GeocoderResponse> GeocodeGoogleAsync(string search) {
            // An empty query, or one made only of digits and spaces such as "12 34", is rejected
            // without a request because it carries no street or place text.
            if (search.Length == 0 || Regex.IsMatch(search, "^[0-9 ]+$")) {
                return new GeocoderErrorResult();
            }

            // The area suffix is appended only if the query doesn't already contain it, so "Main
            // St" becomes "Main St " plus the suffix, and repeated searches don't stack it.
            var addressForAreaSearch = AppConfig.GEOCODER_SUFFIX;
            if (addressForAreaSearch != null && search.IndexOf(addressForAreaSearch) == -1) {
                search = search + " " + addressForAreaSearch;
            }

            // Uses the modified search text, so the appended suffix is part of what is geocoded.
            var url = string.Format("{0}/geocode/json?address={1}&sensor=false&language={2}&key={3}",
                AppConfig.GMAPS_BASE,
                HttpUtility.UrlEncode(search),
                Locale.Current.BCP47,
                AppConfig.GMAPS_KEY);

            GoogleGeocoderResponse result;

            try {
                var json = await config.Http.Get(url, null);
                // An empty body is treated as an error rather than as zero results.
                if (string.IsNullOrEmpty(json)) {
                    return new GeocoderErrorResult();
                }

                result = JsonConvert.DeserializeObject<GoogleGeocoderResponse>(json);
            }
            catch (Exception e) {
                config.LogInfo("Error occurred on Google address search " + e.Message);
                return new GeocoderErrorResult();
            }

            // Passes the suffixed query, whose first word the route handling in fromGoogleResponse
            // parses as a street number.
            return GeocoderResponse.fromGoogleResponse(result, search);

        }
        

        public async Task<GeocoderResponse> GeocodeMapboxAsync(string search) {

            // Same guard as the Google path: empty or digits-and-spaces-only queries return an
            // error result at once.
            if (search.Length == 0 || Regex.IsMatch(search, "^[0-9 ]+$")) {
                return new GeocoderErrorResult();
            }
           

            // Unlike the Google path, the suffix is placed before the query here, and the original
            // search is kept unchanged for later use.
            var addressForAreaSearch = AppConfig.GEOCODER_SUFFIX;
            string updatedSearch;
            if (addressForAreaSearch != null && search.IndexOf(addressForAreaSearch) == -1) {
                updatedSearch = addressForAreaSearch + " " + search;
            } else {
                updatedSearch = search;
            }
            
            string url;
            // When restricted, results are limited to the service area's bounding box; otherwise
            // the whole Mapbox index is searched.
            if (config.Service.opts.restrict_address_search)
            {
                // Bounds are expected as two "lat,lon" corners joined by '|'; fewer parts throw an
                // IndexOutOfRangeException here, outside the try block.
                var boundParts = config.Service.area.bounds.Split('|');                
                var aString = boundParts[0];
                var bString = boundParts[1];
                var a = aString.Split(',');
                var b = bString.Split(',');
                var aLat = a[0];
                var aLon = a[1];
                var minLon = "";
                var maxLon = "";
                var minLat = "";
                var maxLat = "";
                var bLat = b[0];
                var bLon = b[1];
                // Parsing uses the invariant culture so '.' is always the decimal point; only the
                // comparison is numeric, and the original strings are reused in the URL, e.g.
                // corners 45.1,-66.2 and 44.9,-66.0 give minLat 44.9 and maxLat 45.1.
                if (Convert.ToDouble(aLat, System.Globalization.CultureInfo.InvariantCulture) < Convert.ToDouble(bLat, System.Globalization.CultureInfo.InvariantCulture))
                {
                    minLat = aLat;
                    maxLat = bLat;
                }
                else
                {
                    minLat = bLat;
                    maxLat = aLat;
                }
                // For the same corners, -66.2 < -66.0 so minLon is -66.2 and maxLon is -66.0.
                if(Convert.ToDouble(aLon, System.Globalization.CultureInfo.InvariantCulture)< Convert.ToDouble(bLon, System.Globalization.CultureInfo.InvariantCulture))
                {
                    minLon = aLon;
                    maxLon = bLon;
                }
                else
                {
                    minLon = bLon;
                    maxLon = aLon;
                }


                // Mapbox expects bbox as minLon,minLat,maxLon,maxLat, so the example corners give
                // "-66.2,44.9,-66.0,45.1".
                var list = new List<string>();
                list.Add(minLon);
                list.Add(minLat);
                list.Add(maxLon);
                list.Add(maxLat);
                list.RemoveAll(part => part == null);
                string bbox_string = string.Join(",", list);
                // Restricts results to addresses, asks for autocomplete matches and English text,
                // which the *MapBox accessors read from text_en.
                url = string.Format("{0}/geocoding/v5/mapbox.places/{1}.json?&access_token={2}&types=address&bbox={3}&autocomplete=true&language=en",
               AppConfig.MAPBOX_BASE,
               HttpUtility.UrlEncode(updatedSearch),
               AppConfig.MAPBOX_KEY,
               bbox_string
               );

            }else{

            url = string.Format("{0}/geocoding/v5/mapbox.places/{1}.json?&access_token={2}&cashebuster=1561392946948&types=address&autocomplete=true&language=en",
                AppConfig.MAPBOX_BASE,
                HttpUtility.UrlEncode(updatedSearch),
                AppConfig.MAPBOX_KEY
                );
            
            }
            
            MapboxGeocoderResponse mapresult;

            try
            {
                var json = await config.Http.Get(url, null);
                if (string.IsNullOrEmpty(json))
                {
                    return new GeocoderErrorResult();
                }

                mapresult = JsonConvert.DeserializeObject<MapboxGeocoderResponse>(json);
            }
            catch (Exception e)
            {
                config.LogInfo("Error occurred on Google address search " + e.Message);
                return new GeocoderErrorResult();
            }

            // Hands the caller's original search, without the area prefix, to the response
            // factory.
            return GeocoderResponse.fromMapboxResponse(mapresult, search);

        }
        /// <summary>
        /// Tries the service's own parcel lookup first when enabled and returns it only if it has
        /// at least one result; otherwise falls back to Google or Mapbox as configured, and returns
        /// null when no backend applies.
        /// </summary>
        public async Task<GeocoderResponse> GeocodeAsync(string search) {

            // The counter is read and compared before any await in this method.
            var my_thread = ++thread_cnt;

            if (my_thread == thread_cnt) {
                if (config.Service.opts.enable_lansalio_parcel_lookup) {
                    var lansalioResult = await GeocodeLansaLioAsync(search);
                    // A null results list, such as from an empty body, counts the same as no
                    // matches and moves on to the fallback.
                    if (lansalioResult.results != null && lansalioResult.results.Count > 0) {
                        return lansalioResult;
                    }
                }
               
                // Google needs all three: the fallback flag on, Google not disabled, and the
                // lookup service set to "google"; the Mapbox branch only checks the lookup service
                // name.
                if (config.GeocodeFallbackGoogle && !config.Service.opts.disable_google_geocoder && config.Service.opts.geocoder_parcel_lookup_service.Equals("google")) {
                    GeocoderResponse result = await GeocodeGoogleAsync(search);
                    // Retries once with a rewritten query when Google finds nothing, e.g. "12
                    // Route 7" becomes "12 NB-7"; the match ignores case and needs a number before
                    // "route".
                    if (config.Service.opts.fix_nb_routes && (result.results == null || result.results.Count == 0)) {
                        var regex = new Regex(@"(\d+) route (\d+)", RegexOptions.IgnoreCase);
                        if (regex.IsMatch(search)) {
                            result = await GeocodeGoogleAsync(regex.Replace(search, "$1 NB-$2"));
                        }
                    }
                    // Returns the retry's result even when it is also empty or an error.
                    return result;
                } else if (config.Service.opts.geocoder_parcel_lookup_service.Equals("mapbox")) {
                    return await GeocodeMapboxAsync(search);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Item shape returned by the address-suggest endpoint; each one is turned into a parcel
    /// result.
    /// </summary>
    public class SuggestedAddress {
        public string place_id { get; set; }
        public string name { get; set; }
        public string parcel_id { get; set; }
        public string area_name { get; set; }
        public string qualifier_id { get; set; }
        //Usual,Backyard,Frontyard
        public string type { get; set; }
    }

    /// <summary>
    /// Top-level Google geocode reply: raw results plus Google's status string.
    /// </summary>
    public class GoogleGeocoderResponse {
        public List<GeocodedRawResult> results { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// Top-level Mapbox reply, whose items arrive under the GeoJSON "features" key.
    /// </summary>
    public class MapboxGeocoderResponse {
        [Newtonsoft.Json.JsonProperty("features")]
        public List<GeocodedRawResult> features { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// Backend-neutral result list; status is "OK", "ERROR", Google's status, or null for empty
    /// input.
    /// </summary>
    public class GeocoderResponse {

        public string status { get; set; }
        public List<GeocodedResult> results { get; set; }

        /// <summary>
        /// A null list gives a bare response with null status and results; otherwise every address
        /// becomes one result in the same order.
        /// </summary>
        public static GeocoderResponse fromSuggestedAddresses (List<SuggestedAddress> addresses) {
            if (addresses == null) {
                return new GeocoderResponse ();
            }
            var geocodedResults = new List<GeocodedResult> ();
            foreach (var address in addresses) {
                geocodedResults.Add (GeocodedParcel.fromSuggestedAddress (address));
            }
            return new GeocoderResponse () {
                status = "OK",
                results = geocodedResults,
            };

        }

        public static GeocoderResponse fromGoogleResponse (GoogleGeocoderResponse response, string searchText) {
            // A reply with no results list gives a bare response; a null reply falls through to
            // the catch, which returns the same bare response.
            if (response != null && response.results == null) {
                return new GeocoderResponse ();
            }

            var geocodedResults = new List<GeocodedResult> ();
            
            try {
                if (response != null) {
                    // Types are tested in order postal_code, street_address, premise, route, so a
                    // result carrying several types takes the first match, and results matching
                    // none are dropped.
                    foreach (var rawResult in response.results) {
                        if (rawResult.types.Contains ("postal_code")) {
                            //we don't want to match against the country when autcompleting a simple 2 letter string
                            if (rawResult.PostalCode.Length > 3) {
                                // Only postal codes longer than three characters are kept, per the
                                // existing note about short strings matching countries.
                                geocodedResults.Add (new GeocodedPostalCode (rawResult));
                            }

                        } else if (rawResult.types.Contains ("street_address")) {
                            geocodedResults.Add (new GeocodedStreetAddress (rawResult));
                        } else if (rawResult.types.Contains ("premise")) {
                            // A premise is relabelled as a street address so it is stored and
                            // later read back by FromJson as one.
                            rawResult.types = new List<string> {
                                "street_address"
                            };
                            geocodedResults.Add (new GeocodedStreetAddress (rawResult));
                        } else if (rawResult.types.Contains ("route") && !string.IsNullOrEmpty (rawResult.Route)) {
                            // When Google returns only a route but the query began with a number,
                            // e.g. "123 Main St" against route "Main Street", the number is added
                            // as a street_number component and the result is promoted to a street
                            // address.
                            int street_number;
                            if (searchText != null && int.TryParse (searchText.Split (' ') [0], out street_number)) {
                                // Round-tripping through int normalizes the number, so "0123"
                                // becomes "123" before comparison and storage.
                                var original = street_number.ToString();
                                // If the route name itself starts with that number, the query
                                // number was part of the road name, and the result stays a plain
                                // route.
                                if(original != rawResult.Route.Split(' ')[0])
                                {
                                    rawResult.types = new List<string> {
                                    "street_address"
                                };
                                    rawResult.address_components.Add(new GeocodedResultComponent {
                                        long_name = original,
                                        types = new List<string> {
                                        "street_number"
                                    }
                                    });
                                    geocodedResults.Add(new GeocodedStreetAddress(rawResult));
                                    continue;
                                }
                            }
                            // Routes with no usable leading number in the query are kept as route
                            // results.
                            geocodedResults.Add (new GeocodedRoute (rawResult));
                        }

                    }
                }
                return new GeocoderResponse () {
                    status = response.status,
                    results = geocodedResults,
                };
            }
            catch (Exception) {
                return new GeocoderResponse();
            }
        }

        public static GeocoderResponse fromMapboxResponse(MapboxGeocoderResponse response, string searchText)
        {
            // Mirrors the Google factory: missing features give a bare response, and a null reply
            // yields an OK response with an empty list.
            if (response != null && response.features == null)
            {
                return new GeocoderResponse();
            }

            var geocodedResults = new List<GeocodedResult>();

            try
            {
                if (response != null)
                {
                   // Every feature is kept with no type filtering, since the request already
                   // limited types to addresses.
                   foreach(var result in response.features)
                    {
                        geocodedResults.Add(new GeocodedMapboxAddress(result));
                    }
                }
                return new GeocoderResponse()
                {
                    status = "OK",
                    results = geocodedResults,
                };
            }
            catch (Exception e)
            {               
                // Any failure while wrapping features is written to the console and returns a bare
                // response.
                System.Console.WriteLine("errorMy: " + e.Message);
                return new GeocoderResponse();
            }

        }
    }

    /// <summary>
    /// Always has a non-null empty list, so callers can read results.Count without a null check;
    /// GeocodeAsync treats it as no matches.
    /// </summary>
    public class GeocoderErrorResult : GeocoderResponse {
        public GeocoderErrorResult() {
            status = "ERROR";
            results = new List<GeocodedResult>();
        }
    }

    /// <summary>
    /// Google fills location; Mapbox fills coordinates as a [longitude, latitude] pair.
    /// </summary>
    public class GeocoderGeometry {
        public GeocoderLocation location { get; set; }
        public List<double> coordinates { get; set;}
    }

    public class GeocoderLocation {
        public double lat { get; set; }
        public double lng { get; set; }

        /// <summary>
        /// Formats as "lat,lng" with invariant culture so the decimal point is always '.', as map
        /// URL parameters require.
        /// </summary>
        public override string ToString () {
            return lat.ToString (System.Globalization.CultureInfo.InvariantCulture) + "," + lng.ToString (System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class GeocodedResultComponent {
        public List<string> types { get; set; }
        public string long_name { get; set; }
    }

    public class Properties {
        public string accuracy { get; set; }
    }

    public class MapBoxPlaceInfo {
        public string text_en { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// Opt-in serialization means ToJson writes only the [JsonProperty] members; computed accessors
    /// such as Route or formatted_address are never written.
    /// </summary>
    [JsonObject (MemberSerialization.OptIn)]
    public abstract class GeocodedResult {
        public abstract string formatted_address { get; }

        public abstract string QueryComponents { get; }

        [JsonProperty]
        public GeocoderGeometry geometry { get; set; }

        [JsonProperty]
        public string place_name { get; set; }

        [JsonProperty]
        public List<MapBoxPlaceInfo> context { get; set; }

        [JsonProperty]
        public string address { get; set; }

        [JsonProperty]
        public Properties properties { get; set; }

        [JsonProperty]
        public string text_en { get; set; }
        
        [JsonProperty]
        public List<string> types { get; set; }

        [JsonProperty]
        public List<GeocodedResultComponent> address_components { get; set; }

        /// <summary>
        /// Subclasses override this to mark results that need no user confirmation; the base never
        /// does.
        /// </summary>
        public virtual bool autoconfirm => false;

        public GeocodedResult () {
        }

        /// <summary>
        /// Copies references, so the new result shares the raw result's lists, including any
        /// street_number added by fromGoogleResponse.
        /// </summary>
        public GeocodedResult (GeocodedRawResult raw) {
            geometry = raw.geometry;
            types = raw.types;
            address_components = raw.address_components;
            place_name = raw.place_name;
            context = raw.context;
            address = raw.address;
            text_en = raw.text_en;
        }

        /// <summary>
        /// Google results are searched by component type; when address_components is null or empty,
        /// Mapbox context entries are searched instead by id substring, and spaces are removed from
        /// the match, e.g. postcode "E1A 2B3" becomes "E1A2B3".
        /// </summary>
        public string GetComponent (string name, string mapboxName = null) {
            // if address search is google
            if (address_components != null && address_components.Count > 0) {
                // Returns the first component whose types include the name; if none match, null is
                // returned without falling back to context.
                foreach (var component in address_components) {
                    if (component.types.Contains (name)) {
                        return component.long_name;
                    }
                }

            }
            // mapbox
            else
            {
                // Without a mapboxName nothing can match here, so Google-only lookups on a Mapbox
                // result return null.
                foreach (var component in context)
                {
                    if (!string.IsNullOrEmpty(mapboxName) && component.id.Contains(mapboxName))
                    {
                        return (component.text_en.Replace(" ", ""));
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Scans every context entry and keeps the last whose id contains "region", returning ""
        /// when none does; context must be non-null.
        /// </summary>
        public string RegionMapBox
        {
            get
            {
                var region = "";
                foreach (var component in context)
                {
                    if (component.id.Contains("region"))
                    {
                        region = component.text_en;
                    }
                }
                return region;
            }
        }
        /// <summary>
        /// Same scan for "postcode"; unlike GetComponent, spaces in the code are kept.
        /// </summary>
        public string PostalCodeMapBox
        {
            get
            {
                var PostalCode = "";
                foreach (var component in context)
                {
                    if (component.id.Contains("postcode"))
                    {
                        PostalCode = component.text_en;
                    }
                }

                return PostalCode;
            }
        }
        /// <summary>
        /// Same scan for "place", last match wins, "" when absent.
        /// </summary>
        public string PlaceMapBox
        {
            get
            {
                var place = "";
                foreach (var component in context)
                {
                    if (component.id.Contains("place"))
                    {
                        place = component.text_en;
                        var plc = new GeocodedResultComponent();
                        plc.long_name = component.text_en;
                        plc.types = new List<string> { "area_name" };
                    }
                }

                return place;
            }
        }
        /// <summary>
        /// Same scan for "country", last match wins, "" when absent.
        /// </summary>
        public string CountryMapBox
        {
            get
            {
                var country = "";
                foreach (var component in context)
                {
                    if (component.id.Contains("country"))
                    {
                        country = component.text_en;
                    }
                }

                return country;
            }
        }
        /// <summary>
        /// Joins street number and route with a space, dropping missing parts, e.g. "12" and "Main
        /// St" give "12 Main St"; null when both are missing.
        /// </summary>
        public string AddressFormatted {
            get {
                var list = new List<string> { Number, Route};

                list.RemoveAll (part => part == null);
                if (list.Count == 0) {
                    return null;
                } else {
                    return String.Join (" ", list);
                }
            }
        }

        /// <summary>
        /// Mapbox equivalent: the house number in address followed by the street name in text_en,
        /// with the same null handling.
        /// </summary>
        public string AddressFormattedMapBox
        {
            get
            {
                var list = new List<string> { address, text_en };

                list.RemoveAll(part => part == null);
                if (list.Count == 0)
                {
                    return null;
                }
                else
                {
                    return String.Join(" ", list);
                }
            }
        }

        /// <summary>
        /// Only meaningful for Google results; throws if geometry is null.
        /// </summary>
        public GeocoderLocation location => geometry.location;
        /// <summary>
        /// Turns the Mapbox [longitude, latitude] pair into the same "lat,lng" text as
        /// GeocoderLocation.ToString, or null without coordinates.
        /// </summary>
        public string locationMapbox
        {
            
            get
            {
                if (geometry.coordinates == null)
                {
                    return null;
                }
                double lat = geometry.coordinates[1];
                double lng = geometry.coordinates[0];
                return lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Falls back to administrative_area_level_3 where Google gives no locality.
        /// </summary>
        public string Locality => GetComponent ("locality") ?? GetComponent ("administrative_area_level_3");
        public string Number => GetComponent ("street_number");
        public string Territory => GetComponent ("administrative_area_level_1");
        public string Country => GetComponent("country");
        public string PostalCode => GetComponent ("postal_code");
        
        /// <summary>
        /// Reads fix_nb_routes from the global Config.PlatformInstance, not from a Geocoder's
        /// config, and then rewrites "New Brunswick" inside the route name, in any case, to
        /// "Route".
        /// </summary>
        public string Route
        {
            get
            {
                var route = GetComponent("route");
                if (Config.PlatformInstance.Service.opts.fix_nb_routes && route != null)
                {
                    var regex = new Regex("New Brunswick", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(route))
                    {
                        route = regex.Replace(route, "Route");
                    }
                }
                return route;
            }
        }
        /// <summary>
        /// These parcel fields are read from components under the parcel field names, for results
        /// built from suggested addresses.
        /// </summary>
        public string ParcelId => GetComponent ("parcel_id");
        public string AreaName => GetComponent ("area_name");
        public string ParcelName => GetComponent ("name");

        public string Parcel_Name => GetComponent("parcel_name");
        public string QualifierId => GetComponent ("qualifier_id");
        public string ParcelType => GetComponent ("type");

        /// <summary>
        /// Rebuilds a stored result from JSON such as ToJson output; a missing or empty types list
        /// throws.
        /// </summary>
        public static GeocodedResult FromJson (string json) {
            var rawResult = JsonConvert.DeserializeObject<GeocodedRawResult> (json);
            if (rawResult != null && rawResult.types == null) {
                throw new Exception ("Unknown result type!");
            }
            if (rawResult != null && rawResult.types.Count == 0) {
                throw new Exception ("Unknown result type!");
            }
            // Checked in order parcel, postal_code, street_address, route; a route is rebuilt as a
            // street address, and any other type throws.
            if (rawResult.types.Contains("parcel")) {
                return new GeocodedParcel(rawResult);
            }
            else if (rawResult.types.Contains("postal_code")) {
                return new GeocodedPostalCode(rawResult);
            }
            else if (rawResult.types.Contains ("street_address")) {
                return new GeocodedStreetAddress (rawResult);
            }
            else if (rawResult.types.Contains ("route")) {
                return new GeocodedStreetAddress (rawResult);
            }
            else {
                throw new Exception ("Unknown result type!");
            }
        }

        /// <summary>
        /// Writes only opt-in properties, which is enough for FromJson to rebuild the matching
        /// subclass from types.
        /// </summary>
        public string ToJson () {
            return JsonConvert.SerializeObject (this);
        }

        /// <summary>
        /// Builds a Google static map URL centred on the Google location at zoom 17, with a blue
        /// marker at the same point ('%7C' is the encoded '|'); the image size comes from the
        /// rectangle's width and height.
        /// </summary>
        public string StaticMapUrl (System.Drawing.RectangleF bounds) {
            return String.Format ("{0}/staticmap?center={1}&zoom=17&size={2}x{3}&maptype=roadmap&markers=color:blue%7C{1}&sensor=false&key={4}",
                AppConfig.GMAPS_BASE,
                geometry.location.ToString (),
                bounds.Width,
                bounds.Height,
                AppConfig.GMAPS_KEY);
        }
    }

    /// <summary>
    /// Used only as a deserialization target; its formatted_address and QueryComponents throw, so
    /// it must be wrapped in a concrete subclass before use.
    /// </summary>
    public class GeocodedRawResult : GeocodedResult {
        public override string formatted_address { get { throw new NotSupportedException (); } }
        public override string QueryComponents { get { throw new NotSupportedException (); } }
    }
}
