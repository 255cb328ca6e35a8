/*
 * Describes a service as returned by the areas/services API, with localized texts, options and an
 * optional reminder zone. Load requests it for an area and service id in the current locale. It
 * yields a deserialized Service only for a body that looks like a JSON object, and logs and
 * returns null on failures. ToJson and FromJson serialize the same shape directly.
 */
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;
using System;

namespace LansaLio.Shared
{
    public class ServiceNotFoundException : Exception
    {
        public ServiceNotFoundException()
            : base("Service not found")
        {
        }
    }

    public class Service
    {
        /// <summary>
        /// Gives a Service built with new a non-null opts, which AppNavigationPage and
        /// MobileReminderZone read.
        /// </summary>
        public Service()
        {
            opts = new ServiceOptions();
        }

        public static Task<Service> Load(string area_name, string service_id, Config config)
        {
            return Load(area_name, service_id, config, System.Threading.CancellationToken.None);
        }

        public static async Task<Service> Load(string area_name, string service_id, Config config, CancellationToken token)
        {
            var url = string.Format("{0}{1}/api/areas/{2}/services/{3}.json?locale={4}", AppConfig.LANSALIO_BASE, AppConfig.API_PREFIX, area_name, service_id, Locale.Current.BCP47);
            Service svc = null;
            try
            {
                var resultText = await config.Http.Get(url, string.Format("service.{0}.json", Locale.Current.BCP47));
                // Only a non-empty body starting with "{" is deserialized; anything else leaves
                // the result null.
                if (!String.IsNullOrEmpty(resultText) && resultText.StartsWith("{"))
                {
                    svc = JsonConvert.DeserializeObject<Service>(resultText);
                }
            }
            catch (HttpRequestException e)
            {
                config.LogInfo("Network Error: {0}", e.Message);
            }
            catch (System.Net.WebException netException)
            {
                config.LogInfo("Web Exception: {0}", netException.Message);
            }
            catch (Exception e)
            {
                config.LogInfo("Error loading service", e.Message);
            }
            return svc;
        }

        public Area area { get; set; }
        public int id { get; set; }

        [JsonProperty("mobile_app_name")]
        public string MobileAppName { get; set; }

        public LocalizedString signup_url { get; set; }

        public LocalizedString default_address { get; set; }

        public LocalizedString sharing_msg { get; set; }

        public LocalizedString collection_time_msg { get; set; }

        public ServiceOptions opts { get; set; }

        public string wizard_page_address_redirect { get; set; }

        public CognitoConfig cognito_config { get; set; }

        public string AppNavigationPage
        {
            get
            {
                // Precedence: AppConfig.NAVIGATION_PAGE, then the service's app_navigation_page2
                // option, then "app_navigation_tabs".
                return AppConfig.NAVIGATION_PAGE ?? opts.app_navigation_page2 ?? "app_navigation_tabs";
            }
        }

        public Zone MobileReminderZone
        {
            get
            {
                // Null or empty zone names yield no zone; otherwise a new Zone carrying only the
                // name.
                if (string.IsNullOrEmpty(opts.mobile_reminder_zone_name))
                {
                    return null;
                }
                return new Zone { name = opts.mobile_reminder_zone_name };
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Unlike Load, this applies no "{" check and does not catch deserialization errors.
        /// </summary>
        public static Service FromJson(string json)
        {
            return JsonConvert.DeserializeObject<Service>(json);
        }
    }
}
