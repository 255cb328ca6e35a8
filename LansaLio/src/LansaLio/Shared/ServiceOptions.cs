/*
 * Plain JSON shapes for a service's Cognito sign-in settings and for its option flags and texts.
 */
namespace LansaLio.Shared
{
    using Newtonsoft.Json;

    /// <summary>
    /// Fields are named as the JSON keys, so renaming one breaks binding.
    /// </summary>
    public class CognitoConfig
    {
        public string hosted_ui_uri { get; set; }
        public string parcel_group_id_resource { get; set; }
        public string resource_client_id { get; set; }
        public string region { get; set; }
        public string display_name { get; set; }
        public string identity_provider { get; set; }
        public string userpool_id { get; set; }
        public string response_type { get; set; }
        public string userpool_client_id { get; set; }
        public string resource_client_secret { get; set; }
    }

    /// <summary>
    /// Untagged fields here also bind by their own names.
    /// </summary>
    public class ServiceOptions
    {
        public string app_search_title { get; set; }
        public string app_search_desc { get; set; }
        public string mobile_reminder_zone_name { get; set; }
        public string app_navigation_page2 { get; set; }
        public string geocoder_parcel_lookup_service { get; set; }
        public string map_service { get; set; }
        public string address_bar_on_click { get; set; }

        /// <summary>
        /// Flags absent from the JSON keep the bool default false; present ones are read through
        /// BoolConverter.
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        public bool has_available_app { get; set; }

        /// <summary>
        /// wizard_page is a WizardPage read and written through StringConverter.
        /// </summary>
        [JsonConverter(typeof(StringConverter))]
        public WizardPage wizard_page { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool uses_postal_codes { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool disable_google_geocoder { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool enable_lansalio_parcel_lookup { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool restrict_address_search { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool google_geocoder { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool fix_nb_routes { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool feature_service_alerts { get; set; }
    }
}
