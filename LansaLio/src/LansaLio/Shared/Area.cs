/*
 * Holds a service area's JSON fields and converts it to and from JSON with Json.NET; DefaultLocale
 * picks the area's English locale from its locales list.
 */
namespace LansaLio.Shared
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    public class Area
    {
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Area FromJson(string json)
        {
            return JsonConvert.DeserializeObject<Area>(json);
        }

        /// <summary>
        /// Returns the last entry of locales that starts with "en", or "en" when none does; for
        /// ["fr","en-US","en-GB"] it gives "en-GB". Needs locales to be set.
        /// </summary>
        public string DefaultLocale
        {
            get
            {
                var result = "en";
                foreach (string locale in this.locales)
                {
                    if (locale.StartsWith("en"))
                    {
                        result = locale;
                    }
                }

                return result;
            }
        }

        public string geocoder_suffix { get; set; }
        public string timezone { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public int id { get; set; }

        public Account account { get; set; }
        public string bounds { get; set; }

        public List<string> locales { get; set; }
    }
}
