/*
 * Holds the data model for server-defined pages, the exceptions that carry navigation and
 * validation results, and the plain types that page and map JSON is read into. Page.Load builds an
 * API URL through PageUrl, fetches it through config.Http with an optional cache file, and
 * deserializes the JSON into a Page, whose Sections setter numbers every row. When the user
 * submits, PerformAction reads the live row values, validates them and merges them into Data. It
 * then calls PerformHttpAction to send the request. Most outcomes are reported by throwing
 * NextPageException, SetPlaceException, MakePaymentException, LoginPageException or a field
 * exception, so callers must catch these rather than read a return value.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Web;
using Newtonsoft.Json.Converters;
using System.Net;

namespace LansaLio.Shared
{
    /// <summary>
    /// A page as sent by the server, holding its sections and rows, its options and a Data
    /// dictionary that collects submitted values before they are sent.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// Backing list for Sections; the setter clears and refills this same list instance rather
        /// than replacing it.
        /// </summary>
        private List<PageSection> _sections = new List<PageSection>();
        /// <summary>
        /// Sent as the api_version query parameter on every URL built by PageUrl.
        /// </summary>
        public static string API_VERSION = "23";

        public Page() { }

        /// <summary>
        /// Returns null when the service or id is missing, or when the request fails, returns empty
        /// text or the JSON cannot be read; a WebException is the only failure passed on to the
        /// caller.
        /// </summary>
        public static async Task<Page> Load(string id, Config config)
        {
            if (config.Service == null || id == null)
            {
                return null;
            }
            
            // If a Cognito token is stored, the user is fetched before the page request; a stored
            // value that also contains a refresh token is split and saved first.
            var access_token_cognito = Config.PlatformInstance.StringForKey("ACCESS_TOKEN_COGNITO", null);
            if (!string.IsNullOrEmpty(access_token_cognito))
            {
                if (access_token_cognito.Contains("refresh_token"))
                {
                    AuthenticationCognito.SeparateRefreshTokenAndSave(access_token_cognito);
                }
                await AuthenticationCognito.GetUser((Config.PlatformInstance.Service.cognito_config));
            }
            
            string cache_key = null;
            // Ids of the form "name:{json}", as built by NextPageException, carry per-call data,
            // so no cache file is used for them; a plain id such as "home" with locale "en-US" is
            // cached as "page-home.en-US.json".
            if (!Regex.Match(id, ":{").Success)
            {
                cache_key = string.Format("page-{0}.{1}.json", id, Locale.Current.BCP47);
            }
            // The id is escaped because it can contain JSON braces, quotes and colons that would
            // otherwise break the URL path.
            var escapedId = Uri.EscapeDataString(id);
            string url = PageUrl(basename: escapedId + ".json",
                config: config);

            Page page = null;
            try
            {
                string json = await config.Http.Get(url, cache_file: cache_key);

                if (!string.IsNullOrEmpty(json))
                {
                    page = JsonConvert.DeserializeObject<Page>(json);
                }
            }
            catch (HttpRequestException exc) {
                config.LogInfo("Network Error: {0}", exc.Message);
            }
            //To catch 403 errors, returned when the user has no access to something
            catch (System.Net.WebException exc) {
                // The original exception is written to the console and a new WebException without
                // its message is thrown in its place.
                Console.WriteLine("Error: " + exc.Message);
                throw new System.Net.WebException();
            }
            catch (JsonSerializationException exc)
            {
                config.LogInfo("JSON serialization exception: {0}", exc.Message);
            }
            catch (Exception exc)
            {
                // Other failures are logged with the page id and URL, and the method still returns
                // null.
                config.LogException("Error loading page", exc, new Dictionary<string, string> { 
                    { "page_id", id },
                    { "url", url }
                });
            }
            

            return page;
        }

        /// <summary>
        /// Requires config.Service to be set, because the area name and service id are read from
        /// it. Result shape: base + prefix +
        /// "/api/areas/{area}/services/{id}/pages/{locale}/{basename}?api_version=23", with any
        /// extra_args added to the query string and URL-encoded by the query collection.
        /// </summary>
        public static string PageUrl(string basename, Config config, Dictionary<string, string> extra_args = null) {
            // config will not have service set if you're not opening a service
            var qs = HttpUtility.ParseQueryString(string.Empty);
            qs["api_version"] = API_VERSION;

            // Extra arguments are written after api_version, so an "api_version" key here replaces
            // the default value.
            if (extra_args != null) {
                foreach (var pair in extra_args) {
                    qs[pair.Key] = pair.Value;
                } 
            }

            var url = string.Format("{0}{1}/api/areas/{2}/services/{3}/pages/{4}/{5}?{6}",
                AppConfig.LANSALIO_BASE,
                AppConfig.API_PREFIX,
                config.Service.area.name,
                config.Service.id,
                Locale.Current.BCP47,
                basename,
                qs.ToString());

            return url;
        }

        /// <summary>
        /// APIUrl is a server-relative path that is appended to the base and API prefix. Returns
        /// null when the request fails or the response is empty.
        /// </summary>
        public static async Task<PageSectionRow> LoadPointsLocation (String APIUrl, Config config)
        {
            var url = string.Format("{0}{1}{2}",
                AppConfig.LANSALIO_BASE,
                AppConfig.API_PREFIX,
                APIUrl);
            
            PageSectionRow pageSectionRow = null;
            
            
            try
            {
                string json = await config.Http.Get(url);

                if (!string.IsNullOrEmpty(json))
                {
                    pageSectionRow = JsonConvert.DeserializeObject<PageSectionRow>(json);
                }
            }
            catch (HttpRequestException exc) {
                config.LogInfo("Network Error: {0}", exc.Message);
            }
            catch (Exception exc)
            {
                config.LogException("Error loading points", exc, new Dictionary<string, string> { 
                    { "url", url }
                });
            }

            return pageSectionRow;

        }

        /// <summary>
        /// First step of an image upload: posts the file's name, size and type and returns the
        /// server's upload details. Any failure, including a bad response, surfaces only as
        /// AttachingImageException, and the original exception is not kept.
        /// </summary>
        public static async Task<AttachmentsFeedbackUpload> PostAttachmentInfoAndGetAWSData (Config config, int fileSize, string fileName)
        {
            try
            {
                // Unlike PageUrl, this URL has no API prefix and no api_version parameter.
                var url = $"{AppConfig.LANSALIO_BASE}/api/areas/{config.Service.area.name}/services/{config.Service.id}/feedback/attachments";

                var postData = new Dictionary<string, object>
                {
                    {"filename", fileName},
                    {"filetype", "image"},
                    {"filesize", fileSize}
                };

                return JsonConvert.DeserializeObject<AttachmentsFeedbackUpload>(
                    await config.Http.Post(url, JsonConvert.SerializeObject(postData)));

            }
            catch (Exception)
            {
                throw new AttachingImageException();
            }
            
        }

        /// <summary>
        /// Second step of an upload: marks the attachment with the given uuid as uploaded by
        /// sending {"uploaded": true}. As in the first step, every failure becomes
        /// AttachingImageException.
        /// </summary>
        public static async Task<AttachmentFeedbackStatus> PutAttachmentUploaded(Config config, string uuid)
        {
            try
            {
                var url =
                    $"{AppConfig.LANSALIO_BASE}/api/areas/{config.Service.area.name}/services/{config.Service.id}/feedback/attachment/{uuid}";

                var postData = new Dictionary<string, object> {{"uploaded", true}};

                return JsonConvert.DeserializeObject<AttachmentFeedbackStatus>(
                    await config.Http.Put(url, JsonConvert.SerializeObject(postData)));
            }
            catch (Exception)
            {
                throw new AttachingImageException();
            }
        }

        /// <summary>
        /// True as soon as any row in any section is an Input or Search row; false when there are
        /// no sections.
        /// </summary>
        public bool HasInputs
        {
            get
            {
                foreach (var section in Sections)
                {
                    foreach (var row in section.Rows)
                    {
                        if (row.Type == PageRowType.Input ||
                            row.Type == PageRowType.Search) {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Built fresh on each read from the current sections, and excluded from JSON so that
        /// ToJson does not write it out.
        /// </summary>
        [JsonIgnore]
        public List<PageSectionRow> Buttons
        {
            get
            {
                var buttons = new List<PageSectionRow>();
                foreach (var section in Sections)
                {
                    if (section.Rows != null)
                    {
                        foreach (var row in section.Rows)
                        {
                            if (row.Type == PageRowType.Button)
                            {
                                buttons.Add(row);
                            }
                        }
                    }
                }
                return buttons;
            }
        }
        [JsonProperty("caption")]
        public string Title { get; set; }

        [JsonProperty("page_name")]
        public string Name { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("data")]
        public Dictionary<string, object> Data { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, so it is read and written under its own name
        /// "Payment_Data"; PerformAction merges it into Data after ExtraParameters.
        /// </summary>
        public Dictionary<string, string> Payment_Data { get; set; }

        [JsonProperty("extra_params")]
        public Dictionary<string, string> ExtraParameters { get; set; }

        [JsonProperty("opts")]
        public PageOptions Options { get; set; }

        [JsonProperty("page_type")]
        public string PageType { get;set; }

        public NavigationMode NavigationMode
        {
            get {
                var mode = this.Options.NavigationMode;
                return PageType == "pay_and_redeem" ? NavigationMode.Tab : NavigationMode.Tab;
            }
        }

        /// <summary>
        /// Replace makes Json.NET create a new list and call the setter, instead of adding items to
        /// the list returned by the getter, which would skip the row indexing below.
        /// </summary>
        [JsonProperty("sections", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<PageSection> Sections
        {
            get
            {
                return _sections;
            }
            set {
                // Clearing first lets the same list instance be reassigned without keeping earlier
                // sections.
                _sections.Clear();
                if (value != null) {
                    foreach (var section in value)
                    {
                        // Sections with no rows are dropped, so SectionIndex counts only kept
                        // sections: with sections A (2 rows), B (0 rows) and C (1 row), A's rows
                        // get section 0 and C's row gets section 1.
                        if (section.Rows.Count > 0)
                        {
                            for (var i = 0; i < section.Rows.Count; i++)
                            {
                                section.Rows[i].RowIndex = i;
                                section.Rows[i].SectionIndex = _sections.Count;
                            }
                            _sections.Add(section);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deserializes through the same Sections setter, so the rows are indexed exactly as in
        /// Load.
        /// </summary>
        public static Page FromJson (string json)
        {
            return JsonConvert.DeserializeObject<Page> (json);
        }

        /// <summary>
        /// Row values are copied from their getters first, so the JSON holds what the user entered
        /// and not the values originally loaded.
        /// </summary>
        public String ToJson ()
        {
            StoreValues ();
            return JsonConvert.SerializeObject (this);
        }

        // store row values in the original page object
        public void StoreValues ()
        {
            // Only rows with a field name and a getter are updated; other rows keep their current
            // Value.
            foreach (var section in this.Sections) {
                foreach (var row in section.Rows) {
                    if (!String.IsNullOrEmpty (row.Field) && row.getter != null) {
                        row.Value = row.getter ();
                    }
                }
            }
        }

      

        /// <summary>
        /// Posts the given data to the metrics logins endpoint. The path uses AppConfig.AREA_NAME
        /// rather than the service's area, and no API prefix is added.
        /// </summary>
        public static async Task PerformTrackSelectedAddress(Config config, Dictionary<string, string> data)
        {
            var city = AppConfig.AREA_NAME;
            var url = $"{AppConfig.LANSALIO_BASE}/api/metrics/{city}/services/{config.Service.id}/logins";

                await config.Http.Post(url, data);
               
        }

        /// <summary>
        /// Runs the request for one button action. url is relative and is prefixed with the base
        /// and API prefix. The result is the response text for Post and Put and null for every
        /// other action.
        /// </summary>
        public async Task<string> PerformHttpAction(Config config, PageRowButtonAction action, String url, String place_id, Dictionary<string, object> data)
        {

            string action_result = null;
            switch (action) {
                // Changing place is reported by throwing, so callers handle it together with the
                // other navigation exceptions.
                case PageRowButtonAction.SetPlace:
                    throw new SetPlaceException(place_id, pushing: true);
                // Post and Put send data as a JSON body.
                case PageRowButtonAction.Post:
                    action_result = await config.Http.Post(AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + url, JsonConvert.SerializeObject(data));
                    break;
                case PageRowButtonAction.Put:
                    action_result = await config.Http.Put(AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + url, JsonConvert.SerializeObject(data));
                    break;
                case PageRowButtonAction.Delete:
                    // Delete is awaited, so the next page loads after the request has finished;
                    // the result stays null.
                    await config.Http.Delete(AppConfig.LANSALIO_BASE + AppConfig.API_PREFIX + url);
                    break;
                // Next sends no request; it only checks that the page options name a next page and
                // throws when they do not.
                case PageRowButtonAction.Next:
                    if (!String.IsNullOrEmpty(this.Options.NextPage)) {
                        // fall through
                    }
                    else {
                        throw new System.MissingFieldException("next_page is missing!");
                    }
                    break;
                // MakePayment sends nothing here; PerformAction later turns it into a
                // MakePaymentException once a next page is known.
                case PageRowButtonAction.MakePayment:
                    break;
                default:
                    throw new System.MissingFieldException("Unimplemented method");
            }

            return action_result;
        }

        /// <summary>
        /// Validates and collects the page's values into Data, sends them through PerformHttpAction
        /// and reports where to go next. Every path that does not throw returns null, so the
        /// outcome is the exception that is thrown. Merges happen in a fixed order and later ones
        /// overwrite earlier keys: extra parameters, payment data, row values, Options.Fields, the
        /// button payload, meta info, then validator data.
        /// </summary>
        public async Task<String> PerformAction(Config config, ActionablePageItem submit_opts, bool isPayment = false)
        {

            if (this.Data == null) {
                this.Data = new Dictionary<string, object>();
            }

            // The sign-in row is not submitted here; the caller is told to show the login page
            // instead.
            if (submit_opts.Row_Id == "auth-sign-in") {
                throw new LoginPageException();

            }

            if (submit_opts.Action == PageRowButtonAction.Unknown) {
                throw new MissingFieldException("Unsupported method");
            }

            // merge extra page parameters
            if (ExtraParameters != null) {
                foreach (var pair in ExtraParameters) {
                    Data[pair.Key] = pair.Value;
                }
            }

            // Merge payment data
            if (Payment_Data != null && Payment_Data.Count > 0) {
                // Written after ExtraParameters, so payment values win on shared keys.
                foreach (var pair in Payment_Data) {
                    Data[pair.Key] = pair.Value;
                    
                }
            }

            // Perform validation on form fields. We need to take care of 3 things:
            //
            //     1. required fields
            //     2. email format
            //     3. custom regex format
            //
            Dictionary<string, bool> require_groups = new Dictionary<string, bool>();
            Dictionary<string, string> require_group_messages = new Dictionary<string, string>();
            // Rows are handled in section and row order, and the first invalid row throws, so
            // later rows are not checked or merged.
            foreach (var section in this.Sections) {
                foreach (var row in section.Rows) {
                    if (!String.IsNullOrEmpty(row.Field)) {
                        object value = null;

                        // Photo rows must hold at least row.Min images; with Min = 2 and one image
                        // attached, the localized message is built with "2" and thrown.
                        if (row.Type == PageRowType.PhotoInput)
                        {
                            if (row.ImagesCount() < row.Min)
                                throw new InvalidPhotoInputFieldException(
                                    t.loc("app_photo_required_message", row.Min.ToString()));

                            // The value of a photo row comes from an async getter, which is why
                            // this method has to await inside the loop.
                            value =  await row.ImageGetter();
                        }
                        else
                        value = row.getter == null ? row.Value : row.getter ();

                        // logic for require groups, where one field must have a non blank value
                        if (!String.IsNullOrEmpty(row.RequireGroup)) {
                            // The first row seen for a group creates its entry as unsatisfied and
                            // supplies the group's message; later rows in the group only mark it
                            // satisfied.
                            if (!require_groups.ContainsKey(row.RequireGroup)) {
                                require_groups[row.RequireGroup] = false;
                                // Example: for group "contact" with a text row whose value is null
                                // and a Number row whose value is "5", the Number row sets the
                                // group to true, so the check after the loop passes.
                                require_group_messages[row.RequireGroup] = row.Title ?? t.loc("app__enterValueFor", row.Label ?? row.Field);
                            }

                            // for doubles, ignore empry or 0 values
                            switch (row.InputType) {
                                case PageRowInputType.Number:
                                case PageRowInputType.CurrencyCad:
                                    // For numeric inputs a missing value counts as zero, and only
                                    // values above zero satisfy the group; Convert.ToDouble throws
                                    // on non-numeric text.
                                    if (value == null) {
                                        value = "0";
                                    }
                                    if (Convert.ToDouble(value) > 0) {
                                        require_groups[row.RequireGroup] = true;
                                    }
                                    break;
                                default:
                                    if (value != null) {
                                        require_groups[row.RequireGroup] = true;
                                    }
                                    break;
                            }
                        }

                        // logic for required fields
                        if (row.Required) {
                            // Required numeric rows need a value above zero, so 0 or a negative
                            // amount fails.
                            bool valid = false;
                            switch (row.InputType) {
                                case PageRowInputType.Number:
                                case PageRowInputType.CurrencyCad:
                                    valid = value != null && Convert.ToDouble(value) > 0;
                                    break;
                                default:
                                    // For other input types only null fails; an empty string
                                    // counts as a value here.
                                    valid = value != null;
                                    break;
                            }

                            if (!valid) {
                                if (String.IsNullOrEmpty(row.Title)) {
                                    throw new InvalidPageFieldException(t.loc("app__enterValueFor", row.Label ?? row.Field), row.Field);
                                } else {
                                    throw new InvalidPageFieldException(row.Title, row.Field);
                                }

                            }
                        }

                        // logic for email format
                        if (row.InputType == PageRowInputType.Email && value != null) {
                            // The MailAddress constructor throws on text it cannot read as an
                            // address, and its message is passed into the localized error.
                            try {
                                MailAddress mail = new MailAddress(value.ToString());
                            } catch (Exception exc) {
                                throw new InvalidPageFieldException(t.loc("app__enterValidEmailAddress", exc.Message), row.Field);
                            }
                        }

                        // logic for regex pattern
                        else if (!String.IsNullOrEmpty(row.Pattern) && value != null) {
                            // Reached only for rows that are not Email rows, so an Email row's
                            // Pattern is not applied.
                            Match match = Regex.Match(value.ToString(), row.Pattern);
                            if (!match.Success) {
                                throw new InvalidPageFieldException(String.Format("{0}\n{1}", t.loc("app__enterValidValue", row.Label ?? row.Field), row.Title), row.Field);
                            }
                        }

                        // merge the rest of the fields
                        if (value == null) {
                            // A null value is turned into 0 before merging, so the ClearZero check
                            // and the string conversion below always have a value to work on.
                            value = 0;
                        }
                        // ClearZero rows with an empty or zero value are left out of Data, and any
                        // key for them left by an earlier merge is removed.
                        if (row.ClearZero && (String.IsNullOrEmpty(value.ToString()) || Convert.ToDouble(value) == 0)) {

                            if (Data.ContainsKey(row.Field)) {
                                Data.Remove(row.Field);
                            }
                        }

                        else {
                            // Every kept value is passed to the row's StoreCache as a string,
                            // whether or not it is merged into Data.
                            row.StoreCache(config, value.ToString());
                            // Options rows are cached but not written into Data.
                            if (row.InputType != PageRowInputType.Options) {
                                // remove prior keys, in case field want to override things
                                if (Data.ContainsKey(row.Field)) {
                                    Data.Remove(row.Field);
                                }
                                Data[row.Field] = value;

                            }

                        }
                    }
                }
            }

            // require group validation
            foreach (var field in require_groups.Keys) {
                // Checked only after all rows are read, so any row in a group can satisfy it. The
                // group name is passed as the field of the exception.
                if (!require_groups[field]) {
                    throw new InvalidPageFieldException(require_group_messages[field], field);
                }
            }

            // merge constant fields
            if (Options.Fields != null) {
                // Constant fields from the page options overwrite row values with the same key.
                foreach (var pair in this.Options.Fields) {
                    Data[pair.Key] = pair.Value;
                }
            }

            // merge in extra data from action button
            if (submit_opts.Payload != null) {
                try {
                    // The payload must be a JSON object of string values; if it cannot be read it
                    // is logged and skipped, and the submit goes on.
                    Dictionary<string, string> extra = JsonConvert.DeserializeObject<Dictionary<string, string>>(submit_opts.Payload);
                    foreach (var pair in extra) {
                        Data[pair.Key] = pair.Value;
                    }
                } catch (Exception exc) {
                    config.LogException("Error decoding payload", exc);
                }
            }

            // merge meta fields
            if (this.Options.IncludeInfo) {
                // Only when the options ask for it, the feedback info from config is added last
                // among the local merges.
                foreach (var pair in config.AdditionalFeedbackInfo) {
                    Data[pair.Key] = pair.Value;
                }
            }

            // next page logic
            string next_page = this.Options.NextPage;

            // A button with a validator class first asks the server to check the collected Data,
            // sent as JSON in the "data" query parameter of "{page name}/validate".
            if (!String.IsNullOrEmpty(submit_opts.ValidatorClass)) {
                // potentially use the action button's validator class name
                string validate_url = Name + "/validate";
                var url = PageUrl(validate_url, config: config, extra_args: new Dictionary<string, string> {
                    { "data", JsonConvert.SerializeObject(Data) },
                });

                // An empty reply skips the validator step and the submit goes on.
                string validator_result = await config.Http.Get(url);
                if (!String.IsNullOrEmpty(validator_result)) {
                    PageValidationResponse response = JsonConvert.DeserializeObject<PageValidationResponse>(validator_result);
                    // On failure the server's message is thrown; on success its data is merged and
                    // its next page, if set, replaces the one from the options.
                    if (!response.success) {
                        throw new Validator.ValidatorException(response.ErrorMessage);
                    } else {
                        // success!
                        // merge Data into the Page Data field
                        if (response.Data != null) {
                            foreach (var pair in response.Data) {
                                Data[pair.Key] = pair.Value;
                            }
                        }
                        // and override the next page, if set from backend
                        if (!String.IsNullOrEmpty(response.NextPage)) {
                            next_page = response.NextPage;
                        }
                    }
                }
            }

            // send to web API!
            string action_result = await PerformHttpAction(config, submit_opts.Action, submit_opts.Url, submit_opts.PlaceId, Data);

            // For Next the request step only checked the options, so the whole Data goes on to the
            // next page inside the "name:json" string.
            if (submit_opts.Action == PageRowButtonAction.Next) {
                // short circuit direct to the next page, without an API page load
                // this can be handled fully on the nextpage!
                throw new NextPageException(String.Format("{0}:{1}", next_page, JsonConvert.SerializeObject(Data)), pushing: true);
            }

            // go to next page?
            if (!String.IsNullOrEmpty(next_page)) {
                // Only selected values go on to the next page: NextPageFields maps a key in the
                // server's JSON reply to the local name to store it under, and NextPageDataFields
                // copies named keys from Data.
                Dictionary<string, object> data = new Dictionary<string, object>();
                if (this.Options.NextPageFields != null && !String.IsNullOrEmpty(action_result)) {
                    // store client variables from the response server JSON
                    try {
                        Dictionary<string, object> response = JsonConvert.DeserializeObject<Dictionary<string, object>>(action_result);
                        foreach (var pair in this.Options.NextPageFields) {
                            // see if the server response has the field
                            if (response.ContainsKey(pair.Key)) {
                                // The "as string" cast stores null for reply values that are not
                                // strings, such as numbers or objects.
                                data[pair.Value] = response[pair.Key] as string;
                            }
                        }
                    } catch (Exception exc) {
                        config.LogInfo("Unable to decode JSON: {0}", action_result);
                    }
                }

                // store client variables
                if (this.Options.NextPageDataFields != null) {
                    foreach (var field in this.Options.NextPageDataFields) {
                        if (this.Data.ContainsKey(field)) {
                            data[field] = this.Data[field];
                        }
                    }
                }

                // Payments receive the full Data as payment information, together with the
                // filtered data inside the next page string.
                if (submit_opts.Action == PageRowButtonAction.MakePayment) {
                    throw new MakePaymentException(String.Format("{0}:{1}", next_page, JsonConvert.SerializeObject(data)), this.Data, pushing: false, page_name: next_page);
                }
                // Not pushing here, in contrast to the Next button and SetPlace, which throw with
                // pushing set to true.
                throw new NextPageException(String.Format("{0}:{1}", next_page, JsonConvert.SerializeObject(data)), pushing: false);
            }

            // load nested place data from the server, if set
            if (action_result != null) {
                try {
                    // With no next page, a reply that has a string "place_id" loads that place
                    // into config; a reply that is not valid JSON is only logged.
                    var response = JsonConvert.DeserializeObject<Dictionary<string, object>>(action_result);

                    if (response.ContainsKey("place_id") && response["place_id"] is string) {
                        config.Place = await Place.Load(response["place_id"] as string, config);
                    }

                } catch (Exception exc) {
                    config.LogInfo("Unable to decode JSON: {0}", action_result);
                }
            }
            // Reached only when no navigation exception was thrown.
            return null;
        }
    }
	/// <summary>
	/// Carries a navigation target: NextPage holds "name:json" as built by PerformAction, and
	/// Pushing is true for the Next button and false after a submit with a next page.
	/// </summary>
	public class NextPageException : Exception {
        public String NextPage;
        public bool Pushing;

        public NextPageException(String page_name, bool pushing) {
            this.NextPage = page_name;
            this.Pushing = pushing;
        }
    }

    /// <summary>
    /// Carries the place id of a SetPlace button; PerformHttpAction always throws it with Pushing
    /// set to true.
    /// </summary>
    public class SetPlaceException : Exception {
        public String NextPlaceId;
        public bool Pushing;

        public SetPlaceException(String place_id, bool pushing) {
            this.NextPlaceId = place_id;
            this.Pushing = pushing;
        }
    }

    /// <summary>
    /// Thrown for MakePayment buttons once a next page is known. PageName is the bare next page
    /// name, NextPage is the "name:json" string, and PaymentInformation is the page's whole Data.
    /// </summary>
    public class MakePaymentException : Exception {
        public String PageName;
        public String NextPage;
        public Dictionary<string, object> PaymentInformation;
        public bool Pushing;

        public MakePaymentException(String next_page, Dictionary<string, object> paymentInformation, bool pushing, String page_name) {
            this.PageName = page_name;
            this.PaymentInformation = paymentInformation;
            this.Pushing = pushing;
            this.NextPage = next_page;
        }
    }

    public class LoginPageException : Exception {

    }

    /// <summary>
    /// The message and field are kept in these public fields and are not passed to the base
    /// constructor, so callers read them through this type.
    /// </summary>
    public class InvalidPageFieldException : Exception {
        public String Message;
        public String Field;

        public InvalidPageFieldException(String message, String field) {
            this.Message = message;
            this.Field = field;
        }
    }

    /// <summary>
    /// Thrown when a photo row holds fewer images than its minimum; as with
    /// InvalidPageFieldException, the text is kept only in this field.
    /// </summary>
    public class InvalidPhotoInputFieldException : Exception
    {
        public string Message;

        public InvalidPhotoInputFieldException(string message)
        {
            this.Message = message;
        }
    }

    /// <summary>
    /// Thrown by both steps of the attachment upload for any failure.
    /// </summary>
    public class AttachingImageException : Exception
    {

    }

    /// <summary>
    /// A group of rows within a page. Page's Sections setter drops a section with no rows and sets
    /// SectionIndex and RowIndex on the rows it keeps.
    /// </summary>
    public class PageSection {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("className")]
        public string Class { get; set; }

        [JsonProperty("classes")]
        public string Classes { get; set; }

        [JsonProperty("footer")]
        public string Footer { get; set; }

        [JsonProperty("search")]
        public bool Search { get; set; }

        [JsonProperty("rows")]
        public List<PageSectionRow> Rows { get; set; }

        [JsonProperty("collapsible")]
        public bool Collapsible { get; set; }

        [JsonProperty("border")]
        public string Border { get;set; }

        [JsonProperty("collapsed")]
        public bool Collapsed { get; set; }

        /// <summary>
        /// Has no JsonProperty, and ToggleHidden does not change it.
        /// </summary>
        public bool Hidden { get; set; }

        /// <summary>
        /// Flips each row's own Hidden flag, so rows that already differ stay different. Each row's
        /// getter is read into Value so that edits survive the row's controls being hidden and
        /// shown again.
        /// </summary>
        public void ToggleHidden()
        {
            foreach (var row in this.Rows) {
                row.Hidden = !row.Hidden; // flip flag

                // loading values from the getter
                // so user changes are preserved even when hidding/showing sections
                if (row.getter != null) {
                    row.Value = row.getter();
                }
            }
        }
    }
    
    /// <summary>
    /// A map point read from JSON; latitude and longitude stay strings as received and are not
    /// parsed here.
    /// </summary>
    public class PageGeoCoordinates
    {
        [JsonProperty("lat")] public string Latitude { get; set; }
        [JsonProperty("lng")] public string Longitude { get; set; }
        [JsonProperty("label")] public string Label { get; set; }
        [JsonProperty("actions_label")] public string ActionsLabel { get; set; }
        [JsonProperty("icon")] public string Icon { get; set; }
        [JsonProperty("data")] public PointsData Data { get; set; }
        [JsonProperty("actions")] public List<PointsActions> Actions { get; set; }
    }

    /// <summary>
    /// Extra details attached to a map point, including its parcel id.
    /// </summary>
    public class PointsData
    {
        [JsonProperty("label")] public string Label { get; set; }
        [JsonProperty("parcel_id")] public string ParcelId { get; set; }
    }

    /// <summary>
    /// An action offered for a map point, naming the page it opens.
    /// </summary>
    public class PointsActions
    {
        [JsonProperty("label")] public string Label { get; set; }
        [JsonProperty("page")] public string Page { get; set; }
    }

    /// <summary>
    /// A labelled link with an icon, read from page JSON.
    /// </summary>
    public class PageAction
    {
        [JsonProperty("label")] public string Label { get; set; }
        [JsonProperty("icon")] public string Icon { get; set; }
        [JsonProperty("url")] public string Url { get; set; }
    }

    /// <summary>
    /// Content that can be opened and closed with its own icons and holds its own page name, next
    /// page, page data and sections. These sections are read straight into the list, so they do not
    /// pass through Page's row indexing.
    /// </summary>
    public class PageContent
    {
        [JsonProperty("open_icon")] public string OpenIcon { get; set; }
        [JsonProperty("close_icon")] public string CloseIcon { get; set; }
        [JsonProperty("page")] public string PageName { get; set; }
        [JsonProperty("next_page")] public string NextPage { get; set; }
        [JsonProperty("page_data")] public string PageData { get; set; }
        [JsonProperty("sections")] public List<PageSection> ContentSection { get; set; }
    }

    /// <summary>
    /// A titled list of rows read from JSON, with no indexing or filtering of its own.
    /// </summary>
    public class PageContentSections
    {
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("rows")] public List<PageSectionRow> Rows { get; set; }
    }
    
    /// <summary>
    /// An icon paired with a background value, both kept as strings as received.
    /// </summary>
    public class InvertedIcon
    {
        [JsonProperty("icon")] public string Icon { get; set; }
        [JsonProperty("background")] public string Background { get; set; }
    }
}
