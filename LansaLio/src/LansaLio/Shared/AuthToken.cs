/*
 * Fetches an auth token from the admin sign-in endpoint and deserializes the JSON reply into its
 * JWT and msg fields. Any failure is logged and the method returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LansaLio.Shared;

namespace LansaLio.Shared
{
	public class AuthToken
	{
		public AuthToken()
		{
		}

		[JsonProperty("JWT")]
		public string JWT
		{
			get;
			set;
		}

		[JsonProperty("msg")]
		public string Msg
		{
			get;
			set;
		}

		public static async Task<AuthToken> Load(Config config, string AccessToken)
		{
			var URL = string.Format("{0}/sign_in/getAuthToken?access_token={1}&service_id={2}&name={3}", AppConfig.ADMIN_BASE_URL, AccessToken, AppConfig.SERVICE_ID, AppConfig.AREA_NAME);
			AuthToken AuthTokenObj = null;
			try
			{
				// The second argument is a file name built from the current locale's BCP 47 tag,
				// for example AuthToken.en-US.json.
				var Text = await config.Http.Get(URL, String.Format("AuthToken.{0}.json", Locale.Current.BCP47));
				// A null or empty reply leaves the result null, just as a failure does.
				if (!String.IsNullOrEmpty(Text))
				{
					AuthTokenObj = JsonConvert.DeserializeObject<AuthToken>(Text);
				}
			}
			catch (HttpRequestException e)
			{
				config.LogInfo("Network Error: {0}", e.Message);
			}
			catch (Exception e)
			{
                // Errors other than network ones, such as malformed JSON, are logged with the area
                // name and service id.
                config.LogException("Error loading AuthToken metadata", e, new Dictionary<string, string> {
                    { "area_name", config.Service.area.name },
                    { "service_id", config.Service.id.ToString() }
                });
            }
			return AuthTokenObj;
		}
	}
}
