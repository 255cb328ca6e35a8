// Stand-in for the app's own backend API and the S3 upload it hands out: every answer is computed from data/*.json and the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using static LansaLio.Server.Store;

namespace LansaLio.Server
{
    /// <summary>
    /// What Start returns: the running app (to wait on or stop), the address it actually listens
    /// on, and the one store that all handlers share.
    /// </summary>
    public sealed record Started(WebApplication App, string BaseUrl, Store Store);

    /// <summary>
    /// Runs the API in-process or as its own program. Start builds the host, gives the app and
    /// store to SignIn, maps this class's routes, starts listening, and only then gives SignIn the
    /// bound address.
    /// </summary>
    public static class Backend
    {
        /// <summary>
        /// The bucket and region are written into every attachment record. The bucket is also the
        /// first segment of the S3 upload route, so the two must change together.
        /// </summary>
        public const string Bucket = "lansalio-attachments", Region = "ca-central-1";

        /// <summary>Port: the first argument, else LANSALIO_SERVER_PORT, else 5080; 0 takes a free port.</summary>
        public static void Main(string[] args)
        {
            // An argument wins over the environment variable. A value that is not a number makes
            // int.Parse throw before anything starts.
            var port = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("LANSALIO_SERVER_PORT") ?? "5080";
            var started = Start(int.Parse(port));
            Console.WriteLine("LansaLio server stand-in listening on " + started.BaseUrl);
            // Blocks until the host is told to shut down, for example by Ctrl+C.
            started.App.WaitForShutdown();
        }

        /// <summary>Starts the API on 127.0.0.1 (port 0: a free one) and gives the app, its base URL and its store.</summary>
        public static Started Start(int port)
        {
            // Clearing the logging providers keeps per-request logs out of the console.
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            // Loopback only. With port 0 the system picks a free port at start.
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();
            // Data is read from a data folder beside the binaries, not from the working directory.
            var store = new Store(Path.Combine(AppContext.BaseDirectory, "data"));
            SignIn.Map(app, store);
            Map(app, store);
            // Start does not block, so a caller such as the app host can keep running in the same
            // process.
            app.Start();
            // This is read after Start because, with port 0, only the started server knows the
            // port it bound. Before Start the address would still end in :0.
            SignIn.UseBase(store, app.Urls.First());
            return new Started(app, app.Urls.First(), store);
        }

        /// <summary>
        /// Every JSON answer passes through here: the node serialized as UTF-8 text with the given
        /// status, 200 by default.
        /// </summary>
        static IResult Json(JsonNode node, int status = 200) => Results.Text(node.ToJsonString(), "application/json", Encoding.UTF8, status);

        /// <summary>
        /// Errors the app reads as JSON. For example, Msg(404, "No client x") gives status 404 and
        /// the body {"msg":"No client x"}.
        /// </summary>
        static IResult Msg(int status, string msg) => Json(new JsonObject { ["msg"] = msg }, status);

        // Where the app reads only a body that starts with "{" (service, strings, reminders), "not there" is a plain error page.
        static IResult NotFound(string what) => Results.Text("Not Found: " + what, "text/plain", Encoding.UTF8, 404);

