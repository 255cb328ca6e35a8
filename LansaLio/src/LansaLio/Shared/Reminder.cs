/*
 * Reads, creates, updates and deletes reminders through the reminders API, with Json.NET
 * serializing only members marked JsonProperty. Load clears Config.REMINDER_UPDATED_FLAG on a good
 * body and Update sets it after its PUT, so the flag is true from an update until the next
 * successful load. UpdateBody and CreateBody build request bodies from Place, Service and Zone
 * objects, sending only derived ids and dropping null values.
 */
namespace LansaLio.Shared
{
    using System;
    using System.Threading.Tasks;

    using Newtonsoft.Json;

    [JsonObject(MemberSerialization.OptIn)]
    public class Reminder
    {        
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("service")]
        public Service Service { get; set; }

        [JsonProperty("place_id")]
        public string PlaceId { get; set; }

        [JsonProperty("target")]
        public string Target { get; set; }

        [JsonProperty("disabled")]
        public bool Disabled { get; set; }

        [JsonProperty("pretty_delivery_offset")]
        public string PrettyTime { get; set; }

        public static async Task<Reminder> Load(string id, Http http)
        {
            var url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/reminders/" + id;

            var data = await http.Get(url);

            // A body that is empty or not a JSON object, such as a 404 page or a cancelled
            // request, gives null and leaves the flag unchanged.
            if (!string.IsNullOrEmpty(data) && data.StartsWith("{", StringComparison.InvariantCulture))
            {
                Config.REMINDER_UPDATED_FLAG = false;
                return JsonConvert.DeserializeObject<Reminder>(data);
            }

            return null;
        }

        /// <summary>
        /// ReadResponse throws for failure statuses other than 403 and 404, whose bodies also reach
        /// FromJson.
        /// </summary>
        public static async Task<Reminder> Create(CreateBody update, Http http)
        {
            var url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/reminders";
            return Reminder.FromJson(await http.Post(url, update.ToJson()));
        }

        public static Reminder FromJson(string json)
        {
            return JsonConvert.DeserializeObject<Reminder>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// reminder_id, when given, overrides this.Id in the URL; the flag is set only if Put did
        /// not throw.
        /// </summary>
        public async Task Update(UpdateBody update, Http http, string reminder_id=null)
        {
            string url;
            if (reminder_id != null) {
                url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/reminders/" + reminder_id;
            } else {
                url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/reminders/" + this.Id;   
            }

            await http.Put(url, update.ToJson());
            Config.REMINDER_UPDATED_FLAG = true;
        }

        /// <summary>
        /// Http.Delete logs its own failures, so nothing reaches the caller.
        /// </summary>
        public void Delete(Http http, string reminder_id)
        {
            var url = AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + "/api/reminders/" + reminder_id;

            http.Delete(url);
        }

        [JsonObject(MemberSerialization.OptIn)]
        public class UpdateBody
        {
            [JsonProperty("target")]
            public string Target { get; set; }

            /// <summary>
            /// Not serialized themselves; only the ids derived from them below are sent.
            /// </summary>
            public Place Place { get; set; }
            public Service Service { get; set; }
            public Zone Zone { get; set; }

            [JsonProperty("place_id")]
            public string PlaceId
            {
                get
                {
                    return Place?.Id;
                }
            }

            [JsonProperty("service_id")]
            public string ServiceId
            {
                get
                {
                    return Service?.id.ToString();
                }
            }

            [JsonProperty("zone_name")]
            public string ZoneName
            {
                get
                {
                    // zone_name is sent only when no found place is present but a zone is set.
                    if ((Place == null || !Place.Exists) && Zone != null) {
                        return Zone.name;
                    }
                    return null;
                }
            }

            [JsonProperty("locale")]
            public string Locale { get; set; }

            [JsonProperty("enabled")]
            public bool? Enabled { get; set; }

            /// <summary>
            /// Nulls are left out, so an unset Enabled or a missing Place omits that key entirely.
            /// </summary>
            public string ToJson()
            {
                var serializerSettings = new JsonSerializerSettings();
                serializerSettings.NullValueHandling = NullValueHandling.Ignore;

                return JsonConvert.SerializeObject(this, Formatting.None, serializerSettings);
            }
        }

        public class CreateBody : UpdateBody
        {
            [JsonProperty("delivery_offset")]
            public string Offset { get; set; }

            /// <summary>
            /// An int, so it is always sent, as 0 when unset.
            /// </summary>
            [JsonProperty("day_offset")]
            public int DayOffset { get; set; }

            [JsonProperty("time_of_day")]
            public string TimeOfDay { get; set; }
        }
    }
}
