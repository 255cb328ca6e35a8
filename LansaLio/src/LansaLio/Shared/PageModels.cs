using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using Newtonsoft.Json.Serialization;
using System.Threading.Tasks;

namespace LansaLio.Shared
{
    public class PageSectionRow : ActionablePageItem
    {

        // Can be an instance of PageSectionRowType' : SectionRow, SectionRowDatePicker,  SectionRowKeyValue, ...
        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PageRowType? Type { get; set; }

        [JsonProperty("hidden")]
        public bool Hidden { get; set; }

        /// <summary>
        /// If greater than 0 this will display the number of characters typed in the text box.
        /// </summary> 
        [JsonProperty("show_character_count")]
        public int ShowCharacterCount { get; set; }

        /// <summary>
        /// Limit the number of characters to the specifed value.
        /// </summary>
        [JsonProperty("max_length")]
        public int MaxLength { get; set; }

        [JsonProperty("section_index")]
        public int SectionIndex { get; set; }

        [JsonProperty("search_type")]
        public PageSearchRowType SearchType { get; set; }

        [JsonProperty("config")]
        public List<PageConfig> Config { get; set; }

        [JsonProperty("enabled_dates")]
        public List<EnabledDates> EnabledDates { get; set; }

        [JsonProperty("row_index")]
        public int RowIndex { get; set; }

        [JsonProperty("content")]
        public PageContent Content { get; set; }

        [JsonProperty("inverted_icon")]
        public InvertedIcon InvertedIcon { get; set; }

        [JsonProperty("icon")]
        public string Icon { get; set; }

        [JsonProperty("html")]
        public string Html { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }
		
        [JsonProperty("button_label")]
        public string Payment_Button_Text { get; set; }

        [JsonProperty("section_toggle_off")]
        public string SectionToggleOff { get; set; }

        [JsonProperty("section_toggle_on")]
        public string SectionToggleOn { get; set; }

        [JsonProperty("tab")]
        public string Tab { get; set; }

        /// <summary>
        /// Declared with new, so this hides the base member with the same name; code that holds the
        /// row as ActionablePageItem sees the base property, not this one.
        /// </summary>
        [JsonProperty("description")]
        new public string Description { get; set; }

        [JsonProperty("input_value")]
        public string InputValue { get; set; }

        /// <summary>
        /// "separator" is a key value pair 
        /// </summary>
        [JsonProperty("separator")]
        public string Separator { get; set; }

        [JsonProperty("set_filter")]
        public string SetFilter { get; set; }

        [JsonProperty("a11y_label")]
        new public string AccessibilityLabel { get; set; }

        /// <summary>
        /// Despite the name, this can be one of the following types:
        ///   * a regular "http://" or "https://" url
        ///   * an app-scheme url naming a network function
        /// </summary>
        [JsonProperty("href")]
        new public string Href { get; set; }

        [JsonProperty("webview")]
        public bool Webview { get; set; }

        [JsonProperty("webview_mode")]
        public PageRowWebviewMode WebviewMode { get; set; }

        [JsonProperty("webview_exec_js")]
        public string WebviewExecJS { get; set; }

        [JsonProperty("webview_noscroll")]
        public bool WebviewNoScroll { get; set; }

        [JsonProperty("hrefs")]
        public Dictionary<string, string> Hrefs { get; set; }

        [JsonProperty("append_header")]
        public List<string> AppendHeader { get; set; }

        /// <summary>
        /// The <see cref="HelperHtml"/> field specifies the html that will be used to populate the hint that will display on the row when there exists a value in <see cref="Value"/>.
        /// A mustache template can be used to define this html.
        /// </summary>
        /// <value>The helper html.</value>
        [JsonProperty("helper_html")]
        public string HelperHtml { get; set; }

        //  Reuseable section

