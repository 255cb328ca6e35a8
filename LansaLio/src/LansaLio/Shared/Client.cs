namespace LansaLio.Shared
{
    using System;
    using System.Threading.Tasks;

    using Newtonsoft.Json;

    /// <summary>
    /// This app instance's record on the server, at the same URL UpdateDevMode uses: the page set
    /// the user chose, shown by its title when there is no place.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Client
    {
        [JsonProperty("page_set_title")]
        public string PageSetTitle { get; set; }

        static string Url(string serviceId, string clientId)
        {
            return AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/services/" + serviceId + "/clients/" + clientId;
        }

        /// <summary>
        /// Null when the server has no record for this client.
        /// </summary>
        public static async Task<Client> Load(string serviceId, Config config, string clientId, Http http)
        {
            var data = await http.Get(Url(serviceId, clientId));

            if (!string.IsNullOrEmpty(data) && data.StartsWith("{", StringComparison.InvariantCulture))
            {
                return JsonConvert.DeserializeObject<Client>(data);
            }

            return null;
        }

        public void DeletePageSet(Http http, string serviceId, string clientId)
        {
            http.Delete(Url(serviceId, clientId));
        }
    }
}
