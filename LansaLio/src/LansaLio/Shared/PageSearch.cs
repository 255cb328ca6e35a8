/*
 * Turns a typed search into either a page id or a results-page route, using page suggestions
 * fetched from the service's API. SuggestAsync builds the suggest URL from config and the current
 * locale, fetches it through config.Http and deserializes the rows. Calls without immediately are
 * debounced through one shared static token, so only the latest call within 500 ms goes on to make
 * the request. GetResultsPageAsync skips that wait and returns null whenever the suggestions come
 * back null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace LansaLio.Shared {
    public class PageSearch {
        public class SearchResults {
            public int count { get; set; }
            public List<SearchResult> rows { get; set; }
        }

        public class SearchResult {
            public string title { get; set; }
            public string id { get; set; }
            public string synonym { get; set; }
        }

        /// <summary>
        /// Shared by every non-immediate SuggestAsync call; each such call cancels the previous
        /// call's pending delay before starting its own.
        /// </summary>
        static CancellationTokenSource backoff_token;

        public static async Task<string> GetResultsPageAsync(string search, PageSearchRowType type, string page_set, Config config) {
            var matches = new List<string>();
            var suggestions = await SuggestAsync(search, type, page_set, config, immediately: true);
            if (suggestions == null) {
                return null;
            }
            // A title match clears any synonym matches gathered so far and stops the loop; synonym
            // matches keep accumulating, so two matching synonyms give a count of 2.
            foreach (var suggestion in suggestions) {
                if (suggestion.title.ToLower() == search.ToLower()) {
                    // fully matched search - the user has selected a topic
                    // or search is 100% identical to a title
                    matches.Clear();
                    matches.Add(suggestion.id);
                    break;
                }
                else if (!String.IsNullOrEmpty(suggestion.synonym) && suggestion.synonym.ToLower() == search.ToLower()) {
                    matches.Add(suggestion.id);
                }
            }

            // Zero matches or several synonym matches fall through to the generic results route.
            if (matches.Count == 1) {
                return matches[0];
            }

            var locale = Locale.Current.BCP47;

            var query = new Dictionary<string, string> {
            { "q", search },
            { "locale", locale },
            { "type", type.ToString() },
            { "set", page_set }
        };
            // The route carries the query as JSON; its type uses the enum's own casing, unlike the
            // lowercased type in the suggest URL.
            var queryString = JsonConvert.SerializeObject(query);
            return $"wizard_results:{queryString}";
        }

        public static async Task<List<SearchResult>> SuggestAsync(string search, PageSearchRowType type, string page_set, Config config, bool immediately = false) {
            if (!immediately) {
                if (backoff_token != null) {
                    backoff_token.Cancel();
                    backoff_token = null;
                }

                backoff_token = new CancellationTokenSource();
                try {
                    // A newer call cancelling this delay throws here, so the superseded caller
                    // gets null instead of results.
                    await Task.Delay(500, backoff_token.Token);
                }
                catch (TaskCanceledException) {
                    return null;
                }
            }
            // Checked after the debounce, so an empty search still waits but makes no request.
            if (String.IsNullOrEmpty(search)) {
                return new List<SearchResult>();
            }
            var url = String.Format("{0}{1}/api/areas/{2}/services/{3}/pages/?suggest={4}&type={5}&set={6}&locale={7}",
                AppConfig.LANSALIO_BASE,
                AppConfig.API_PREFIX,
                config.Service.area.name,
                config.Service.id,
                Uri.EscapeDataString(search),
                type.ToString().ToLower(),
                page_set,
                Locale.Current.BCP47);

            string response = null;
            try {
                response = await config.Http.Get(url, null);
            }
            catch (HttpRequestException) {
                // A network failure yields null, the same value a superseded call returns.
                return null;
            }
            try {
                return response != null ? JsonConvert.DeserializeObject<List<SearchResult>>(response) : null;
            }
            catch (Exception e) {
                // The raw response is logged with the inputs so malformed JSON can be inspected.
                config.LogException("Error suggesting", e, new Dictionary<string, string> {
                { "term", search },
                { "search_type", type.ToString() },
                { "page_set", page_set },
                { "json", response }
            });
                return null;
            }
        }

    }
}
