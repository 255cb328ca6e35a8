/*
 * Models a server-defined page of sections and rows, loads it as JSON from the page API, and
 * submits its form. Load builds the URL with PageUrl, fetches it through config.Http with a
 * per-locale cache name, and deserializes it; the sections setter then indexes each row.
 * PerformAction gathers row values into data, validates them, merges extra fields, optionally
 * checks them with the server, and sends the request. It reports navigation by throwing
 * NextPageException. ToJson first copies getter values into the rows, so the serialized page keeps
 * what the user entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LansaLio.TextUtils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;
using System.Net.Mail;

namespace Lansalio.App
{
        public class Page
        {
                public Page()
                {
                }

                /// <summary>
                /// Sent as the api_version query parameter on every URL built by PageUrl.
                /// </summary>
                static string API_VERSION = "7";

                /// <summary>
                /// Backing list for sections; the setter refills this same list instance rather
                /// than replacing it.
                /// </summary>
                private List<PageSection> _sections = new List<PageSection>();
                public string caption { get; set; }
                public string page_name { get; set; }
                public string content { get; set; }
                public Dictionary<string, string> data { get; set; }
                /// <summary>
                /// Copied into data first when submitting, so a row field, opts field or payload
                /// with the same key overrides it.
                /// </summary>
                public Dictionary<string, string> extra_params { get; set; }
                public PageOptions opts { get; set; }
                public List<PageSection> sections {
                        get {
                                return _sections;
                        }
                        // Drops sections that have no rows and stamps each kept row with its own
                        // position and its section's position among the kept sections. Example: A
                        // (2 rows), B (0 rows), C (1 row) keeps A and C. A's rows get
                        // section_index 0 with row_index 0 and 1, and C's row gets section_index
                        // 1, row_index 0. A null value leaves the page with no sections.
                        set {
                                _sections.Clear();
                                if (value == null)
                                        return;
                                foreach (var section in value) {
                                        if (section.rows.Count == 0)
                                                continue;
                                        for (int i = 0; i < section.rows.Count; i++) {
                                                section.rows[i].row_index = i;
                                                // _sections.Count is read before the Add below, so
                                                // it equals this section's final index.
                                                section.rows[i].section_index = _sections.Count;
                                        }
                                        _sections.Add(section);
                                }
                        }
                }

                // a page may have no inputs at all, returning false for
                // simple lists or forms (e.g.: a calendar page)
                public bool HasInputs {
                        get {
                                foreach (var section in sections) {
                                        foreach (var row in section.rows) {
                                                if (row.type == PageRowType.Input ||
                                                    row.type == PageRowType.Search)
                                                        return true;
                                        }
                                }
                                return false;
                        }
                }

                /// <summary>
                /// Returns null when no service is configured or the fetch yields nothing. Ids
                /// containing ':{' are passed a null cache name. Other ids get a name built from
                /// the id and the first locale, e.g. id 'home' with locale 'en' gives
                /// 'page-home.en.json'.
                /// </summary>
                public static async Task<Page> Load(string id, Config config)
                {
                        if (config.Service == null)
                                return null;

                        string cache_name = null;
                        Match token = Regex.Match(id, ":{");
                        if (!token.Success)
                                cache_name = String.Format("page-{0}.{1}.json", id, config.Locales[0]);

                        string url = PageUrl(id + ".json", config);
                        var json = await config.Http.Get(url, cache_name);
                        if (String.IsNullOrEmpty(json))
                                return null;

                        return JsonConvert.DeserializeObject<Page>(json);
                }

                /// <summary>
                /// Builds the page API URL from the service's area name, the service id and the
                /// first locale, with basename as the last path segment. The query always gets
                /// api_version, and extra_args are applied after it, so they can overwrite it.
                /// Example: basename 'home.json' with no extra args ends in
                /// '/pages/&lt;locale&gt;/home.json?api_version=7'. The collection from
                /// ParseQueryString URL-encodes values in ToString, which matters for the JSON sent
                /// by the validator call.
                /// </summary>
                public static string PageUrl(
                        string basename,
                        Config config,
                        Dictionary<string, string> extra_args = null)
                {
                        var qs = global::System.Web.HttpUtility.ParseQueryString(String.Empty);
                        qs["api_version"] = API_VERSION;
                        if (extra_args != null) {
                                foreach (var arg in extra_args) {
                                        qs[arg.Key] = arg.Value;
                                }
                        }
                        return String.Format(
                                "{0}/api/areas/{1}/services/{2}/pages/{3}/{4}?{5}",
                                "https://api.example",
                                config.Service.area.name,
                                config.Service.id,
                                config.Locales[0],
                                basename,
                                qs.ToString()
                        );
                }

                /// <summary>
                /// Excluded from JSON. Each read builds a new list of the Button rows in section
                /// order, skipping sections whose rows are null.
                /// </summary>
                [JsonIgnore]
                public List<PageSectionRow> Buttons {
                        get {
                                var list = new List<PageSectionRow>();
                                foreach (var section in sections) {
                                        if (section.rows == null)
                                                continue;
                                        foreach (var row in section.rows) {
                                                if (row.type == PageRowType.Button)
                                                        list.Add(row);
                                        }
                                }
                                return list;
                        }
                }

                public static Page FromJson(string json)
                {
                        return JsonConvert.DeserializeObject<Page>(json);
                }
                /// <summary>
                /// Copies getter values into rows first, because getter is not serialized;
                /// otherwise the JSON would hold only the last stored values.
                /// </summary>
                public string ToJson()
                {
                        StoreValues();
                        return JsonConvert.SerializeObject(this);
                }

                /// <summary>
                /// Only rows that have both a field name and a getter are updated; others keep
                /// their current value.
                /// </summary>
                public void StoreValues()
                {
                        foreach (var section in sections) {
                                foreach (var row in section.rows) {
                                        if (String.IsNullOrEmpty(row.field) ||
                                            row.getter == null)
                                                continue;
                                        row.value = row.getter();
                                }
                        }
                }

                /// <summary>
                /// Validates and collects the form, then sends it according to submit_opts.action.
                /// Keys in data are written in this order, with later writes winning: extra_params,
                /// row values, opts.fields, the submit payload, feedback info when
                /// opts.include_info is set, and finally validator data. Validation failures throw
                /// InvalidPageFieldException or ValidatorException before anything is sent. When a
                /// next page is known after the request, NextPageException is thrown; otherwise the
                /// result is null.
                /// </summary>
                public async Task<string> PerformAction(
                        Config config,
                        ActionablePageItem submit_opts)
                {
                        if (data == null)
                                data = new Dictionary<string, string>();

                        // Checked before any other work, so an unusable action fails without
                        // touching data or row caches.
                        if (submit_opts.action == PageRowButtonAction.Unknown) {
                                throw new System.MissingFieldException("Unsupported method");
                        }

                        // include extra params
                        if (this.extra_params != null) {
                                foreach (var kvp in this.extra_params) {
                                        this.data[kvp.Key] = kvp.Value;
                                }
                        }

                        // Per group, these record whether any row in it has a value, and the
                        // message to use if none does, taken from the group's first row.
                        Dictionary<string,bool> required_groups = new Dictionary<string,bool>();
                        Dictionary<string,string> required_messages = new Dictionary<string,string>();

                        // get field values
                        foreach (var section in this.sections) {
                                foreach (var row in section.rows) {
                                        if (String.IsNullOrEmpty(row.field))
                                                continue;
                                        string value;
                                        if (row.getter != null) {
                                                value = row.getter.Invoke();
                                        } else {
                                                value = row.value;
                                        }
                                        // validate
                                        if (!String.IsNullOrEmpty(row.require_group)) {
                                                if (!required_groups.ContainsKey(row.require_group)) {
                                                        required_groups[row.require_group] = false;
                                                        required_messages[row.require_group] = row.title ?? Msg_EnterValueFor(row.label ?? row.field);
                                                }
                                                // Number rows count toward a group only when greater
                                                // than zero, and an empty number is treated as 0.
                                                // Example: group 'contact' with a Number row holding
                                                // '0' and a text row holding '' stays unsatisfied
                                                // and throws the first row's message after the loop.
                                                if (row.type == PageRowType.Number) {
                                                        if (String.IsNullOrEmpty(value))
                                                                value = "0";
                                                        if (Convert.ToInt32(value) > 0)
                                                                required_groups[row.require_group] = true;
                                                } else if (!String.IsNullOrEmpty(value)) {
                                                        required_groups[row.require_group] = true;
                                                }
                                        }
                                        if (row.required && String.IsNullOrEmpty(value)) {
                                                throw new InvalidPageFieldException(Msg_EnterValueFor(row.label ?? row.field));
                                        }
                                        // MailAddress rejects malformed addresses, and its
                                        // exception message is passed into the localized error
                                        // text. Email rows skip the pattern check.
                                        if (row.input_type == PageRowInputType.Email) {
                                                try {
                                                        MailAddress e = new MailAddress(value);
                                                } catch (Exception e) {
                                                        throw new InvalidPageFieldException(Msg_EnterValidEmail(e.Message));
                                                }
                                        } else if (!String.IsNullOrEmpty(row.pattern)) {
                                                var match = Regex.Match(value, row.pattern);
                                                if (!match.Success)
                                                        throw new InvalidPageFieldException(Msg_EnterValidValue(row.label ?? row.field, row.title));
                                        }
                                        // Zero or empty numbers are left out of the request. Any
                                        // existing key is removed, including one from
                                        // extra_params, and the row's cache is not updated.
                                        if (row.type == PageRowType.Number &&
                                            (String.IsNullOrEmpty(value) || Convert.ToInt32(value) == 0)) {
                                                if (data.ContainsKey(row.field))
                                                        data.Remove(row.field);
                                                continue;
                                        }
                                        // Saves the value under the row's cache or session key,
                                        // from which LoadCache can read it back later.
                                        row.StoreCache(config, value);
                                        data[row.field] = value;
                                }
                        }

                        // Group checks run only after every row has been seen, because any row of
                        // a group can satisfy it.
                        foreach (var key in required_groups.Keys) {
                                if (!required_groups[key])
                                        throw new InvalidPageFieldException(required_messages[key]);
                        }

                        // include fields from opts
                        if (this.opts.fields != null) {
                                foreach (var kvp in this.opts.fields) {
                                        this.data[kvp.Key] = kvp.Value;
                                }
                        }

                        // include fields from submit_opts
                        if (submit_opts.payload != null) {
                                // A payload that is not a JSON object of strings is logged and
                                // ignored, and the submission continues with the data gathered so
                                // far.
                                try {
                                        var o = JsonConvert.DeserializeObject<Dictionary<string,string>>(submit_opts.payload);
                                        foreach (var kvp in o) {
                                                this.data[kvp.Key] = kvp.Value;
                                        }
                                } catch (Exception e) {
                                        config.LogException("Error decoding payload", e);
                                }
                        }

                        // include app data + array path
                        if (this.opts.include_info) {
                                foreach (var info in config.AdditionalFeedbackInfo) {
                                        this.data[info.Key] = info.Value;
                                }
                        }

                        // validate against server
                        var next_page_name = this.opts.next_page;
                        // The server check sends all of data as JSON in the 'data' query parameter
                        // of a GET to '<page_name>/validate'. A failed result throws with the
                        // server's message. Returned data is merged in, and a returned next_page
                        // replaces opts.next_page as the navigation target.
                        if (!String.IsNullOrEmpty(submit_opts.validator_class)) {
                                var url = Page.PageUrl(
                                        this.page_name + "/validate",
                                        config,
                                        new Dictionary<string, string> {
                                                { "data", JsonConvert.SerializeObject(this.data) }
                                        }
                                );
                                var res = await config.Http.Get(url, null);
                                var r2 = JsonConvert.DeserializeObject<PageValidationResponse>(res);
                                if (!r2.success)
                                        throw new Validator.ValidatorException(r2.error_message);
                                if (r2.data != null) {
                                        foreach (var kv in r2.data) {
                                                data[kv.Key] = kv.Value;
                                        }
                                }
                                if (!string.IsNullOrEmpty(r2.next_page))
                                        next_page_name = r2.next_page;
                        }

                        // perform action
                        switch (submit_opts.action) {
                                // Post, Put and Delete append submit_opts.url to the fixed API
                                // host. Post and Put send data as a JSON body.
                                case PageRowButtonAction.Post:
                                        await config.Http.Post(
                                                "https://api.example" + submit_opts.url,
                                                JsonConvert.SerializeObject(this.data));
                                        break;
                                case PageRowButtonAction.Put:
                                        await config.Http.Put(
                                                "https://api.example" + submit_opts.url,
                                                JsonConvert.SerializeObject(this.data));
                                        break;
                                case PageRowButtonAction.Delete:
                                        // Awaited, so the delete has finished before
                                        // NextPageException is thrown.
                                        await config.Http.Delete("https://api.example" + submit_opts.url);
                                        break;
                                // Next sends nothing, and it requires opts.next_page even when the
                                // validator supplied a target.
                                case PageRowButtonAction.Next:
                                        if (String.IsNullOrEmpty(this.opts.next_page)) {
                                                throw new System.MissingFieldException("next_page is missing!");
                                        }
                                        break;
                                default:
                                        throw new System.MissingFieldException("Unimplemented method");
                        }
                        // The exception's page string is the page name, a colon, then data as
                        // JSON, e.g. 'details:{"id":"5"}', which is the same ':{' form that Load
                        // leaves without a cache name. Pushing is true only for the Next action.
                        if (!String.IsNullOrEmpty(next_page_name)) {
                                throw new NextPageException(next_page_name + ":" + JsonConvert.SerializeObject(this.data), submit_opts.action == PageRowButtonAction.Next);
                        }
                        return null;
                }
                        
                static string Msg_EnterValueFor(string field) {
                        return t.loc(Resource.String.msg_enter_value_for, field);
                }
                static string Msg_EnterValidEmail(string error) {
                        return t.loc(Resource.String.msg_enter_valid_email, error);
                }
                static string Msg_EnterValidValue(string field, string title) {
                        return t.loc(Resource.String.msg_enter_valid_value, field, title);
                }
        }

        /// <summary>
        /// Thrown by PerformAction to report where to go after a submit. NextPage holds the page
        /// name joined to the submitted data, and Pushing marks the Next action. The base exception
        /// message is left at its default.
        /// </summary>
        public class NextPageException : Exception
        {
                public string NextPage;
                public bool Pushing;
                public NextPageException(string page_name, bool pushing)
                {
                        NextPage = page_name;
                        Pushing = pushing;
                }
        }
        /// <summary>
        /// Carries the localized message for the first failing field or required group.
        /// </summary>
        public class InvalidPageFieldException : Exception
        {
                public InvalidPageFieldException(string message) : base(message) { }
        }
}
