/*
 * Holds the colour settings for app theming and fetches them for a configured service. Each
 * property maps to a snake_case JSON key. Load builds the service's app URL from the area name,
 * the service id and the current locale's BCP47 tag. It fetches the URL through config.Http,
 * passing a per-locale name such as app.<tag>.json, and deserializes any non-empty response.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace LansaLio.Shared
{
	public class App
	{

		[JsonProperty("ios_color_nav_bar")]
		public String IOSColorNavBar { get; set; }

		[JsonProperty("ios_color_nav_text")]
		public String IOSColorNavText { get; set; }

		[JsonProperty("ios_color_background")]
		public String IOSColorBackground { get; set; }

		[JsonProperty("link_color")]
		public String LinkColor { get; set; }

		[JsonProperty("menu_color_background")]
		public String MenuColorBackground { get; set; }

		[JsonProperty("menu_color_separator")]
		public String MenuColorSeparator { get; set; }

		[JsonProperty("menu_color_header_text")]
		public String MenuColorHeaderText { get; set; }

		[JsonProperty("menu_color_header_back")]
		public String MenuColorHeaderBackground { get; set; }

		[JsonProperty("menu_color_cell_text")]
		public String MenuColorCellText { get; set; }

		[JsonProperty("menu_color_unselected")]
		public String MenuColorUnselected { get; set; }

		[JsonProperty("menu_color_selected")]
		public String MenuColorSelected { get; set; }
		
		public App () {}

		public static async Task<App> Load(Config config)
		{

			// The locale tag is sent as the `_` query parameter, so each locale requests a
			// distinct URL.
			string url = string.Format("{0}{1}/api/areas/{2}/services/{3}/app?_={4}", AppConfig.LANSALIO_BASE, AppConfig.API_PREFIX, config.Service.area.name, config.Service.id, Locale.Current.BCP47);

			// Stays null when the response is empty or any exception is caught, so callers must
			// handle a null result.
			App app = null;
			try
			{
				string contents = await config.Http.Get(url, string.Format("app.{0}.json", Locale.Current.BCP47));

				if (!String.IsNullOrEmpty(contents))
				{
					app = JsonConvert.DeserializeObject<App>(contents);
				}
			}
			catch (HttpRequestException e)
			{
				// Network failures are logged only as info, without exception details, and Load
				// returns null.
				config.LogInfo("Network Error: {0}", e.Message);
			}
			catch (Exception e)
			{
				config.LogException("Error loading app metadata", e, new System.Collections.Generic.Dictionary<string, string>() {
					{ "area_name", config.Service.area.name },
					{ "service_id", config.Service.id.ToString() }
				});
			}

			return app;
		}

	}
}
