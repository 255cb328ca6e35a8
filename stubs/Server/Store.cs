// Stand-in for the app's own backend data: reads data/*.json and computes places, events, pages, searches and field checks from it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;

namespace LansaLio.Server
{
    public sealed class Store
    {
        readonly string dir;
        readonly JsonArray services;
        readonly JsonObject places, strings;
        int lastId;

        // What the app sent and the server keeps (in memory, for the life of the server).
        public readonly List<JsonObject> Submissions = new();
        public readonly List<string> Logins = new();
        public readonly Dictionary<string, JsonObject> Reminders = new(), Clients = new(), Attachments = new();
        public readonly Dictionary<string, byte[]> Files = new();

        public Store(string dataDir)
        {
            dir = dataDir;
            services = Read("services.json").AsArray();
            places = Read("places.json").AsObject();
            strings = Read("strings.json").AsObject();
        }

        JsonNode Read(string file) => JsonNode.Parse(File.ReadAllText(Path.Combine(dir, file)));

        public string NextId(string prefix) => prefix + Interlocked.Increment(ref lastId);

        public static string S(JsonNode n) => n?.ToString();

        public IEnumerable<JsonObject> Services => services.Select(s => s.AsObject());

        /// <summary>A service by id, or an area's service by its kind ("waste").</summary>
        public JsonObject Service(string area, string id) => services.Select(s => s.AsObject())
            .FirstOrDefault(s => (S(s["id"]) == id || area != null && S(s["kind"]) == id) && (area == null || S(s["area"]["name"]) == area));

        public JsonObject Strings(string locale) =>
            (strings[locale] ?? strings[locale.Split('-')[0]] ?? new JsonObject()).AsObject();

        IEnumerable<JsonObject> Places => places["places"].AsArray().Select(p => p.AsObject());

        static string Code(string s) => (s ?? "").Replace(" ", "").ToUpperInvariant();

        public JsonObject PlaceById(string id) => Places.FirstOrDefault(p => S(p["id"]) == id);

        public JsonObject PlaceByParcel(string parcel) => Places.FirstOrDefault(p => S(p["parcel_id"]) == parcel);

        public JsonObject PlaceByQualifier(string q) => Places.FirstOrDefault(p => Code(S(p["postal_code"])) == q);

        static double Num(JsonNode n) => double.Parse(S(n), CultureInfo.InvariantCulture);

        static double Dist(JsonNode o, double lat, double lng) =>
            Math.Pow(Num(o["lat"]) - lat, 2) + Math.Pow((Num(o["lng"]) - lng) * Math.Cos(lat * Math.PI / 180), 2);

        /// <summary>The nearest place to a point inside its service area's bounds ("lat,lng|lat,lng"), else null.</summary>
        public JsonObject PlaceNear(double lat, double lng) => Places.Where(p =>
        {
            var b = S(Service(null, S(p["service_id"]))["area"]["bounds"]).Split('|', ',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            return lat >= Math.Min(b[0], b[2]) && lat <= Math.Max(b[0], b[2]) && lng >= Math.Min(b[1], b[3]) && lng <= Math.Max(b[1], b[3]);
        }).OrderBy(p => Dist(p, lat, lng)).FirstOrDefault();

        /// <summary>The next collections of a place: every week on its pickup day, with its flags.</summary>
        public List<JsonObject> Events(JsonObject p, int count)
        {
            var list = new List<JsonObject>();
            if (!Enum.TryParse(S(p["pickup_day"]), out DayOfWeek weekday))
                return list;
            var day = DateTime.Today;
            while (day.DayOfWeek != weekday)
                day = day.AddDays(1);
            for (var i = 0; i < count; i++, day = day.AddDays(7))
                list.Add(new JsonObject
                {
                    ["id"] = int.Parse(day.ToString("yyyyMMdd")),
                    ["day"] = day.ToString("yyyy-MM-dd"),
                    ["is_holiday"] = false,
                    ["flags"] = new JsonArray(p["flags"].AsArray().Select(f => places["flags"][S(f)].DeepClone()).ToArray())
                });
            return list;
        }

        public JsonObject PlaceJson(JsonObject p) => new()
        {
            ["place"] = new JsonObject { ["id"] = S(p["id"]), ["name"] = S(p["name"]), ["lat"] = S(p["lat"]), ["lng"] = S(p["lng"]) },
            ["service"] = Service(null, S(p["service_id"])).DeepClone(),
            ["zones"] = p["zones"].DeepClone(),
            ["next_event"] = Events(p, 1).FirstOrDefault()
        };

        /// <summary>Addresses containing q, and postal codes starting with it (as qualifiers).</summary>
        public JsonArray AddressSuggest(string q, string area)
        {
            var result = new JsonArray();
            if (q.Trim().Length == 0)
                return result;
            foreach (var p in Places.Where(p => S(p["name"]).Contains(q.Trim(), StringComparison.OrdinalIgnoreCase)))
                result.Add(new JsonObject { ["place_id"] = S(p["id"]), ["name"] = S(p["name"]), ["parcel_id"] = S(p["parcel_id"]), ["area_name"] = area, ["type"] = "Usual" });
            if (Code(q).Length >= 3)
                foreach (var pc in Places.Select(p => S(p["postal_code"])).Distinct().Where(pc => Code(pc).StartsWith(Code(q))))
                    result.Add(new JsonObject { ["name"] = pc, ["qualifier_id"] = Code(pc), ["area_name"] = area, ["type"] = "Usual" });
            return result;
        }

        public IEnumerable<(string Name, JsonObject Page)> AllPages() =>
            Directory.GetFiles(Path.Combine(dir, "pages"), "*.json")
                .Select(f => Path.GetFileNameWithoutExtension(f)).Where(n => !n.Contains('.'))
                .Select(n => (n, Page(n, "", null)));

        /// <summary>A page by name, in the locale's own file if there is one; {{key}} takes the value of data[key].</summary>
        public JsonObject Page(string name, string locale, JsonObject data)
        {
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains(".."))
                return null;
            var file = Path.Combine(dir, "pages", name + "." + locale + ".json");
            if (!File.Exists(file))
                file = Path.Combine(dir, "pages", name + ".json");
            if (!File.Exists(file))
                return null;
            var text = File.ReadAllText(file);
            foreach (var pair in data ?? new JsonObject())
                text = text.Replace("{{" + pair.Key + "}}", JsonSerializer.Serialize(S(pair.Value) ?? "")[1..^1]);
            return JsonNode.Parse(text).AsObject();
        }

