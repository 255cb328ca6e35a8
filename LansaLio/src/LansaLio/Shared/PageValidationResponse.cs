/*
 * Carries the JSON result of validating a page: whether it succeeded, an error message, the page
 * to go to next, and string data.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public class PageValidationResponse
    {
        [JsonProperty("success")]
        public bool success { get; set; }

        [JsonProperty("error_message")]
        public string ErrorMessage { get; set; }

        [JsonProperty("next_page")]
        public string NextPage { get; set; }

        [JsonProperty("data")]
        public Dictionary<string, string> Data { get; set; }
    }
}
