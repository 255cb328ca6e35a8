/*
 * Keeps a process-wide table of server-supplied strings. Load builds a URL from the area, the
 * service and config.RClocale, fetches it through config.Http, and replaces the table only when
 * the reply looks like a JSON object. Get returns null for unknown keys and before any load
 * succeeds. Errors during the fetch are logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
    public class ServiceStrings
    {
        /// <summary>
        /// Null until the first successful Load; each success swaps in a whole new dictionary
        /// rather than merging.
        /// </summary>
        static Dictionary<string, string> StringDict;

        public static string Get(string key)
        {
            if (StringDict != null && StringDict.ContainsKey(key)){
                return StringDict[key];
            }
            return null;
        }

        public static async Task Load(string area_name, string service_id, Config config)
        {
            await Load(area_name, service_id, config, CancellationToken.None);
        }

        public static async Task Load(string area_name, string service_id, Config config, CancellationToken token)
        {
            var url = String.Format("{0}{1}/api/areas/{2}/services/{3}/strings/{4}",
                                    AppConfig.LANSALIO_BASE,
                                    AppConfig.API_PREFIX,
                                    area_name,
                                    service_id,
                                    config.RClocale);

            try
            {
                var response = await config.Http.Get(url, null, token);
                // Rejects an empty reply or one that is not a JSON object, such as an error page,
                // and in that case leaves the earlier table in place.
                if (!string.IsNullOrEmpty(response) && response.StartsWith("{"))
                {
                    StringDict = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
                }
            }
            catch (HttpRequestException e)
            {
                config.LogInfo("Network Error: {0}", e.Message);
            }
            catch (WebException e)
            {
                config.LogInfo("Web Exception: {0}", e.Message);
            }
            catch (Exception e)
            {
                // Any other exception lands here and is logged. This includes an
                // OperationCanceledException, if Get raises one when the token is cancelled.
                config.LogException("Error loading service strings", e, new Dictionary<string,string>
                {
                    {"area_name", area_name ?? "Unknown"},
                    {"service_id", service_id ?? "Unknown"},
                    {"locale", config.RClocale},
                    {"url", url}
                });
            }
        }
    }
}
