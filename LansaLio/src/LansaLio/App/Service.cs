/*
 * Models the JSON records of a geocoder and of a places, events and reminders web API, and turns
 * them into query URLs and display strings. GeocodedResult.FromJson deserializes a raw result and
 * wraps it in a subclass chosen from its types list. Each subclass builds formatted_address and
 * QueryComponents from the address components, and Place.Lookup sends these to the lookup
 * endpoint, or uses the parcel id when one is present. Place.Load and Reminder.Load fetch records
 * through the Http object they are given. Reminder converts between a chosen reminder time and a
 * signed "hh:mm" offset from a 7 a.m. collection time.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;
using LansaLio.Srid;
using System.Globalization;
using System.Threading.Tasks;
using System.Threading;

namespace Lansalio.App
{
	/**
	 * GeocoderResult
	 *
	 * JSON output looks like this:
	 *
	 * "results" : [
	     {
	        "address_components" : [
	           {
	              "long_name" : "Main St",
	              "short_name" : "Main St",
	              "types" : [ "route" ]
	           },
	           {
	              "long_name" : "Omaha",
	              "short_name" : "Omaha",
	              "types" : [ "locality", "political" ]
	           },
	           {
	              "long_name" : "Nebraska",
	              "short_name" : "NE",
	              "types" : [ "administrative_area_level_1", "political" ]
	           },
	           {
	              "long_name" : "US",
	              "short_name" : "US",
	              "types" : [ "country", "political" ]
	           }
	        ],
	        "formatted_address" : "Main St, Omaha, NE, USA",
	        "geometry" : {
	           "bounds" : {
	              "northeast" : {
	                 "lat" : 41.2673641,
	                 "lng" : -95.982025
	              },
	              "southwest" : {
	                 "lat" : 41.2627192,
	                 "lng" : -95.9912055
	              }
	           },
	           "location" : {
	              "lat" : 41.2627192,
	              "lng" : -95.9912055
	           },
	           "location_type" : "APPROXIMATE",
	           "viewport" : {
	              "northeast" : {
	                 "lat" : 41.3408748802915,
	                 "lng" : -95.87538591970849
	              },
	              "southwest" : {
	                 "lat" : 41.3138769197085,
	                 "lng" : -96.04298388029151
	              }
	           }
	        },
	        "types" : [ "route" ]
	     }
	  ],
	  "status" : "OK"
	  }
	 */

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	abstract public class GeocodedResult
	{
		/// <summary>
		/// Opt-in serialization means only members marked JsonProperty are read or written, so
		/// ToJson stores geometry, types and address_components, and the derived properties below
		/// are rebuilt from them.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public GeocoderGeometry geometry { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public List<string> types { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public List<GeocodedResultComponent> address_components { get; set; }
		/// <summary>
		/// Each subclass composes this from the address components and drops the missing ones.
		/// </summary>
		abstract public string formatted_address { get; }
		abstract public string QueryComponents { get; }
		/// <summary>
		/// Only GeocodedParcel overrides this to true.
		/// </summary>
		virtual public bool autoconfirm { get { return false; } }

		public GeocodedResult () { }
		/// <summary>
		/// Assigns the raw result's list and geometry references, so the new object and raw share
		/// the same lists.
		/// </summary>
		public GeocodedResult (GeocodedRawResult raw)
		{
			this.geometry = raw.geometry;
			this.types = raw.types;
			this.address_components = raw.address_components;
		}

		/// <summary>
		/// Scans the components in list order and returns the long_name of the first one whose
		/// types include name, or null if none does; address_components and each component's types
		/// must be non-null.
		/// </summary>
		public string GetComponent (string name)
		{
			foreach (GeocodedResultComponent component in address_components) {
				if (component.types.Contains (name)) {
					return component.long_name;
				}
			}
			return null;
		}

		/// <summary>
		/// Joins street number and route with a space and drops missing parts, e.g. "12" and "Main
		/// St" give "12 Main St", only a route gives "Main St", and neither gives null.
		/// </summary>
		public string Address
		{
			get {
				List<string> parts = new List<string>();
				parts.Add(Number);
				parts.Add(Route);
				parts.RemoveAll (delegate(string part)
                {
					return part == null;
				});
				if (parts.Count == 0) { return null; }
				return string.Join(" ", parts);
			}
		}

        /// <summary>
        /// Requires geometry to be set; parcels built by fromSuggestedAddress have none.
        /// </summary>
        public GeocoderLocation location
        {
            get { return geometry.location; }
        }
		/// <summary>
		/// Falls back to administrative_area_level_3 when the result has no locality component.
		/// </summary>
		public string Locality
		{
			get { return GetComponent("locality") ?? GetComponent("administrative_area_level_3"); }
		}
		public string Number
		{
			get { return GetComponent("street_number"); }
		}
		public string Route
		{
			get { return GetComponent("route"); }
		}
		public string Territory
		{
			get { return GetComponent("administrative_area_level_1"); }
		}
		public string Country
		{
			get { return GetComponent("country"); }
		}
		public string PostalCode
		{
			get { return GetComponent("postal_code"); }
		}
		/// <summary>
		/// parcel_id, area_id and name are the component types that fromSuggestedAddress writes.
		/// </summary>
		public string ParcelId
		{
			get { return GetComponent("parcel_id"); }
		}
		public string AreaId
		{
			get { return GetComponent("area_id"); }
		}
		public string ParcelName
		{
			get { return GetComponent("name"); }
		}

		/// <summary>
		/// Checks run in priority order, so a result typed both "parcel" and "route" becomes a
		/// parcel, and "route" results are wrapped as street addresses; any other type list throws,
		/// and a null types list fails on Contains.
		/// </summary>
		public static GeocodedResult FromJson (String json)
		{
			GeocodedRawResult raw = JsonConvert.DeserializeObject<GeocodedRawResult>(json);
			if (raw.types.Contains("parcel")) {
				return new GeocodedParcel(raw);
			}
			if (raw.types.Contains("postal_code")) {
				return new GeocodedPostalCode(raw);
			}
			if (raw.types.Contains("street_address")) {
				return new GeocodedStreetAddress(raw);
			}
			if (raw.types.Contains("route")) {
				return new GeocodedStreetAddress(raw);
			}
			throw new Exception("Unknown result type!");
		}

		public string ToJson()
		{
			return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// Uses geometry.location's string form as both map center and marker position, with a
		/// fixed zoom of 17 and a size taken from the rectangle, e.g. 320 by 240 gives
		/// "size=320x240"; %7C is the URL-encoded "|" separating marker style from position.
		/// </summary>
		public string StaticMapUrl(RectangleF bounds)
		{
			return string.Format("{0}/staticmap?center={1}&zoom=17&size={2}x{3}&maptype=roadmap&markers=color:blue%7C{1}&sensor=false", "https://maps.googleapis.com/maps/api", this.geometry.location, bounds.Width, bounds.Height);
		}
	}

	/// <summary>
	/// Gives JsonConvert a concrete type to deserialize into; FromJson and fromSuggestedAddress
	/// wrap it in a real subclass, and reading its own formatted_address or QueryComponents throws.
	/// </summary>
	public class GeocodedRawResult : GeocodedResult
	{
		public GeocodedRawResult() { }

		public override string formatted_address
		{
			get { throw new NotSupportedException(); }
		}
		public override string QueryComponents
		{
			get { throw new NotSupportedException(); }
		}
	}

	public class GeocodedPostalCode : GeocodedResult
	{
		public GeocodedPostalCode (GeocodedRawResult raw) : base(raw) { }

		/// <summary>
		/// Postal code first, then locality, territory and country, e.g. "68102, Omaha, Nebraska,
		/// US"; null parts are removed so no empty segments appear.
		/// </summary>
		public override string formatted_address
		{
			get {
				List<string> parts = new List<string>();
				parts.Add(this.PostalCode);
				parts.Add(this.Locality);
				parts.Add(this.Territory);
				parts.Add(this.Country);
				parts.RemoveAll (delegate(string part)
				{
					return part == null;
				});
				return String.Join(", ", parts);
			}
		}

		/// <summary>
		/// Unlike formatted_address every key is always present: a null part becomes an empty
		/// escaped value, e.g. no territory gives "territory=&amp;country=US".
		/// </summary>
		public override string QueryComponents
		{
			get {
				return string.Format(
					"postal_code={0}&locality={1}&territory={2}&country={3}",
					Uri.EscapeDataString(this.PostalCode??string.Empty),
					Uri.EscapeDataString(this.Locality??string.Empty),
					Uri.EscapeDataString(this.Territory??string.Empty),
					Uri.EscapeDataString(this.Country??string.Empty));
			}
		}
	}

	public class GeocodedParcel : GeocodedResult
	{
		public GeocodedParcel (GeocodedRawResult raw) : base(raw) { }

		/// <summary>
		/// Builds a parcel result from a suggestion with only the parcel_id, name and area_id
		/// components and the "parcel" type; no geometry is set.
		/// </summary>
		public static GeocodedParcel fromSuggestedAddress (SuggestedAddress address)
        {
			GeocodedRawResult raw = new GeocodedRawResult()
			{
				types = new List<string>() { "parcel" },
				address_components = new List<GeocodedResultComponent>()
				{
					new GeocodedResultComponent()
					{
						long_name = address.parcel_id,
						types = new List<string>() { "parcel_id" }
					},
					new GeocodedResultComponent()
					{
						long_name = address.name,
						types = new List<string>() { "name" }
					},
					new GeocodedResultComponent()
					{
						long_name = address.area_id,
						types = new List<string>() { "area_id" }
					}
				}
			};
			return new GeocodedParcel(raw);
		}

		public override string formatted_address
		{
			get { return this.ParcelName; }
		}

		public override bool autoconfirm
		{
			get { return true; }
		}

		/// <summary>
		/// Empty because parcels with a parcel id are looked up by LookupByParcelId, which does not
		/// use query components.
		/// </summary>
		public override string QueryComponents
		{
			get { return string.Empty; }
		}
	}

	public class GeocodedStreetAddress : GeocodedResult
	{
		public GeocodedStreetAddress (GeocodedRawResult raw) : base(raw) { }

		/// <summary>
		/// Street address first, e.g. "12 Main St, Omaha, Nebraska, US"; if number and route are
		/// both missing, the line starts at the locality.
		/// </summary>
		public override string formatted_address
		{
			get {
				List<string> parts = new List<string>();
				parts.Add(this.Address);
				parts.Add(this.Locality);
				parts.Add(this.Territory);
				parts.Add(this.Country);
				parts.RemoveAll (delegate(string part)
				{
					return part == null;
				});
				return String.Join(", ", parts);
			}
		}

		/// <summary>
		/// Five keys, each escaped and empty when missing; LookupByLatLng appends this string
		/// unchanged.
		/// </summary>
		public override string QueryComponents
		{
			get {
				return string.Format(
					"street_number={0}&street_name={1}&locality={2}&territory={3}&country={4}",
					Uri.EscapeDataString(this.Number??string.Empty),
					Uri.EscapeDataString(this.Route??string.Empty),
					Uri.EscapeDataString(this.Locality??string.Empty),
					Uri.EscapeDataString(this.Territory??string.Empty),
					Uri.EscapeDataString(this.Country??string.Empty));
			}
		}
	}

	public class GeocodedRoute : GeocodedResult
	{
		public GeocodedRoute (GeocodedRawResult raw) : base(raw) { }

		/// <summary>
		/// Same as the street form but starts with the route alone, without a street number.
		/// </summary>
		public override string formatted_address
		{
			get {
				List<string> parts = new List<string>();
				parts.Add(this.Route);
				parts.Add(this.Locality);
				parts.Add(this.Territory);
				parts.Add(this.Country);
				parts.RemoveAll (delegate(string part)
                {
					return part == null;
				});
				return String.Join(", ", parts);
			}
		}

		public override string QueryComponents
		{
			get { return string.Empty; }
		}
	}

	// MapSearch

	public class LocalizedString
	{
		public LocalizedString() {}
		public string en { get; set; }
		public string fr { get; set; }
		public string es { get; set; }
		public string ko { get; set; }
		/// <summary>
		/// JsonProperty maps the hyphenated JSON keys onto these underscored property names.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("en-US")]
		public string en_US { get; set; }
		[Newtonsoft.Json.JsonProperty("zh-Hans")]
		public string zh_Hans { get; set; }

		/// <summary>
		/// Locales this class has a property for; ToBestLocale only picks a client locale listed
		/// here.
		/// </summary>
		static List<string> ValidAppLocales = new List<string>() { "en", "en-US", "fr", "es", "ko", "zh-Hans"};
		/// <summary>
		/// Exact, case-sensitive match; any other tag such as "en-GB" returns null.
		/// </summary>
		public string ToLocale(string locale)
		{
			switch(locale) {
				case "en":
					return en;
				case "en-US":
					return en_US;
				case "fr":
					return fr;
				case "es":
					return es;
				case "zh-Hans":
					return zh_Hans;
				case "ko":
					return ko;
			}
			return null;
		}
		/// <summary>
		/// Takes the first client locale that both this class and the service area support, else
		/// the area default. For example, client locales "ko", "fr" with an area supporting "en"
		/// and "fr" pick "fr". If that translation is null, the default locale's text is returned,
		/// which may itself be null.
		/// </summary>
		public string ToBestLocale(Config config)
		{
			// Go through the client ordered locales, and find one that the service supports
			string locale = config.Service.area.DefaultLocale;
			foreach(string client_locale in config.ExpandedLocales) {
				if (ValidAppLocales.Contains(client_locale) && config.Service.area.locales.Contains(client_locale)) {
					locale = client_locale;
					break;
				}
			}

			string translation = ToLocale(locale);
			if (translation == null) {
				return ToLocale(config.Service.area.DefaultLocale);
			}
			return translation;
		}
	}

	public class Place
	{
		/// <summary>
		/// place is null when the API returned no match, which Exists and the Id and Name getters
		/// check.
		/// </summary>
		public PlaceInfo place { get; set; }
		public Service service { get; set; }
		public List<Zone> zones { get; set; }
		public PlaceEvent next_event { get; set; }

        public string Id
		{
			get  { return Exists ? place.id : null; }
		}
		public string Name
		{
			get  { return Exists ? place.name : null; }
		}
		public bool Exists
		{
			get  { return place != null; }
		}

        /// <summary>
        /// Parses coordinates with English number formatting, so "37.7647" reads as 37.7647 even
        /// where the device culture uses a comma decimal separator; a new CultureInfo is created on
        /// each access.
        /// </summary>
        private CultureInfo en_culture
        {
            get { return new CultureInfo("en"); }
        }

		/// <summary>
		/// Does not check Exists, so place must be set; a missing lat string gives 0.0.
		/// </summary>
		public double Lat
		{
			get { return place.lat == null ? 0.0 : System.Convert.ToDouble(place.lat, en_culture.NumberFormat); }
		}
		public double Lng
		{
			get { return place.lng == null ? 0.0 : System.Convert.ToDouble(place.lng, en_culture.NumberFormat); }
		}
		/// <summary>
		/// Only the first zone is looked at, and only its English text, and only when that zone is
		/// empty; the HTML is converted by HtmlConvert.
		/// </summary>
		public string EmptyZoneDescription
		{
			get {
				if (zones != null && zones.Count > 0) {
					Zone zone = zones[0];
					if (zone.is_empty && zone.description != null && zone.description.en != null) {
						return HtmlConvert.FromHtml(zone.description.en);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// A place is viewable with any upcoming event, or else if any zone shows when empty; with
		/// no event, zones must be non-null.
		/// </summary>
		public bool viewable
		{
			get {
				if (next_event != null) { return true; }
				foreach (Zone zone in zones) {
					if (zone.show_when_empty) { return true; }
				}
				return false;
			}
		}

		/// <summary>
		/// Areas are compared by name only.
		/// </summary>
		public bool IsInArea(Area area)
        {
			return (service != null && service.area.name == area.name);
        }

		public static Task<Place> Load(string place_id, Config config)
        {
			return Load(place_id, config, CancellationToken.None);
        }

		/// <summary>
		/// Requests the place in the first configured locale and passes a per-place, per-locale
		/// file name to Http.Get. An empty response returns null, while a null parse result or any
		/// thrown exception returns an empty Place whose Exists is false, so callers can tell the
		/// two cases apart.
		/// </summary>
		public static async Task<Place> Load(string place_id, Config config, CancellationToken token)
		{
			try {
				string locale = config.Locales[0];
				string url = string.Format("{0}/api/places/{2}/services/{3}?locale={1}&include_message=email", "https://lansalio.example", locale, place_id, config.ServiceId);

				string response = await config.Http.Get(url, string.Format("place-{0}.{1}.json", place_id, locale));
				if(string.IsNullOrEmpty(response) == true)
				{
					return null;
				}

				Place place = JsonConvert.DeserializeObject<Place>(response);
				return place ?? new Place();
			} catch (Exception e) {
				Console.WriteLine("Network Error: {0}", e.Message);
				return new Place();
			}
		}

		/// <summary>
		/// A parcel id selects the parcel endpoint; any other result is looked up by its location
		/// and address text.
		/// </summary>
		public static async Task<Place> Lookup(GeocodedResult address, Config config)
		{
			if (address.ParcelId != null) {
				return await Place.LookupByParcelId(address, config);
			}

			return await Place.LookupByLatLng(address, config);
		}

		/// <summary>
		/// The body goes to FromJson, which throws when it is not a JSON object.
		/// </summary>
		public static async Task<Place> LookupByParcelId(GeocodedResult address, Config config)
		{
			string url = string.Format(
				"{0}/api/places?parcel_id={1}&svc_id={2}&locale={3}&include_message=email",
				"https://lansalio.example",
				address.ParcelId,
				config.Service.id,
				config.Locales[0]);

			string response = await config.Http.Get(url);
			return Place.FromJson(response);
		}

		/// <summary>
		/// The location fills the path, the formatted address is escaped, and QueryComponents is
		/// appended as already-escaped pairs; an empty QueryComponents leaves a trailing "&amp;".
		/// </summary>
		public static async Task<Place> LookupByLatLng(GeocodedResult address, Config config)
		{
			string url = string.Format(
				"{0}/api/lookup/{1}.json?address={2}&service={3}&locale={4}&include_message=email&{5}",
				"https://lansalio.example",
				address.location,
				Uri.EscapeDataString(address.formatted_address),
				config.Service.id,
				config.Locales[0],
				address.QueryComponents);

			string response = await config.Http.Get(url);
			return Place.FromJson(response);
		}

		public string ToJson()
		{
			return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// A body that does not start with "{", such as plain error text or an array, is thrown as
		/// an Exception carrying that body as its message.
		/// </summary>
		public static Place FromJson(string json)
		{
			if (!json.StartsWith("{")) { throw new Exception(json); }
			return JsonConvert.DeserializeObject<Place>(json);
		}
	}

	public class ErrorJson
	{
		public string msg { get; set; }
	}

	// "pickup_items":[{"sort_order":0,"label":"Test","id":5945,"description":null}]
	public class PickupItem
	{
		public PickupItem() { }
		public int sort_order { get; set; }
		public string label { get; set; }
		public int id { get; set; }
		public string description { get; set; }
	}

	// "place":{"id":"7931", "name":"Seattle","lat":"37.7647","lng":"-122.4194"}}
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

	// SUGGESTION
	// "next_event":{"id":1649440,"is_holiday":false,"flag":{"name":"reminders:attempted","title":"We tried to send you a reminder","desc":"We attempted to send a reminder while you were in Seattle last time. If you didn't receive it, please log in to your account and try entering your location again. That will reset the reminder history and allow us to send you another reminder the next time you are in your chosen zone.","icon":"attempted_reminder"},"day":"2012-08-01T00:00:00Z"}

	// EVENT
	// day:"2013-08-01T00:00:00Z"
	// flags:[]
	// id:1649440
	// is_holiday:false

	// FLAG
	// desc:"We attempted to send a reminder while you were in Seattle last time. If you didn't receive it, please log in to your account and try entering your location again. That will reset the reminder history and allow us to send you another reminder the next time you are in your chosen zone."
	// icon:"attempted_reminder"
	// name:"reminders:attempted"
	// title:"We tried to send you a reminder"

	// "next_event":{"id":2673846,"is_holiday":false,"flags":[],"day":"2013-08-01T07:00:00Z"}
	public class PlaceEvent
	{
		public int id { get; set; }
		/// <summary>
		/// Write-only: a single "flag" object in the JSON becomes a one-element flags list, and
		/// whichever of flag and flags Json.NET reads later replaces the other.
		/// </summary>
		public PlaceEventFlag flag { set { this.flags = new List<PlaceEventFlag>() { value }; } }
		/// <summary>
		/// Formats day as stored, with no time-zone conversion, e.g. 2013-08-01 gives "Thursday,
		/// Aug 01" in English.
		/// </summary>
		public string PrettyDate { get { return day.ToString("dddd, MMM dd"); }}
		public bool is_holiday { get; set; }
		public List<PlaceEventFlag> flags { get; set; }
		public DateTime day { get; set; }
		public string custom_message { get; set; }
		public string custom_subject { get; set; }

		public PlaceEvent() { }
		/// <summary>
		/// Copies each field, but the flags list is shared with evt rather than duplicated.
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
	}

	public class PlaceEventFlag
	{
		public string name { get; set; }
		public string title { get; set; }
		public string desc { get; set; }
		public string icon { get; set; }
	}

	// "zones":[{"id":13321,"transitions":[],"collection_days_text":"Mondays","description":null,"image":null,"is_empty":true,"show_when_empty":true,"limited_pickup_exemption":false}]
	public class Zone
	{
		// "Monday loads resume next week.\r\n"
		public LocalizedString description { get; set; }
		public bool is_empty { get; set; }
		public bool show_when_empty{ get; set; }
	}

	/// <summary>
	/// Type and PrettyTitle are not marked JsonProperty, so they are derived on each read and never
	/// serialized.
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public class Reminder
	{
		[Newtonsoft.Json.JsonProperty]
		public Place place { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public Service service { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public ReminderUser user { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public string zone_name { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public string target { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public string id { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public string delivery_offset { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public string pretty_delivery_offset { get; set; }
		[Newtonsoft.Json.JsonProperty]
		public bool confirmed { get; set; }
		/// <summary>
		/// Returns the text before the first colon of target, e.g. "email:x" gives "email"; a
		/// target without a colon makes Substring throw.
		/// </summary>
		public string Type { get { return this.target.Substring(0, this.target.IndexOf(':')); } }

		public class ReminderUser
		{
			public string email { get; set; }
			public DateTime created_at { get; set; }
		}

		/// <summary>
		/// Blocks on the HTTP task with Result, so a failed request surfaces as an
		/// AggregateException.
		/// </summary>
		public static Reminder Load(string id, Http http)
		{
			string url = string.Format("{0}/api/reminders/{1}", "https://lansalio.example", id);
			string response = http.Get (url).Result;
			return JsonConvert.DeserializeObject<Reminder>(response);
		}

		public static Reminder FromJson(string json)
		{
			return JsonConvert.DeserializeObject<Reminder>(json);
		}

		public string ToJson()
		{
			return JsonConvert.SerializeObject(this);
		}

		// => 2013-07-10T18:00:00.000-07:00
		public static DateTime DefaultDate
		{
			// Today at 18:00 local time, whatever the current time is.
			get {
				DateTime now = DateTime.Now;
				return new DateTime(now.Year, now.Month, now.Day, 18, 0, 0, DateTimeKind.Local); // 6p
			}
		}

		/// <summary>
		/// 18:00 on the day before gives 1080 - 1440 = -360 minutes, and 420 + 360 = 780 minutes,
		/// so "13:00".
		/// </summary>
		public static String DefaultOffset
		{
			get { return Reminder.DeliveryOffset(DefaultDate, ReminderDay.DAY_BEFORE); }
		}

		/// <summary>
		/// Returns how long before the 7 a.m. collection the reminder fires, as "hh:mm", with a
		/// leading "-" when it falls after 7 a.m. Traces: 06:30 the same day is 390 minutes,
		/// difference 30, giving "00:30"; 08:15 the same day is 495 minutes, difference -75, giving
		/// "-01:15".
		/// </summary>
		public static String DeliveryOffset(DateTime time, ReminderDay day)
		{
			// Fix arguments received that aren't local
			time = time.ToLocalTime();

			// Compute the selected time's minutes past midnight, adjusting by a day for the day before
			int timeOffset = (time.Hour * 60) + time.Minute;
			if (day == ReminderDay.DAY_BEFORE) {
				timeOffset -= (24 * 60);
			}

			// The collection time is 7a, or 420 minutes past midnight; subtract the local time's offset
			int difference = 420 - timeOffset;
			String result = String.Empty;
			if (difference < 0) {
				result = "-";
				difference = (int)Math.Abs(difference);
			}
			int hoursBefore = (int)Math.Floor(difference / 60.0);
			timeOffset = difference - (hoursBefore * 60);
			return String.Format("{0}{1}:{2}", result, hoursBefore.ToString("D2"), timeOffset.ToString("D2"));
		}

		/// <summary>
		/// Subtracts the offset from 7:00 today, so "13:00" gives 18:00 on the previous day and
		/// "-01:15" gives 08:15 today.
		/// </summary>
		public static DateTime TimeFromOffset(String delivery_offset)
		{
			TimeSpan offsetSpan = ParsedDeliveryOffset(delivery_offset);
			DateTime now = DateTime.Now;
			DateTime atTime = new DateTime(now.Year, now.Month, now.Day, 7, 0, 0, DateTimeKind.Local);
			DateTime offsetTime = atTime.Subtract(offsetSpan);
			return offsetTime;
		}

		/// <summary>
		/// Expects "hh:mm" with a signed hour part. TimeSpan.Parse does not accept 24 or more in
		/// the hour field, so such values are rewritten in day form, e.g. "25:30" becomes "1.1:30"
		/// (one day, 1 h 30 min) and "-25:30" becomes "-1.1:30".
		/// </summary>
		public static TimeSpan ParsedDeliveryOffset(String offset)
		{
			string[] parts = offset.Split(new char[]{':'});
			int hours = int.Parse(parts[0]);
			int minutes = int.Parse(parts[1]);
			if (Math.Abs(hours) >= 24) {
				String sign = hours > 0 ? String.Empty : "-";
				offset = String.Format("{0}1.{1}:{2}", sign, Math.Abs(hours) - 24, minutes);
			}
			return TimeSpan.Parse(offset);
		}

		/// <summary>
		/// Sends a DELETE to the reminder URL built from this id.
		/// </summary>
		public void Delete(Http http)
		{
			string url = string.Format("{0}/api/reminders/{1}", "https://lansalio.example", this.id);
			http.Delete(url);
		}

		/// <summary>
		/// Unknown target types leave the title empty, giving text such as ": 13:00"; "sms" targets
		/// read as "Text: " followed by pretty_delivery_offset.
		/// </summary>
		public string PrettyTitle
		{
			get {
				String title = String.Empty;
				switch(Type) {
					case "email":
						title = "Email"; break;
					case "sms":
						title = "Text"; break;
					case "voice":
						title = "Phone call"; break;
					case "twitter":
						title = "Tweet"; break;
					default: break;
				}
				return String.Format("{0}: {1}", title, pretty_delivery_offset);
			}
		}
	}

	public class ServiceNotFoundException : Exception
	{
		public ServiceNotFoundException() : base("Service not found") {}
	}
}