        [JsonProperty("input_type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PageRowInputType InputType { get; set; }

        /// <summary>
        /// Hides the base Actions with a list of rows, so each action is parsed with all row
        /// fields.
        /// </summary>
        [JsonProperty("actions")]
        new public List<PageSectionRow> Actions { get; set; }

        [JsonProperty("keyboard_submit_key")]
        public string KeyBoardDone { get; set; }

        [JsonProperty("pattern")]
        public string Pattern { get; set; }

        /// <summary>
        /// Field name to be submited when user finish inputting data.
        /// The submitted value will be screen.context[field] = value
        /// </summary>
        [JsonProperty("field")]
        public string Field { get; set; }

        /// <summary>
        /// Placeholder value when user didn't input any data yet
        /// </summary>
        [JsonProperty("placeholder")]
        public string Placeholder { get; set; }

        /// <summary>
        /// An error message if the value object is empty
        /// </summary>
        [JsonProperty("missing_message")]
        public string MissingMessage { get; set; }

        /// <summary>
        /// If true, submit should be blocked until user provide value for this field
        /// </summary>
        /// <value><c>true</c> if required; otherwise, <c>false</c>.</value>
        [JsonProperty("required")]
        public bool Required { get; set; }

        [JsonProperty("require_group")]
        public string RequireGroup { get; set; }

        /// <summary>
        /// The key that the <see cref="Value"/> field value (input in most cases) that will be 
        /// saved as to the cache. The cache itself is a simple 
        /// key:value store so no nesting of arrays or objects is allowed
        /// </summary>
        /// <value>The cache key.</value>
        [JsonProperty("cache_key")]
        public string CacheKey { get; set; }

        [JsonProperty("session_key")]
        public string SessionKey { get; set; }

        /// <summary>
        /// Value for SectionRowSwitch, SectionRowText, SectionRowCheckbox, 
        /// SectionRowRadioList, SectionRowSelectList, SectionRowCount, SectionRowKeyValue
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }

        /// <summary>
        /// Title for SectionRowSwitch, SectionRowText, SectionRowCheckbox, 
        /// SectionRowRadioList, SectionRowSelectList, SectionRowCount, SectionRowKeyValue
        /// </summary>
        [JsonProperty("title")]
        new public string Title { get; set; }

        /// <summary>
        /// If true, switch, check will be disabled
        /// </summary>
        [JsonProperty("disabled")]
        public bool Disabled { get; set; }

        /// <summary>
        /// If true the switch, checkbox will be checked
        /// </summary>
        [JsonProperty("checked")]
        [JsonConverter(typeof(BoolConverter))]
        public bool Checked { get; set; }

        /// <summary>
        /// If true value will be deleted on form submission, if zero value.
        /// </summary>
        [JsonProperty("clear_zero")]
        public bool ClearZero { get; set; }

        /// <summary>
        /// Options of the list
        /// </summary>
        [JsonProperty("options")]
        public List<List<string>> Options { get; set; }

        [JsonProperty("style")]
        new public PageRowStyle Style { get; set; }

        [JsonProperty("padding")]
        public int Padding { get; set; }

        /// <summary>
        /// Not serialized, so a geocoded result is lost on a ToJson and FromJson round trip.
        /// </summary>
        [JsonIgnore]
        public GeocodedResult GeocodeResultValue { get; set; }

        /// <summary>
        /// Default local images, if any will be displayed
        /// Image ratio is 4:3
        /// Width of the image is the width...
        /// </summary>
        [JsonProperty("images")]
        public List<string> Images { get; set; }

        //
        //  All Internal fields

        [JsonIgnore]
        new public bool isRequiredDesc { get; set; } // for asterisk label

        /// <summary>
        /// These delegates are set at run time and ignored by JSON, so they never reach the server
        /// or cache.
        /// </summary>
        [JsonIgnore]
        new public Func<string> getter { get; set; }


        [JsonIgnore]
        new public Func<Task<List<string>>> ImageGetter { get; set; }

        [JsonIgnore]
        new public Func<int> ImagesCount { get; set; }

        /// <summary>
        /// The iOS/Android controller.
        /// </summary>
        [JsonProperty("controller")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PageControllerType? Controller { get; set; }



        /// <summary>
        /// A list of requests. Each item contains much the same information as [PageAction], plus status information
        /// </summary>
        /// <value>The requests.</value>
        public List<Request> requests { get; set; }

        // 
        // Geo properties
        //

        /// <summary>
        /// The coordinates.
        /// </summary>
        [JsonProperty("geo")]
        public PageGeoCoordinates Coordinates { get; set; }

        /// <summary>
        /// The points to show in the Geo Map Type list.
        /// </summary>
        [JsonProperty("points")]
        public List<PageGeoCoordinates> GeoPoints { get; set; }

        /// <summary>
        /// The zoom level.
        /// </summary>
        [JsonProperty("zoom_level")]
        public int ZoomLevel
        {
            get
            {
                // A stored 0 means unset, so the map opens at zoom 20; any other value, negative
                // ones too, passes through unchanged.
                if (_zoomLevel == 0)
                {
                    return 20;
                }

                return _zoomLevel;
            }
            set
            {
                _zoomLevel = value;
            }
        }

        /// <summary>
        /// Whether or not to show a pin at the current location.
        /// </summary>
        [JsonProperty("show_location")]
        public bool ShowLocation { get; set; }

        /// <summary>
        /// The key in session storage to watch to fetch new points to show.
        /// </summary>
        [JsonProperty("fetch_points_on_location_change")]
        public string FetchPointsOnLocationChange { get; set; }

        /// <summary>
        /// Whether or not to allow fullscreen map editing.
        /// </summary>
        [JsonProperty("allow_fullscreen")]
        public bool AllowFullscreen { get; set; }

        /// <summary>
        /// Whether the map is currently in fullscreen mode.
        /// </summary>
        [JsonProperty("fullscreen")]
        public bool Fullscreen { get; set; }

        // 
        // Result type properties
        //

        /// <summary>
        /// The address component.
        /// </summary>
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// The result address component.
        /// </summary>
        [JsonProperty("result_address")]
        public string ResultAddress { get; set; }

        /// <summary>
        /// The first phone number component.
        /// </summary>
        [JsonProperty("result_phone_number1")]
        public string ResultPhoneNumber1 { get; set; }

        /// <summary>
        /// The second phone number component.
        /// </summary>
        [JsonProperty("result_phone_number2")]
        public string ResultPhoneNumber2 { get; set; }

        /// <summary>
        /// The phone number component.
        /// </summary>
        [JsonProperty("phone_number")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// The distance component.
        /// </summary>
        [JsonProperty("distance")]
        public string Distance { get; set; }

        /// <summary>
        /// The duration component.
        /// </summary>
        [JsonProperty("result_duration")]
        public string ResultDuration { get; set; }

        /// <summary>
        /// The result amount.
        /// </summary>
        [JsonProperty("amount")]
        public string Amount { get; set; }

        /// <summary>
        /// The result currency.
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// The name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// The result actions.
        /// </summary>	
        [JsonProperty("result_actions")]
        public List<PageAction> ResultActions { get; set; }

        public string LoadCache(Config config)
        {
            // CacheKey wins over SessionKey: when both are set, only the persistent Config store
            // is read, even if the session holds a value.
            if (!string.IsNullOrEmpty(CacheKey))
            {
                return config.StringForKey(CacheKey, null);
            }
            else if (!string.IsNullOrEmpty(SessionKey) && session.ContainsKey(SessionKey))
            {
                return session[SessionKey];
            }
            return null;
        }

        /// <summary>
        /// Same priority as LoadCache, so a value stored here is read back from the same place.
        /// With neither key set the value is dropped without notice.
        /// </summary>
        public void StoreCache(Config config, string value)
        {
            if (!string.IsNullOrEmpty(CacheKey))
            {
                config.SetString(CacheKey, value);
            }
            else if (!string.IsNullOrEmpty(SessionKey))
            {
                // Indexer assignment adds or overwrites, so storing again under the same
                // SessionKey replaces the earlier value.
                session[SessionKey] = value;
            }
        }

        [JsonProperty("min")]
        public int Min { get; set; }

        [JsonProperty("max")]
        public int Max
        {
            get
            {
                // Zero or negative means no upper limit, so the getter returns Int32.MaxValue;
                // serializing then writes that number rather than the stored 0.
                if (_max <= 0)
                {
                    return Int32.MaxValue;
                }
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        [JsonProperty("step")]
        public int Step
        {
            get
            {
                // Zero or negative falls back to a step of 1, so a stepper always moves by at
                // least one; for example a stored -5 reads back as 1.
                if (_step <= 0)
                {
                    return 1;
                }
                return _step;
            }
            set
            {
                _step = value;
            }
        }

        /// <summary>
        /// Static, so session values are shared by every row in the process and outlive any single
        /// page; they are kept in memory only and are never written to Config.
        /// </summary>
        private static Dictionary<string, string> session = new Dictionary<string, string>();

        private int _zoomLevel;

        private int _max, _step;

        public string GetHref(string key)
        {
            // A row with no "hrefs" object gives null for every key instead of throwing.
            if (Hrefs == null) return null;
            string href;
            // TryGetValue leaves href null when the key is absent, so a missing key and a missing
            // dictionary look the same to callers.
            Hrefs.TryGetValue(key, out href);
            return href;
        }

        /// <summary>
        /// Runs for errors raised while this object is being deserialized, for example an enum
        /// string with no matching member.
        /// </summary>
        [OnError]
        internal void OnError(StreamingContext context, ErrorContext errorContext)
        {
            // An unrecognised "type" leaves Type null; mapping it to Unknown lets callers branch
            // on the value instead of checking for null.
            if (Type == null)
            {
                Type = PageRowType.Unknown; // set unsupported to unknown type
            }

            if (Controller == null)
            {
                Controller = PageControllerType.Unknown;
            }

            // Marking the error handled lets deserialization carry on, so one bad field does not
            // throw away the whole row or the page that holds it.
            errorContext.Handled = true;
        }

        /// <summary>
        /// Never throws: null or empty JSON gives an empty row, and unparseable JSON is logged and
        /// also gives an empty row.
        /// </summary>
        public static PageSectionRow FromJson(string json)
        {
            try
            {
                var obj = new PageSectionRow();
                if (!String.IsNullOrEmpty(json))
                {
                    // DeserializeObject returns null for a literal "null" document, so callers can
                    // still get null back here despite the defaults.
                    obj = JsonConvert.DeserializeObject<PageSectionRow>(json);
                }
                return obj;
            }
            catch (Exception e)
            {
                // The raw JSON is attached to the log entry so the failing payload can be seen.
                Shared.Config.PlatformInstance.LogException("Error deserialize PageSectionRow", e, new Dictionary<string, string> { { "json", json } });
                return new PageSectionRow();
            }
        }

        /// <summary>
        /// Uses the getters, so an unset zoom level, max or step is written out as its default, 20,
        /// Int32.MaxValue or 1, and is no longer zero after a round trip.
        /// </summary>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class PageConfig
    {
        [JsonProperty("name")]
        public ConfigName Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    public class EnabledDates
    {
        [JsonProperty("event_id")]
        public string EventID { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }
    }

    public class Request
    {
        public String status_message { get; set; }
        public String name { get; set; }
        public String date { get; set; }
        public String status_class { get; set; }
        public String status { get; set; }
        public String status_icon { get; set; }
        public String date_type { get; set; }
    }

    public class PageList
    {
        public List<Page> elements { get; set; }
    }

}
