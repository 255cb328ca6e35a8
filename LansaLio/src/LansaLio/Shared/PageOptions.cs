/*
 * Holds the JSON-mapped settings of a page. PageOptions adds search, navigation, background and
 * map settings to the action properties it inherits. PageBackground, Map and ToolTip are nested
 * objects, reached through its Background and Map properties and Map's ToolTip. Map keeps its zoom
 * in a private field and substitutes a default whenever that field is zero.
 */
using System.Collections.Generic;
namespace LansaLio.Shared
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	public class PageOptions : ActionablePageItem
    {
        [JsonProperty("search_type")]
        public PageSearchRowType SearchType { get; set; }

        [JsonProperty("no_mobile_back")]
        public bool NoMobileBack { get; set; }

        [JsonProperty("next_page")]
        public string NextPage { get; set; }

        /// <summary>
        /// Maps names to string values, while next_page_data_fields below holds only a list of
        /// names.
        /// </summary>
        [JsonProperty("next_page_fields")]
        public Dictionary<string, string> NextPageFields { get; set; }

        [JsonProperty("next_page_data_fields")]
        public List<string> NextPageDataFields { get; set; }

        [JsonProperty("needs_location")]
        public bool NeedsLocation { get; set; }

        [JsonProperty("set_filter")]
        public string SetFilter { get; set; }

        [JsonProperty("live_update")]
        public bool LiveUpdate { get; set; }

        [JsonProperty("navigation_mode")]
        public string NavigationMode { get; set; }

        [JsonProperty("background")]
        public PageBackground Background { get; set; }

        [JsonProperty("view")]
        public string View { get; set; }

        [JsonProperty("map")]
        public Map Map { get; set; }

        [JsonProperty("display_address")]
        public bool DisplayAddress { get; set; }

        [JsonProperty("setup_reminder")]
        public bool SetupReminder { get; set; }
    }

    public class PageBackground
    {
        [JsonProperty("padding")]
        public string Padding { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        /// <summary>
        /// The JSON key "top" maps to TopPadding, so the JSON and C# names differ here.
        /// </summary>
        [JsonProperty("top")]
        public string TopPadding { get; set; }

        [JsonProperty("anchor")]
        public ImageAnchor Anchor { get; set; }
    }

    public class Map
    {
        [JsonProperty("geo")]
        public PageGeoCoordinates Coordinates { get; set; }

        [JsonProperty("tooltip")]
        public ToolTip ToolTip { get; set; }

        [JsonProperty("points")]
        public List<PageGeoCoordinates> GeoPoints { get; set; }

        /// <summary>
        /// A read returns the stored value unless it is 0, in which case it returns 20. So an unset
        /// zoom or an explicit 0 reads, and serializes, as 20, while negative values pass through
        /// unchanged.
        /// </summary>
        [JsonProperty("zoom_level")]
        public int ZoomLevel 
        { 
            get 
            { 
                if (_zoomLevel != 0)
                    return _zoomLevel;
                
                return 20;
            } 
            set 
            {
                _zoomLevel = value;

            } 
        }

        [JsonProperty("show_location")]
        public bool ShowLocation { get; set; }

        /// <summary>
        /// Typed as a string rather than a bool, so it carries the JSON text as given.
        /// </summary>
        [JsonProperty("fetch_points_on_location_change")]
        public string FetchPointsOnLocationChange { get; set; }

        [JsonProperty("limit")]
        public string Limit { get; set; }

        /// <summary>
        /// Backing field for ZoomLevel; its default of 0 stands for "not set".
        /// </summary>
        private int _zoomLevel;
    }

    public class ToolTip
    {
        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("icon")]
        public string Icon { get; set; }

        [JsonProperty("border_color")]
        public string BorderColor { get; set; }

        [JsonProperty("border_width")]
        public int BorderWidth { get; set; }
    }
}
