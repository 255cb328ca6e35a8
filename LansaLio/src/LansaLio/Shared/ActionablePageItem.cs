/*
 * Describes, as a JSON-mapped object, an action a page item can trigger: its target, the messages
 * it shows, its payload and what follows success. Being abstract, it is used only through
 * subclasses such as PageOptions, which inherit every property together with its JSON key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public abstract class ActionablePageItem
    {
        [JsonProperty("action")]
        public PageRowButtonAction Action { get; set; }

        [JsonProperty("row_id")]
        public string Row_Id { get; set; }

        [JsonProperty("href")]
        public string Href { get; set; }

        [JsonProperty("success")]
        public PageActionSuccessAction Success { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("page")]
        public string Page { get; set; }

        [JsonProperty("include_info")]
        public bool IncludeInfo { get; set; }

        [JsonProperty("progress_message")]
        public string ProgressMessage { get; set; }

        [JsonProperty("success_message")]
        public string SuccessMessage { get; set; }

        [JsonProperty("validator_class")]
        public string ValidatorClass { get; set; }

        [JsonProperty("payload")]
        public string Payload { get; set; }

        /// <summary>
        /// Values are typed dynamic, so each one holds whatever Json.NET builds for that JSON
        /// value.
        /// </summary>
        [JsonProperty("fields")]
        public Dictionary<string, dynamic> Fields { get; set; }

        /// <summary>
        /// Defaults to true, so JSON without a "reload" key still deserializes as reloading.
        /// </summary>
        [JsonProperty("reload")]
        public bool Reload { get; set; } = true;

        [JsonProperty("place_id")]
        public string PlaceId { get; set; }
    }
}
