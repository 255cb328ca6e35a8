/*
 * Describes one row of a page section as deserialized from JSON: its display type, link targets,
 * input settings, validation rules and submitted value. A row's form value can be cached
 * persistently through config under cache_key, or in a process-wide session dictionary under
 * session_key. cache_key takes precedence for both reading and writing. Deserialization errors
 * within a row are absorbed, so its unset type and controller become Unknown instead of failing
 * the page.
 */
using System;
using System.Collections.Generic;
using LansaLio.TextUtils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System.Runtime.Serialization;

namespace Lansalio.App
{
        public class PageSectionRow : ActionablePageItem
        {
                /// <summary>
                /// Static, so session-keyed values are shared by every row and last as long as the
                /// process.
                /// </summary>
                private static Dictionary<string, string> session = new Dictionary<string, string>();

                public PageSectionRow()
                {
                }
                [JsonConverter(typeof(StringEnumConverter))]
                public PageRowType? type { get; set; }
                public bool hidden { get; set; }
                /// <summary>
                /// Set by Page's sections setter to the section's index among the page's kept
                /// sections.
                /// </summary>
                public int section_index { get; set; }
                public int row_index { get; set; }
                public string icon { get; set; }
                public string html { get; set; }
                public string label { get; set; }
                public string description { get; set; }
                public string set_filter { get; set; }
                public string a11y_label { get; set; }
                public string href { get; set; }
                public bool webview { get; set; }
                public PageRowWebviewMode webview_mode { get; set; }
                public string webview_exec_js { get; set; }
                public bool webview_noscroll { get; set; }
                public Dictionary<string, string> hrefs { get; set; }
                public PageRowInputType input_type { get; set; }
                public PageRowNumberType number_type { get; set; }
                public string input_value { get; set; }

                /**
                 * Validation
                 */
                /** regex pattern used to validate the value */
                public string pattern { get; set; }
                /** data key for submitting **/
                public string field { get; set; }
                public string placeholder { get; set; }
                public string missing_message { get; set; }
                public bool required { get; set; }
                /** group name to ensure at least one of */
                public string require_group { get; set; }

                /** form cache and submit value **/
                /** stored in permanent memory **/
                public string cache_key { get; set; }
                /** stored in session memory **/
                public string session_key { get; set; }
                /// <summary>
                /// Last stored form value. It is refreshed from getter by StoreValues and
                /// ToggleHidden, and it is read on submit when no getter is set.
                /// </summary>
                public string value { get; set; }
                public string title { get; set; }
                public string disabled { get; set; }
                public int min { get; set; }
                public int max { get; set; }
                public int step { get; set; }
                public List<List<string>> options { get; set; }
                public PageRowButtonStyle style { get; set; }
                public List<string> images { get; set; }
                /// <summary>
                /// Supplies the row's current input. Because it is not serialized, serialization
                /// relies on StoreValues copying it into value first.
                /// </summary>
                [JsonIgnore]
                public Func<string> getter { get; set; }
                [JsonConverter(typeof(StringEnumConverter))]
                public PageControllerType? controller { get; set; }
                public PageGeoCoordinates geo { get; set; }
                public string address { get; set; }

                /// <summary>
                /// Reads back what StoreCache wrote under the same key. Returns null when neither
                /// key is set or the session has no entry for session_key.
                /// </summary>
                public string LoadCache(Config config)
                {
                        if (!String.IsNullOrEmpty(cache_key)) {
                                return config.StringForKey(cache_key, null);
                        } else if (!String.IsNullOrEmpty(session_key) && session.ContainsKey(session_key)) {
                                return session[session_key];
                        }
                        return null;
                }

                /// <summary>
                /// Writes to persistent config when cache_key is set, otherwise to the session
                /// dictionary. With neither key set, the value is dropped.
                /// </summary>
                public void StoreCache(Config config, string value)
                {
                        if (!String.IsNullOrEmpty(cache_key)) {
                                config.SetString(cache_key, value);
                        } else if (!String.IsNullOrEmpty(session_key)) {
                                session[session_key] = value;
                        }
                }

                /// <summary>
                /// A max of 0 or less means no upper bound.
                /// </summary>
                public int Max {
                        get {
                                return max > 0 ? max : int.MaxValue;
                        }
                }
                /// <summary>
                /// A step of 0 or less falls back to 1.
                /// </summary>
                public int Step {
                        get {
                                return step > 0 ? step : 1;
                        }
                }

                /// <summary>
                /// Returns null when hrefs is absent or has no entry for the key.
                /// </summary>
                public string GetHref(string key)
                {
                        if (hrefs == null)
                                return null;
                        string href;
                        hrefs.TryGetValue(key, out href);
                        return href;
                }

                /// <summary>
                /// Json.NET calls this when deserializing the row hits an error, e.g. a type string
                /// that StringEnumConverter cannot map. Any nullable enum still unset becomes
                /// Unknown, and marking the error handled lets the rest of the page deserialize.
                /// </summary>
                [OnError]
                internal void OnError(StreamingContext context, ErrorContext errorContext)
                {
                        if (!type.HasValue)
                                type = PageRowType.Unknown;
                        if (!controller.HasValue)
                                controller = PageControllerType.Unknown;
                        errorContext.Handled = true;
                }

                public static PageSectionRow FromJson(string json)
                {
                        return JsonConvert.DeserializeObject<PageSectionRow>(json);
                }
                public string ToJson()
                {
                        return JsonConvert.SerializeObject(this);
                }
        }
}
