/*
 * Turns free-text address searches into a common GeocoderResponse of typed results. GeocodeAsync
 * debounces the calls, queries the Lansalio address-suggest endpoint first, and falls back to the
 * Google geocoding API when that returns nothing and the fallback is enabled. Google results are
 * filtered and mapped into postal code, street address or route results, and errors surface as a
 * GeocoderErrorResult with status "ERROR". Both queries read the area and service from
 * config.Service, so it must be set before searching.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace Lansalio.App
{
	public class SuggestedAddress
	{
		public string place_id { get; set; }
		public string name { get; set; }
		public string parcel_id { get; set; }
		public string area_id { get; set; }
	}
	public class GoogleGeocoderResponse
	{
		public List<GeocodedRawResult> results { get; set; }
		public string status { get; set; }
	}
	
	public class GeocoderResponse
	{
		public string status { get; set; }
		public List<GeocodedResult> results { get; set; }
		
		public static GeocoderResponse fromSuggestedAddresses (List<SuggestedAddress> addresses)
		{
			List<GeocodedResult> suggestions = new List<GeocodedResult> ();
			foreach (SuggestedAddress suggestion in addresses) {
				suggestions.Add (GeocodedParcel.fromSuggestedAddress (suggestion));
			}
			
			return new GeocoderResponse {
				status = "OK",
				results = suggestions
			};
		}
		
		/// <summary>
		/// Result types other than postal_code, street_address and route are dropped. Postal codes
		/// are kept only when longer than three characters. A route whose name is empty is also
		/// dropped.
		/// </summary>
		public static GeocoderResponse fromGoogleResponse (GoogleGeocoderResponse response, string searchText)
		{
			List<GeocodedResult> suggestions = new List<GeocodedResult>();
			
			if (response.results == null) {
				return new GeocoderResponse ();
			}
			
			foreach (GeocodedRawResult suggestion in response.results) {
				if (suggestion.types.Contains ("postal_code")) {
					if (suggestion.PostalCode.Length > 3) {
						suggestions.Add (new GeocodedPostalCode (suggestion));
					}
				}
				else if (suggestion.types.Contains ("street_address")) {
					suggestions.Add (new GeocodedStreetAddress (suggestion));
				}
				else if (suggestion.types.Contains ("route") && !String.IsNullOrEmpty(suggestion.Route)) {
					// When the search starts with a number that the route name does not start
					// with, the route is rewritten as a street address with that number added. For
					// example "12 Main St" with route "Main St" compares "12" against "Main" and
					// becomes a street address numbered 12. The number is reparsed, so "012" is
					// stored as "12".
					int num;
					if (searchText != null && Int32.TryParse(searchText.Split(' ')[0], out num)) {
						var numString = num.ToString();
						if (numString != suggestion.Route.Split(' ')[0]) {
							suggestion.types = new List<string> { "street_address" };
							suggestion.address_components.Add (new GeocodedResultComponent {
								long_name = numString,
								types = new List<string> { "street_number" }
							});
							suggestions.Add (new GeocodedStreetAddress (suggestion));
							continue;
						}
					}
					suggestions.Add (new GeocodedRoute (suggestion));
				}
			}
			
			return new GeocoderResponse {
				status = response.status,
				results = suggestions
			};
		}
	}
	
	public class GeocoderErrorResult : GeocoderResponse
	{
		public GeocoderErrorResult ()
		{
			status = "ERROR";
			results = new List<GeocodedResult> ();
		}
	}
	
	public class GeocoderGeometry
	{
		public GeocoderLocation location { get; set; }
	}
	
	public class GeocoderLocation
	{
		public double lat { get; set; }
		public double lng { get; set; }
		
		public override string ToString ()
		{
			return lat.ToString (CultureInfo.InvariantCulture) + "," + lng.ToString (CultureInfo.InvariantCulture);
		}
	}
	
	public class GeocodedResultComponent
	{
		public List<string> types { get; set; }
		public string long_name { get; set; }
	}
	
	public class Geocoder
	{
		/// <summary>
		/// Counts GeocodeAsync calls so that a call can tell whether a newer one started during its
		/// delay.
		/// </summary>
		int thread_cnt = 0;
		
		Config config;
		public Geocoder (Config config)
		{
			this.config = config;
		}

		public async Task<GeocoderResponse> GeocodeLansalioAsync (string search)
		{
			string url = string.Format ("{0}/api/areas/{1}/services/{2}/address-suggest?q={3}", "https://lansalio.net", config.Service.area.name, config.Service.id, Uri.EscapeDataString (search));
			List<SuggestedAddress> addresses;
			try {
				var responseText = await config.Http.Get (url);
				addresses = JsonConvert.DeserializeObject<List<SuggestedAddress>> (responseText) ?? new List<SuggestedAddress> ();
			} catch (Exception ex) {
				Console.WriteLine (ex.Message);
				return new GeocoderErrorResult ();
			}
			return GeocoderResponse.fromSuggestedAddresses (addresses);
		}
		
		/// <summary>
		/// Empty searches and searches of only digits and spaces are rejected without calling
		/// Google. The area's geocoder suffix is appended unless it already appears in the search,
		/// and the first configured locale sets the response language.
		/// </summary>
		public async Task<GeocoderResponse> GeocodeGoogleAsync (string search)
		{
			if (search.Length == 0 || Regex.IsMatch(search, @"^[0-9 ]+$")) {
				return new GeocoderErrorResult ();
			}

			// inject geocoder suffix, if not already contained		
			string geocoder_suffix = this.config.Service.area.geocoder_suffix;
			if (geocoder_suffix != null && search.IndexOf (geocoder_suffix) == -1) {
				search += " " + geocoder_suffix;
			}
			
			string url = string.Format ("{0}/geocode/json?address={1}&sensor=false&language={2}", "https://maps.googleapis.com/maps/api", Uri.EscapeDataString (search), this.config.Locales[0]);
			string responseText;
			
			try {
				responseText = await config.Http.Get (url);
			} catch (Exception ex) {
				Console.WriteLine (ex.Message);
				return new GeocoderErrorResult ();
			}
			
			if (String.IsNullOrEmpty (responseText)) {
				return new GeocoderErrorResult ();
			}
			
			GoogleGeocoderResponse response;
			try {
				response = JsonConvert.DeserializeObject<GoogleGeocoderResponse> (responseText);
			} catch (System.Exception ex) {
				System.Console.WriteLine (ex.Message);
				return new GeocoderErrorResult ();
			}
			// The search passed on here already includes any appended suffix, so the
			// leading-number check runs against that text.
			return GeocoderResponse.fromGoogleResponse (response, search);
		}
		
		/// <summary>
		/// Each call waits 500 ms and returns null if another call started meanwhile, so during
		/// fast typing only the last call reaches the network. It also returns null when Lansalio
		/// finds nothing and the Google fallback is off.
		/// </summary>
		public async Task<GeocoderResponse> GeocodeAsync (string search)
		{
			// wait 500 ms
			this.thread_cnt++;
			int cnt = thread_cnt;
			await Task.Delay (500);
			
			// somebody else spawned after we did
			if (cnt != thread_cnt)
				return null;
			
			var geocoded = await GeocodeLansalioAsync (search);
			// An error result from Lansalio has an empty list, so failures also fall through to
			// Google.
			if (geocoded.results != null && geocoded.results.Count > 0) {
				return geocoded;
			}
			
			// If lansalio found nothing, try google
			if (config.GeocodeFallbackGoogle) {
				return await GeocodeGoogleAsync (search);
			} else {
				return null;
			}
		}
	}
}
