/*
 * Holds one area's settings as a record that Newtonsoft maps to and from JSON by property name,
 * with ToJson and FromJson converting the whole object.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Newtonsoft.Json;
using LansaLio.TextUtils;

namespace Lansalio.App {
    public class Area {
        public Area()
        {
        }

        public string geocoder_suffix { get; set; }
        public string timezone { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public int id { get; set; }
        public bool has_app { get; set; }
        public List<string> locales { get; set; }
        /// <summary>
        /// Scans every entry and keeps the last match, so ["fr","en-GB","en-US"] gives "en-US" and
        /// ["fr"] falls back to "en"; locales must be set before this is read.
        /// </summary>
        public string DefaultLocale {
            get {
                // Get the last English locale, or "en" if there is none
                string loc = "en";
                foreach (var locale in locales) {
                    if (locale.StartsWith("en")) {
                        loc = locale;
                    }
                }
                return loc;
            }
        }
        /// <summary>
        /// Newtonsoft writes every public readable property, so the output also carries the
        /// computed DefaultLocale value.
        /// </summary>
        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static Area FromJson(string json) {
            return JsonConvert.DeserializeObject<Area>(json);
        }
    }
}
