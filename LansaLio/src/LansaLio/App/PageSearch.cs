/*
 * Looks up pages matching a search term through a remote suggest endpoint and turns the outcome
 * into a page identifier. SuggestAsync debounces calls that are not immediate through one static
 * cancellation source, so each new call cancels the wait of the one before it. After the wait it
 * fetches rows over config.Http and deserializes them from JSON. GetResultsPageAsync calls it
 * immediately and returns either a single matching page id or a "wizard_results:" id that carries
 * the query as escaped JSON. Null from either method means the lookup failed or was superseded.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lansalio.App
{ 
    public class PageSearch
    {
		/// <summary>
		/// Shared by every debounced call; it holds the pending wait of the latest call so the next
		/// call can cancel it.
		/// </summary>
		private static CancellationTokenSource backoff_token = null;

		public class SearchResults
		{
			public int count { get; set; }
			public List<SearchResult> rows { get; set; }
		}

		public class SearchResult
		{
			public string title { get; set; }
			public string id { get; set; }
			public string synonym { get; set; }
		}

		public static async Task<string> GetResultsPageAsync(string search, string type, string page_set, Config config)
		{
			var page_ids = new List<string> ();
			var result = await PageSearch.SuggestAsync(search, type, page_set, config, immediately : true);
			if (result != null) 
			{
				foreach (var row in result) 
				{
					// A case-insensitive title match wins outright. It clears any ids already
					// gathered from synonyms and stops the scan.
					if (row.title.ToLower () == search.ToLower ()) 
					{
						page_ids.Clear ();
						page_ids.Add (row.id);
						break;
					}
					if (!string.IsNullOrEmpty (row.synonym) && row.synonym.ToLower() == search.ToLower()) 
					{
						page_ids.Add (row.id);
					}
				}
			} else {
				return null;
			}

			// Zero matches, or two or more synonym matches with no title match, fall through to
			// the results-page id.
			if (page_ids.Count == 1) 
			{
				return page_ids [0];
			} 
			else 
			{
				// Only the first configured locale is used here, as in SuggestAsync.
				var locale = config.Locales[0];
				var options = new Dictionary<string, string>
				{
					{ "q", search },
					{ "locale", locale },
					{ "type", type },
					{ "set", page_set }
				};

				return string.Format ("wizard_results:{0}", Uri.EscapeDataString(JsonConvert.SerializeObject(options)));
			}
		}

		/// <summary>
		/// Returns null when superseded by a later call, on a WebException, or on any other error,
		/// which is also logged. An empty search yields an empty list.
		/// </summary>
		public static async Task<List<SearchResult>> SuggestAsync(string search, string type, string page_set, Config config, bool immediately = false)
		{
			// Debounce
			if (!immediately)
			{
				// Cancel any prior waiting tasks
				if(backoff_token != null)
				{
					backoff_token.Cancel();
					backoff_token = null;
				}
				backoff_token = new CancellationTokenSource();

				// Wait before suggesting in case user is typing
				try
				{
					// If another call arrives within 500 ms, this wait is cancelled and the call
					// returns null, so only the last of a burst of keystrokes sends a request.
					await Task.Delay(500, backoff_token.Token);
				}
				catch(TaskCanceledException)
				{
					return null;
				}
			}

			// If there is no search term, return an empty list as no-value 'suggestions'
			if (string.IsNullOrEmpty (search)) 
			{
				return new List<SearchResult> ();
			}

			// Only the search term is escaped; type, set and locale go into the query as given.
			var search_url =  string.Format ("{0}/api/areas/{1}/services/{2}/pages/?suggest={3}&type={4}&set={5}&locale={6}", "https://service.example", config.Service.area.name, config.Service.id, Uri.EscapeDataString(search), type, page_set, config.Locales[0]); 

			try
			{
				var data = await config.Http.Get (search_url);
				var results = JsonConvert.DeserializeObject<List<SearchResult>>(data);
				return results;
			}
			catch(System.Net.WebException)
			{
				// Client aborted request
				return null;
			}
			catch (Exception ex) 
			{
				config.LogException ("Error suggesting", ex, Config.LogLevel.WARNING,
				                     new Dictionary<string, string> { 
						{"term", search},
						{"search_type", type},
						{"page_set", page_set}
					});
				return null;
			}
		}
	}
}