        /// <summary>
        /// Gives null instead of throwing when the body is empty, is not JSON, or is JSON but not
        /// an object (an array, or the literal null). Callers then answer 400 or treat every field
        /// as absent.
        /// </summary>
        static async Task<JsonObject> Body(HttpRequest r)
        {
            try { return JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync()) as JsonObject; }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Parses "lat,lng" with the invariant culture, so "45.4,-75.7" gives [45.4, -75.7] in any
        /// locale. Null stays null, a part that is not a number throws, and a string without a
        /// comma gives one element.
        /// </summary>
        static double[] LatLng(string s) => s?.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// Every write to the store's dictionaries and lists in these handlers happens inside lock
        /// (st), because requests run concurrently on one shared store.
        /// </summary>
        static void Map(WebApplication app, Store st)
        {
            // The route template for per-service routes. Its {area} and {svc} values bind to
            // handler parameters of the same names.
            const string svcPath = "/api/areas/{area}/services/{svc}";

            // The service, its texts, the own address lookup.
            app.MapGet(svcPath + ".json", (string area, string svc) =>
                st.Service(area, svc) is { } s ? Json(s) : NotFound($"service {svc} of {area}"));
            // The locale is not checked against the service. Once the service exists, the texts
            // are whatever st.Strings gives for that locale.
            app.MapGet(svcPath + "/strings/{locale}", (string area, string svc, string locale) =>
                st.Service(area, svc) == null ? NotFound($"service {svc} of {area}") : Json(st.Strings(locale)));
            // A missing q comes through as an empty string, not null.
            app.MapGet(svcPath + "/address-suggest", (HttpRequest r, string area, string svc) =>
                st.Service(area, svc) == null ? NotFound($"service {svc} of {area}") : Json(st.AddressSuggest(r.Query["q"].ToString(), area)));

            // A place by id, by parcel, or the nearest one to a point.
            app.MapGet("/api/places/{id}/services/{svc}", (string id, string svc) =>
                st.PlaceById(id) is { } p && S(p["service_id"]) == svc ? Json(st.PlaceJson(p)) : Msg(404, $"No place {id} for service {svc}"));
            // A parcel is found whatever service asks: the place comes with its own service.
            app.MapGet("/api/places", (HttpRequest r) =>
                st.PlaceByParcel(r.Query["parcel_id"]) is { } p ? Json(st.PlaceJson(p))
                    : Msg(404, $"No place with parcel {r.Query["parcel_id"]}"));
            // The point segment is "lat,lng", optionally followed by .json.
            app.MapGet("/api/lookup/{point}", (string point) =>
            {
                // Replace strips ".json" wherever it occurs, so "45.42,-75.69.json" gives 45.42
                // and -75.69.
                var ll = LatLng(point.Replace(".json", ""));
                // When st.PlaceNear gives null, the answer is 404 naming the parsed coordinates.
                return st.PlaceNear(ll[0], ll[1]) is { } p ? Json(st.PlaceJson(p)) : Msg(404, $"No service at {ll[0]},{ll[1]}");
            });

            // Pages ("name" or "name:{json}") and their validation.
            app.MapGet(svcPath + "/pages/{loc}/{**rest}", (HttpRequest r, string loc, string rest) =>
            {
                // ASP.NET Core leaves %2F undecoded in the path, so encoded slashes are turned
                // back into "/" before the /validate and .json suffixes are read.
                rest = rest.Replace("%2F", "/").Replace("%2f", "/");
                // Validation only checks: nothing is stored. The page supplies the rules and the
                // data query supplies the values.
                if (rest.EndsWith("/validate"))
                {
                    // The page is loaded without arguments, since only its rules are needed.
                    var form = st.Page(rest[..^"/validate".Length], loc, null);
                    if (form == null)
                        return Msg(404, "No page " + rest);
                    JsonObject data;
                    // A missing data query is an empty string, which JsonNode.Parse rejects, so
                    // that case also answers 400. JSON that is not an object reaches Check as
                    // null.
                    try { data = JsonNode.Parse(r.Query["data"].ToString()) as JsonObject; }
                    catch (Exception) { return Msg(400, "data is not JSON"); }
                    // Check gives null when the data passes, otherwise the message. The answer is
                    // 200 either way, with success false and error_message set on failure.
                    var error = Check(form, data);
                    return Json(new JsonObject { ["success"] = error == null, ["error_message"] = error });
                }
                // The id is rest without .json. After the first colon comes its JSON arguments, so
                // "place:{"id":"7"}.json" gives name "place" and args {"id":"7"}.
                var id = rest.EndsWith(".json") ? rest[..^5] : rest;
                var colon = id.IndexOf(':');
                var name = colon < 0 ? id : id[..colon];
                // Malformed JSON after the colon throws here. JSON that is not an object gives
                // null args, the same as having no colon.
                var args = colon < 0 ? null : JsonNode.Parse(id[(colon + 1)..]) as JsonObject;
                var page = st.Page(name, loc, args);
                // An unknown page falls back to app__404 with msg set, and that msg also makes the
                // answer's status 404 at the end.
                if (page == null)
                {
                    page = st.Page("app__404", loc, null);
                    page["msg"] = $"No page {name}";
                }
                // ??= fills these only when missing, so a page's own id, name or type wins over
                // the requested name.
                page["id"] ??= name;
                page["page_name"] ??= name;
                page["page_type"] ??= "";
                // Arguments replace any data the page already carries, as a copy.
                if (args != null)
                    page["data"] = args.DeepClone();
                // Like page_type, every page carries its data (the app's radio rows write into it).
                page["data"] ??= new JsonObject();
                // A page without sections throws here. rows is a lazy query, so each loop below
                // walks the sections as they are at that moment, including any inserted after this
                // line.
                var sections = page["sections"].AsArray();
                var rows = sections.SelectMany(x => x["rows"].AsArray());
                // A list of requests: what was sent from this page, newest last.
                foreach (var row in rows.Where(x => S(x["type"]) == "view-process-requests"))
                    lock (st)
                        row["requests"] = new JsonArray(st.Submissions.Where(x => S(x["page"]) == name).Select(x => (JsonNode)new JsonObject
                        {
                            // Each request is named by the label of the select option its
                            // name_field value chose (see Option), else by that value. Every
                            // request shows as Received.
                            ["name"] = Option(page, S(row["name_field"]), S(x["data"][S(row["name_field"]) ?? ""])), ["status"] = "Received", ["status_class"] = "open",
                            ["status_icon"] = "fa-clock-o", ["date"] = S(x["date"]), ["date_type"] = "Requested"
                        }).ToArray());
                // A missing X-LansaLio-Place header comes through as an empty string, which
                // Calendar then looks up as a place id.
                if (name == "place_calendar")
                    sections.Insert(0, Calendar(st, r.Headers["X-LansaLio-Place"].ToString()));
                // A date row takes the next collection days of the place (X-LansaLio-Place).
                foreach (var row in rows.Where(x => S(x["input_type"]) == "date"))
                    row["enabled_dates"] = new JsonArray((st.PlaceById(r.Headers["X-LansaLio-Place"]) is { } at ? st.Events(at, 4) : new())
                        .Select(e => (JsonNode)new JsonObject { ["event_id"] = S(e["id"]), ["date"] = S(e["day"]) }).ToArray());
                // The reminder settings: the day, time and on/off of the reminder this install (X-App-Instance) registered last; with none, the page's own.
                if (name == "app_notifications")
                    lock (st)
                        if (st.Reminders.Values.Where(x => S(x["instance"]) == r.Headers["X-App-Instance"]).MaxBy(x => int.Parse(S(x["id"])["rem-".Length..])) is { } rem)
                            foreach (var row in rows)
                                if (S(row["field"]) == "enabled")
                                    row["checked"] = rem["disabled"].GetValue<bool>() ? "0" : "1";
                                else if (S(row["field"]) is "day_offset" or "time_of_day" && rem[S(row["field"])] != null)
                                    row["value"] = S(rem[S(row["field"])]);
                // Search results are inserted as the first section: the q and set arguments go to
                // PageSuggest, and each match becomes a row linking to its page. With no match, a
                // single html row says so.
                if (name == "wizard_results")
                {
                    var found = st.PageSuggest(S(args?["q"]), S(args?["set"])).Select(x => (JsonNode)new JsonObject
                        { ["type"] = "page", ["label"] = S(x["title"]), ["page"] = S(x["id"]) }).ToArray();
                    sections.Insert(0, new JsonObject
                    {
                        ["title"] = $"Results for \"{S(args?["q"])}\"",
                        ["rows"] = found.Length > 0 ? new JsonArray(found)
                            : new JsonArray(new JsonObject { ["type"] = "html", ["html"] = "<p>No item matches your search.</p>" })
                    });
                }
                // The fallback page, which always has msg set, answers 404 but still sends the
                // full page as the body.
                return Json(page, S(page["msg"]) == null ? 200 : 404);
            });

            // Page suggestions from titles and synonyms.
            app.MapGet(svcPath + "/pages", (HttpRequest r) => Json(st.PageSuggest(r.Query["suggest"], r.Query["set"])));

            // Attachment records, the S3 upload they point at, and marking them uploaded.
            app.MapPost(svcPath + "/feedback/attachments", async (HttpRequest r, string area, string svc) =>
            {
                // Without a JSON body every field is missing, and the request falls into the 400
                // below. A filesize that is not a JSON number throws on GetValue.
                var b = await Body(r);
                var size = b?["filesize"]?.GetValue<int>() ?? 0;
                // The size must be from 1 byte up to 10 << 20 = 10,485,760 bytes.
                if (string.IsNullOrEmpty(S(b?["filename"])) || S(b["filetype"]) != "image" || size <= 0 || size > 10 << 20)
                    return Msg(400, "An image file of up to 10 MB is required");
                // The record points at its own S3 key, feedback/{area}/{svc}/{uuid}/{filename},
                // which the upload route stores under. The credentials are random hex, and no
                // route here checks them.
                var uuid = Guid.NewGuid().ToString();
                var rec = new JsonObject
                {
                    ["uuid"] = uuid, ["s3_bucket"] = Bucket, ["s3_region"] = Region,
                    ["s3_path"] = $"feedback/{area}/{svc}/{uuid}/{S(b["filename"])}",
                    ["s3_creds"] = new JsonObject { ["accessKeyId"] = "ASIA" + Key(8), ["secretAccessKey"] = Key(20), ["sessionToken"] = Key(32) },
                    ["filesize"] = size, ["uploaded"] = false
                };
                // The record is kept with uploaded false until the PUT below confirms the file
                // arrived.
                lock (st) st.Attachments[uuid] = rec;
                return Json(rec);
            });
            // Confirming is refused with 409 until the S3 route holds a file at the record's
            // s3_path, so the upload must come first. A body that is missing or not JSON, or a
            // missing or false uploaded field, sets uploaded to false.
            app.MapPut(svcPath + "/feedback/attachment/{uuid}", async (HttpRequest r, string uuid) =>
            {
                var b = await Body(r);
                lock (st)
                {
                    if (!st.Attachments.TryGetValue(uuid, out var rec))
                        return Msg(404, "No attachment " + uuid);
                    if (b?["uploaded"]?.GetValue<bool>() == true && !st.Files.ContainsKey(S(rec["s3_path"])))
                        return Msg(409, "The file of attachment " + uuid + " has not been uploaded");
                    rec["uploaded"] = b?["uploaded"]?.GetValue<bool>() == true;
                    // The value is cloned because a JsonNode that already belongs to rec cannot be
                    // added to a second parent.
                    return Json(new JsonObject { ["uuid"] = uuid, ["uploaded"] = rec["uploaded"].DeepClone(), ["status"] = "ok" });
                }
            });
            // Stands in for S3's PUT object on a path-style URL. The key after the bucket segment
            // is what attachment records carry as s3_path.
            app.MapPut("/" + Bucket + "/{**key}", async (HttpContext c, string key) =>
            {
                var mem = new MemoryStream();
                await c.Request.Body.CopyToAsync(mem);
                // Streaming SDK uploads wrap the body in aws-chunked framing, flagged by a
                // STREAMING- content hash or an aws-chunked Content-Encoding. That framing is
                // removed so the stored bytes are the file itself.
                var bytes = c.Request.Headers["x-amz-content-sha256"].ToString().StartsWith("STREAMING-")
                    || c.Request.Headers.ContentEncoding.ToString().Contains("aws-chunked") ? Unchunk(mem.ToArray()) : mem.ToArray();
                lock (st) st.Files[key] = bytes;
                // The ETag is the quoted lowercase hex MD5 of the stored bytes, as S3 gives for a
                // single-part upload.
                c.Response.Headers.ETag = "\"" + Convert.ToHexStringLower(MD5.HashData(bytes)) + "\"";
                return Results.Ok();
            });

            // Logins metric; map points nearest the device.
            app.MapPost("/api/metrics/{area}/services/{svc}/logins", async (HttpRequest r) =>
            {
                // Only form-encoded posts are counted. A JSON body gets 400.
                if (!r.HasFormContentType)
                    return Msg(400, "Form data expected");
                var form = await r.ReadFormAsync();
                // Each login is added as it comes, so repeats count again.
                lock (st) st.Logins.Add(form["place_id"]);
                return Json(new JsonObject { ["ok"] = true });
            });
            app.MapGet(svcPath + "/points", (HttpRequest r) =>
            {
                // Without an X-Device-Location header, points are asked for around 45.45,-75.7.
                var at = LatLng(r.Headers["X-Device-Location"].FirstOrDefault()) ?? new[] { 45.45, -75.7 };
                // The limit defaults to 10 when absent or not an integer. Zero or negative values
                // pass through unchanged.
                var limit = int.TryParse(r.Query["limit"], out var n) ? n : 10;
                return Json(new JsonObject { ["type"] = "map", ["points"] = st.Points(at[0], at[1], limit) });
            });

            // Reminders, kept in memory.
            app.MapPost("/api/reminders", async (HttpRequest r) =>
            {
                var b = await Body(r);
                // A missing or non-JSON body fails here too, as having no target.
                if (string.IsNullOrEmpty(S(b?["target"])))
                    return Msg(400, "target is required");
                // The service is looked up by service_id alone, with no area.
                if (st.Service(null, S(b["service_id"])) == null)
                    return Msg(400, "Unknown service " + S(b["service_id"]));
                // With a place_id, that place must exist even if zone_name is also sent. Without a
                // place_id, a zone_name must be present.
                if (b["place_id"] != null ? st.PlaceById(S(b["place_id"])) == null : b["zone_name"] == null)
                    return Msg(400, "A known place or a zone is required");
                // The number after "rem-" is what the notifications page compares to find an
                // install's latest reminder, so ids must keep this form.
                b["id"] = st.NextId("rem-");
                // Records the registering install. This is empty when the X-App-Instance header is
                // missing.
                b["instance"] = r.Headers["X-App-Instance"].ToString();
                // enabled is stored inverted as disabled. Only an explicit false disables; a
                // missing value or true leaves the reminder on, and a value that is not a boolean
                // throws.
                b["disabled"] = b["enabled"]?.GetValue<bool>() == false;
                b.Remove("enabled");
                lock (st) st.Reminders[S(b["id"])] = b;
                // The answer is a copy enriched by Reminder, not the stored object itself.
                return Json(Reminder(st, b));
            });
            app.MapGet("/api/reminders/{id}", (string id) =>
                FindReminder(st, id) is { } rem ? Json(Reminder(st, rem)) : NotFound("reminder " + id));
            app.MapPut("/api/reminders/{id}", async (HttpRequest r, string id) =>
            {
                // A body that is not JSON is refused before the reminder is even looked up.
                var b = await Body(r);
                if (b == null)
                    return Msg(400, "The reminder update is not JSON");
                lock (st)
                {
                    if (FindReminder(st, id) is not { } rem)
                        return NotFound("reminder " + id);
                    // Only these four fields can change, and each is set only when sent.
                    // service_id and the schedule fields keep their values.
                    foreach (var key in new[] { "target", "place_id", "zone_name", "locale" }.Where(k => b[k] != null))
                        rem[key] = S(b[key]);
                    // The flag is inverted here just as on create. Leaving enabled out keeps the
                    // current state.
                    if (b["enabled"] != null)
                        rem["disabled"] = !b["enabled"].GetValue<bool>();
                    // The updating install becomes the owner, which changes which reminder the
                    // notifications page shows to each install.
                    rem["instance"] = r.Headers["X-App-Instance"].ToString();
                    return Json(Reminder(st, rem));
                }
            });
            // Deletion needs the exact id, unlike GET and PUT, which also accept a target.
            app.MapDelete("/api/reminders/{id}", (string id) =>
            {
                lock (st) return st.Reminders.Remove(id) ? Results.NoContent() : NotFound("reminder " + id);
            });

            // The client record of an app instance.
            const string clientPath = "/api/services/{svc}/clients/{id}";
            app.MapGet(clientPath, (string id) =>
            {
                // A client exists only once a PUT has created it.
                lock (st) return st.Clients.TryGetValue(id, out var c) ? Json(c) : Msg(404, "No client " + id);
            });
            // The first PUT creates the record with unique_id and service_id. Every PUT then
            // copies the body's top-level fields over it, so a field sent as null is stored as
            // null rather than removed, and the body can overwrite unique_id itself.
            app.MapPut(clientPath, async (HttpRequest r, string svc, string id) =>
            {
                var b = await Body(r);
                if (b == null)
                    return Msg(400, "The client data is not JSON");
                lock (st)
                {
                    if (!st.Clients.TryGetValue(id, out var c))
                        st.Clients[id] = c = new JsonObject { ["unique_id"] = id, ["service_id"] = svc };
                    foreach (var pair in b)
                        c[pair.Key] = pair.Value?.DeepClone();
                }
                // Answered in plain text, not JSON.
                return Results.Text("200 OK", "text/plain");
            });
            app.MapDelete(clientPath, (string id) =>
            {
                lock (st) return st.Clients.Remove(id) ? Results.NoContent() : Msg(404, "No client " + id);
            });

            // A form's POST/PUT/DELETE to its url: checked by the page's rules, stored, answered with what comes next.
            app.MapMethods("/{**path}", new[] { "POST", "PUT", "DELETE" }, async (HttpRequest r) =>
            {
                // A null page from st.FormFor means no form posts to this path.
                var (name, page) = st.FormFor(r.Path.Value);
                if (page == null)
                    return Msg(404, "No form at " + r.Path.Value);
                // DELETE carries no body: it is stored as an empty object and skips the rules.
                var data = r.Method == "DELETE" ? new JsonObject() : await Body(r);
                if (data == null)
                    return Msg(400, "The form data is not JSON");
                // Failed rules answer 422 with Check's message, before anything is stored.
                if (r.Method != "DELETE" && Check(page, data) is { } error)
                    return Msg(422, error);
                // Each submission gets a new S- id and the page's opts.next_page. A page with no
                // opts throws here.
                var answer = new JsonObject { ["id"] = st.NextId("S-"), ["next_page"] = S(page["opts"]["next_page"]) };
                // A parcel_id that matches a known place adds that place's id to the answer.
                if (st.PlaceByParcel(S(data["parcel_id"])) is { } place)
                    answer["place_id"] = S(place["id"]);
                lock (st)
                {
                    // The stored submission keeps a copy of the data, the day in the form "Mar 5",
                    // and the device location. The page route lists these by page name in
                    // view-process-requests rows.
                    st.Submissions.Add(new JsonObject { ["id"] = S(answer["id"]), ["page"] = name, ["method"] = r.Method, ["data"] = data.DeepClone(),
                        ["date"] = DateTime.Today.ToString("MMM d", CultureInfo.InvariantCulture), ["device_location"] = r.Headers["X-Device-Location"].FirstOrDefault() });
                    // A reminder settings form (include_info sends "Reminder") also sets that reminder.
                    if (data["Reminder"] != null && st.Reminders.TryGetValue(S(data["Reminder"]), out var rem))
                    {
                        // Only a Reminder value that names an existing reminder id changes
                        // anything. An unknown id is ignored without error.
                        foreach (var key in new[] { "day_offset", "time_of_day" }.Where(k => data[k] != null))
                            rem[key] = S(data[key]);
                        // Form values are strings: "1" or "true", in any case, mean enabled, and
                        // any other value disables.
                        if (data["enabled"] != null)
                            rem["disabled"] = !new[] { "1", "true" }.Contains(S(data["enabled"]).ToLowerInvariant());
                    }
                }
                return Json(answer);
            });
        }