        /// <summary>Pages of a set whose title or one of whose synonyms contains the search text.</summary>
        public JsonArray PageSuggest(string q, string set)
        {
            var result = new JsonArray();
            if (string.IsNullOrWhiteSpace(q))
                return result;
            foreach (var (name, page) in AllPages().Where(x => x.Page["set"] != null && (string.IsNullOrEmpty(set) || S(x.Page["set"]) == set)))
            {
                var title = S(page["caption"]);
                var synonym = page["synonyms"]?.AsArray().Select(S).FirstOrDefault(s => s.Contains(q, StringComparison.OrdinalIgnoreCase));
                if (title.Contains(q, StringComparison.OrdinalIgnoreCase) || synonym != null)
                    result.Add(new JsonObject { ["title"] = title, ["id"] = name, ["synonym"] = title.Contains(q, StringComparison.OrdinalIgnoreCase) ? null : synonym });
            }
            return result;
        }

        public (string Name, JsonObject Page) FormFor(string url) => AllPages().FirstOrDefault(x =>
            S(x.Page["opts"]?["url"]) == url || Rows(x.Page).Any(r => S(r["url"]) == url));

        static IEnumerable<JsonObject> Rows(JsonObject page) =>
            page["sections"].AsArray().SelectMany(s => s["rows"].AsArray()).Select(r => r.AsObject());

        /// <summary>The page's own field rules (required, email, pattern) against the data; the first failure's message, or null.</summary>
        public static string Check(JsonObject page, JsonObject data)
        {
            foreach (var row in Rows(page).Where(r => r["field"] != null && S(r["input_type"]) != "options"))
            {
                var value = S(data?[S(row["field"])]);
                var label = S(row["label"]) ?? S(row["field"]);
                if (string.IsNullOrWhiteSpace(value))
                {
                    if (row["required"]?.GetValue<bool>() == true)
                        return S(row["missing_message"]) ?? S(row["title"]) ?? "Enter a value for " + label;
                    continue;
                }
                if (S(row["input_type"]) == "email" && !Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                    return "Enter a valid email address";
                if (row["pattern"] != null && !Regex.IsMatch(value, S(row["pattern"])))
                    return S(row["title"]) ?? "Enter a valid value for " + label;
            }
            return null;
        }

        public JsonArray Points(double lat, double lng, int limit) => new(places["depots"].AsArray()
            .OrderBy(d => Dist(d, lat, lng)).Take(limit).Select(d => (JsonNode)new JsonObject
            {
                ["lat"] = S(d["lat"]), ["lng"] = S(d["lng"]), ["label"] = S(d["name"]), ["actions_label"] = S(d["address"]),
                ["data"] = new JsonObject { ["label"] = S(d["address"]) },
                ["actions"] = new JsonArray(new JsonObject { ["label"] = "Details", ["page"] = S(d["page"]) })
            }).ToArray());
    }
}