        /// <summary>The label of a select row's option with that value, else the value.</summary>
        static string Option(JsonObject page, string field, string value) =>
            page["sections"].AsArray().SelectMany(x => x["rows"].AsArray()).Where(r => S(r["field"]) == field && r["options"] != null)
                .SelectMany(r => r["options"].AsArray()).Where(o => S(o[0]) == value).Select(o => S(o[1])).FirstOrDefault() ?? value;

        /// <summary>
        /// Makes random hex in upper case, two characters per byte, so Key(8) gives 16 characters.
        /// </summary>
        static string Key(int bytes) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes));

        /// <summary>The body of an aws-chunked upload: "hex-size;chunk-signature=...\r\n" + bytes + "\r\n", up to a 0 chunk.</summary>
        static byte[] Unchunk(byte[] body)
        {
            var result = new MemoryStream();
            for (var i = 0; i < body.Length;)
            {
                // A chunk header runs up to the next newline.
                var end = Array.IndexOf(body, (byte)'\n', i);
                // Trim drops the \r before the newline, and the hex size comes before the first
                // ";", so "400;chunk-signature=..." gives 1024.
                var size = Convert.ToInt32(Encoding.ASCII.GetString(body, i, end - i).Split(';')[0].Trim(), 16);
                // A zero-size chunk ends the body. Anything after it, such as trailing headers, is
                // ignored.
                if (size == 0)
                    break;
                // The data is the size bytes right after the header's newline.
                result.Write(body, end + 1, size);
                // Skips the data and its trailing \r\n. For a 1024-byte chunk whose header ends at
                // index 90, the next header starts at 90 + 1 + 1024 + 2 = 1117.
                i = end + 1 + size + 2;
            }
            return result.ToArray();
        }

        static JsonObject FindReminder(Store st, string id)
        {
            // Tries the id first, then the first reminder whose target equals the value, so GET
            // and PUT also accept a target.
            lock (st) return st.Reminders.GetValueOrDefault(id) ?? st.Reminders.Values.FirstOrDefault(r => S(r["target"]) == id);
        }

        static JsonObject Reminder(Store st, JsonObject rem)
        {
            // Works on a copy, so the stored reminder never gains the service or the pretty text.
            var answer = rem.DeepClone().AsObject();
            answer["service"] = st.Service(null, S(rem["service_id"])).DeepClone();
            // day_offset "0" reads "Same day" and "-1" reads "1 day before". Any other value has
            // its minus trimmed, so "-3" reads "3 days before".
            var day = S(rem["day_offset"]) switch { null => null, "0" => "Same day", "-1" => "1 day before", var d => d.TrimStart('-') + " days before" };
            // With a day_offset, the time is added, defaulting to 18:00, so "-1" and "7:30" give
            // "1 day before at 07:30". Without one, delivery_offset is shown as stored.
            answer["pretty_delivery_offset"] = day == null ? S(rem["delivery_offset"]) : $"{day} at {TimeSpan.Parse(S(rem["time_of_day"]) ?? "18:00"):hh\\:mm}";
            return answer;
        }

        /// <summary>The first section of place_calendar: the next collections of the place the X-LansaLio-Place header names.</summary>
        static JsonObject Calendar(Store st, string header)
        {
            // A header "qualifier.X:..." looks the place up by X, the text before the first colon.
            // Any other header is taken as a place id.
            var place = header.StartsWith("qualifier.") ? st.PlaceByQualifier(header["qualifier.".Length..].Split(':')[0]) : st.PlaceById(header);
            var rows = new JsonArray();
            // With no place, a single row starts the search. Otherwise each of the next 4 events
            // from st.Events becomes an html row: the weekday, month name and day in bold, then
            // the event's flag titles joined by commas.
            if (place == null)
                rows.Add(new JsonObject { ["type"] = "controller", ["controller"] = "search", ["label"] = "Find your collection days" });
            else
                foreach (var e in st.Events(place, 4))
                    rows.Add(new JsonObject
                    {
                        ["type"] = "html",
                        ["html"] = $"<b>{DateTime.Parse(S(e["day"]), CultureInfo.InvariantCulture).ToString("dddd, MMMM d", CultureInfo.InvariantCulture)}</b><br/>"
                            + string.Join(", ", e["flags"].AsArray().Select(f => S(f["title"])))
                    });
            // A known place with no upcoming events shows its first zone's English description,
            // else a fixed text.
            if (place != null && rows.Count == 0)
                rows.Add(new JsonObject { ["type"] = "html", ["html"] = S(place["zones"][0]["description"]["en"]) ?? "No curbside collection." });
            // Titled with the place's name, or with a general title when no known place was named.
            return new JsonObject { ["title"] = place == null ? "Upcoming collections" : S(place["name"]), ["rows"] = rows };
        }
    }
}
