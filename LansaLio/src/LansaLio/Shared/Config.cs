/*
 * Holds the app's per-device settings in an abstract base. Platform subclasses supply a key-value
 * store, a data directory, identifiers and logging. The concrete properties here persist the
 * place, service, tokens and reminder id through StringForKey and SetString. Loaded App, Service,
 * Place, Client and reminder objects are cached in members and reused until they are replaced or a
 * reload is forced. Errors pass through LogError, which drops known network messages before
 * handing the rest to the notifier. RegisterNotify loads place, service and any existing reminder,
 * then creates or updates the reminder for a push token and runs the registration callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
    public abstract class Config
    {
        public const int NORMAL_FONT_SIZE = 18;

        /// <summary>
        /// Awaited at the end of RegisterNotify, after a reminder was created or updated without
        /// error; it is skipped when RegisterNotify returns early.
        /// </summary>
        public Func<Task> RegisterNotifyCallback;

        public abstract string Platform { get; }
        public abstract string RClocale { get; }
        public abstract string Devicelocale { get; }

        /// <summary>
        /// Key-value store primitives from the platform subclass; every persisted property below
        /// (PlaceId, ServiceId, tokens, unique_id and so on) reads and writes through them.
        /// </summary>
        public abstract void SetString(string key, string value);

        /// <summary>
        /// Returns default_value when the key is absent, so getters without a default see null for
        /// keys never written.
        /// </summary>
        public abstract string StringForKey(string key, string default_value = null);

        public abstract bool BoolForKey(string key, bool default_value = false);

        public abstract void SetBool(string key, bool value);

        public abstract void RemoveKey(string key);

        public abstract bool HasKey(string key);

        public abstract string DataDir { get; }

        public abstract string AppIdentifier { get; }

        public abstract string OperatingSystemIdentifier { get; }

        public abstract string DeviceIdentifier { get; }

        public abstract string NotifyPrefix { get; }

        public abstract int DynamicFontSize { get; }

        public Http Http { get; protected set; }

        /// <summary>
        /// Each Config instance creates its own notifier; ReportMessage is the only member here
        /// that uses it.
        /// </summary>
        private RollbarNotifier RollbarNotifier = new RollbarNotifier("YOUR_ROLLBAR_ACCESS_TOKEN");

        public abstract void PopupMessage(string msg);

        public abstract string GetSystemConfigString(string key);

        public abstract void TrackCheckpoint(string checkpoint);
        public abstract void LogInfo(string message, params object[] args);
        public abstract void LogDebug(string message, params object[] args);

        /// <summary>
        /// Copies the stack trace into extra_params under "error_trace" and reports the exception
        /// message as the description. A dictionary passed by the caller is modified in place.
        /// </summary>
        public virtual void LogException(string error_title, Exception ex, Dictionary<string, string> extra_params = null)
        {
            extra_params ??= new Dictionary<string, string>(); //Checks for null and initializes if it is.
            extra_params.Add("error_trace", ex.StackTrace);
            LogError(error_title, ex.Message, extra_params);
        }

        /// <summary>
        /// LogError is the caller shown here; it passes log_level "error" and the merged parameter
        /// dictionary.
        /// </summary>
        protected void ReportMessage(string message, string log_level, Dictionary<string, string> extra_params = null)
        {
            RollbarNotifier.ReportMessage(message, log_level, extra_params);
        }

        /// <summary>
        /// Lets shared code reach the platform configuration through the static Instance of
        /// LansaLio.Droid.Config.
        /// </summary>
        public static LansaLio.Droid.Config PlatformInstance
        {
            get
            {
                return LansaLio.Droid.Config.Instance;
            }
        }

        /// <summary>
        /// Logs an error locally and forwards it to the notifier unless it matches a known
        /// transient message. Example: a title containing "Connection reset by peer" only writes a
        /// debug line and returns, so nothing is reported.
        /// </summary>
        public void LogError(string error_title, string error_desc = "", Dictionary<string, string> extra_params = null)
        {
            var network_issues_list = new List<string>()
            {
                "A task was canceled",

                // Android
                "The network connection was lost", // NETWORK_CONNECTION_LOST
                "The request timed out", // TIMED_OUT
                "unexpected end of stream", // unexpected_end_of_stream
                "The operation was canceled",
                "Connection timed out",
                "The Internet connection appears to be offline", // NETWORK_NOT_CONNECTED / NETWORK_UNKNOWN
                "An SSL error has occurred and a secure connection to the server cannot be made.", // NETWORK_BAD_SECURE_CONNECTION
                "Handshake failed",
                "javax.net.ssl.SSLProtocolException",
                "SSL handshake timed out", // RemoteNodeClosedConnection
                "timeout", // ConnectionError
                "connect timed out",
                "Software caused connection abort",

                "Connection reset by peer", // CONNECTION_ERROR
                "ENETUNREACH",
                "Network is unreachable",

                //iOS:
                "NSURLErrorDomain error -1005", // network connection was lost
                "Unable to resolve host", // nsurlerrordomain error -1003 ("a server with the specified hostname could not be found")
                "failed to connect to lansalio.a.ssl.fastly.net", // cannot connect to host
                "Hostname lansalio.a.ssl.fastly.net not verified", //ssl handshake failed (-9825)
                "A server with the specified hostname could not be found", // nsurlerrordomain error -1003
                "Unable to resolve host \"lansalio.a.ssl.fastly.net\"", //unknownhostexception
                "Hostname lansalio.a.ssl.fastly.net not verified", //ssl handshake failed (-9825)

                // ignore: persistence errors when disk is full
                "Disk full",
                "INTERNAL_SERVER_ERROR",
                "TOO_MANY_REGISTRATIONS"
            };
            // Substring match with string.Contains, which is ordinal and case-sensitive, against
            // both title and description; the first match stops the whole report.
            foreach (var network_error in network_issues_list)
            {
                if (error_title.Contains(network_error) || (error_desc != null && error_desc.Contains(network_error)))
                {
                    LogDebug("Not reporting error: {0}", network_error);
                    return;
                }
            }
            LogInfo(string.Format("{0}: {1}", error_title, error_desc));

            if (extra_params != null)
            {
                foreach (var param in extra_params)
                {
                    LogInfo("== {0} ==\n{1}", param.Key, param.Value);
                }
            }

            // Fixed context sent with every report: the description plus the stored reminder id,
            // package, client id and place id. Reading unique_id here creates and persists one if
            // none exists yet.
            var ed = new Dictionary<string, string>()
            {
                { "error", error_desc },
                { "reminder_id", NotifyReminderId },
                { "package", AppConfig.PACKAGE_NAME },
                { "client_id", unique_id},
                { "place_id", PlaceId}
            };
            
            // Caller parameters are merged in, but a key already present (such as "error" or
            // "client_id") keeps the fixed value above.
            if(extra_params != null)
            {
                foreach (var param in extra_params)
                {
                    if(!ed.ContainsKey(param.Key))
                    {
                        ed.Add(param.Key, param.Value);
                    }
                }
            }
            ReportMessage(error_title, "error", ed);
        }

        /// <summary>
        /// Creates DataDir, and the subdirectory when one is given, before returning the path, so
        /// callers can open the file at once. Example: file "a.json" with subdir "cache" gives
        /// DataDir/cache/a.json; null or "" gives DataDir/a.json.
        /// </summary>
        public string DataFilePath(string file, string subdir)
        {
            var dir = DataDir;
            Directory.CreateDirectory(dir);
            if (!string.IsNullOrEmpty(subdir))
            {
                dir = Path.Combine(dir, subdir);
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, file);
            }
            else
            {
                return Path.Combine(dir, file);
            }
        }

        //Information that will get sent via the Feedback page if user clicks link to view more info
        public virtual Dictionary<String, String> AdditionalFeedbackInfo
        {
            get
            {
                // Values can be null, for example "Reminder" when no reminder id has been stored.
                var dict = new Dictionary<String, String>();
                dict.Add("Application", AppIdentifier);
                dict.Add("Application Version", AppConfig.VERSION);
                dict.Add("Operating System", OperatingSystemIdentifier);
                dict.Add("Device", DeviceIdentifier);
                dict.Add("Reminder", NotifyReminderId);
                dict.Add("App Language", RClocale);
                dict.Add("Device Language", Devicelocale);
                dict.Add("Client", unique_id);
                return dict;
            }
        }

        // store device location
        public string device_location { get; set; }

        /// <summary>
        /// Returns null rather than throwing when the file is absent; this also creates the
        /// directories as a side effect of DataFilePath.
        /// </summary>
        public string ReadFile(string file, string subdir = null)
        {
            var path = DataFilePath(file, subdir);
            if (File.Exists(path))
            {
                return File.ReadAllText(path);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, so the content replaces it entirely.
        /// Encoding.UTF8.GetBytes writes no byte-order mark. A failure is logged and then thrown
        /// again to the caller.
        /// </summary>
        public void WriteFile(string file, string content, string subdir = null)
        {
            var path = DataFilePath(file, subdir);
            try
            {
                using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    var buf = System.Text.Encoding.UTF8.GetBytes(content);
                    stream.Write(buf, 0, buf.Length);
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                LogInfo("Error writing to file: {0}", ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing when the file is absent.
        /// </summary>
        public void DeleteFile(string file, string subdir = null)
        {
            var path = DataFilePath(file, subdir);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public string UserAgent
        {
            get
            {
                // Example: AppIdentifier "X" and OperatingSystemIdentifier "Y" give "X; Y".
                return string.Format("{0}; {1}",
                                     AppIdentifier,
                                     OperatingSystemIdentifier);
            }
        }

        /// <summary>
        /// Lazily created client identifier. The first read stores a new GUID under "unique_id",
        /// and later reads return that same value, so it stays stable until the key is removed.
        /// </summary>
        public string unique_id
        {
            get
            {
                var id = StringForKey("unique_id");
                if (id == null)
                {
                    id = Guid.NewGuid().ToString();
                    SetString("unique_id", id);
                }
                return id;
            }
        }

        public bool HasPlace
        {
            get
            {
                // Based only on the stored PlaceId string, not on whether the Place object has
                // been loaded.
                return !string.IsNullOrEmpty(PlaceId);
            }
        }

        public const string Auth0_Domain = "YOUR_AUTH0_DOMAIN";
        public const string Auth0_ClientId = "YOUR_AUTH0_CLIENT_ID";

        /// <summary>
        /// Store keys used by the properties below; these are static fields rather than constants,
        /// so a change applies to every instance.
        /// </summary>
        public static string PREF_PLACE_ID = "place_id";
        public static string PREF_SERVICE_ID = "service_id";
        public static string PREF_AREA_NAME = "area_name";
        public static string PREF_QUALIFIER_ID = "qualifier_id"; // store qualifier selection
        public static string Auth0_Identity_Token = "Auth0IdentityToken";
        public static string Auth0_Access_Token = "Auth0AccessToken";
        public static string Access_JWT = "AccessJWT";
        public static string PREF_NOTIFY_LOCALE = "notify_locale";
        public static string PREF_NOTIFY_REM_ID = "reminder_id";

        // For migrating old notification settings.
        public static string LEGACY_PREF_PUSH_TOKEN = "push_token";
        public static string LEGACY_PREF_NOTIFY_ENABLED = "notify_enabled";
        public static string LEGACY_PREF_NOTIFY_OFFSET = "notify_offset";

        /// <summary>
        /// Shared by all Config instances. While true, GetReminderAsync skips its cached reminder
        /// and loads it again.
        /// </summary>
        public static bool REMINDER_UPDATED_FLAG = false;

        public string PlaceId
        {
            get
            {
                return StringForKey(PREF_PLACE_ID);
            }
            set
            {
                SetString(PREF_PLACE_ID, value);
            }
        }

        /// <summary>
        /// Falls back to AppConfig.SERVICE_ID when nothing is stored. GetClientAsync and
        /// RemoveClient always use AppConfig.SERVICE_ID regardless of this value.
        /// </summary>
        public string ServiceId
        {
            get
            {
                return StringForKey(PREF_SERVICE_ID) ?? AppConfig.SERVICE_ID;
            }
            set
            {
                SetString(PREF_SERVICE_ID, value);
            }
        }

        public string AreaName
        {
            get
            {
                // Falls back to AppConfig.AREA_NAME when nothing is stored, mirroring ServiceId.
                return StringForKey(PREF_AREA_NAME) ?? AppConfig.AREA_NAME;
            }
            set
            {
                SetString(PREF_AREA_NAME, value);
            }
        }

        public abstract string area_name { get; set; }

        public string QualifierId
        {
            get
            {
                return StringForKey(PREF_QUALIFIER_ID);
            }
            set
            {
                SetString(PREF_QUALIFIER_ID, value);
            }
        }

        public string Auth0IdentityToken
        {
            get
            {
                return StringForKey(Auth0_Identity_Token);
            }
            set
            {
                SetString(Auth0_Identity_Token, value);
            }
        }

        public string Auth0AccessToken
        {
            get
            {
                return StringForKey(Auth0_Access_Token);
            }
            set
            {
                SetString(Auth0_Access_Token, value);
            }
        }

        public string AccessJWT
        {
            get
            {
                return StringForKey(Access_JWT);
            }
            set
            {
                SetString(Access_JWT, value);
            }
        }

        public App App { get; set; }

        public async Task<App> GetAppAsync()
        {
            // Loads once through App.Load, then keeps returning the cached instance.
            if (App != null)
            {
                return App;
            }
            App = await App.Load(this);
            return App;
        }

        public Service Service { get; set; }

        public Task<Service> GetServiceAsync()
        {
            return GetServiceAsync(System.Threading.CancellationToken.None);
        }

        public async Task<Service> GetServiceAsync(CancellationToken token)
        {
            // A loaded, existing place that carries its own service wins, and no network request
            // is made.
            if (_place != null && _place.Exists && _place.service != null)
            {
                this.Service = _place.service;
                return this.Service;
            }
            return await GetServiceAsync(AreaName, ServiceId);
        }

        public Task<Service> GetServiceAsync(string area, string service)
        {
            return GetServiceAsync(area, service, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Strings are loaded for the loaded service's area and id when it is available, otherwise
        /// for the passed area and service values, so they are still requested when Service.Load
        /// returns null.
        /// </summary>
        public async Task<Service> GetServiceAsync(string area, string service, CancellationToken token)
        {
            Service = await Service.Load(area, service, this, token);
            await ServiceStrings.Load(Service?.area.name ?? area, Service?.id.ToString() ?? service, this, token);
            return Service;
        }

        public event EventHandler OnSetPlace;

        private Place _place;

        public Place Place
        {
            get
            {
                return _place;
            }
            // A value with an Id persists PlaceId, and also ServiceId and AreaName when it has a
            // service. A null value or one without an Id only replaces the cached field, so the
            // stored ids remain. OnSetPlace is raised in every case, with a null sender.
            set
            {
                if (value != null && value.Id != null)
                {
                    PlaceId = value.Id;
                    if (value.service != null)
                    {
                        ServiceId = value.service.id.ToString();
                        AreaName = value.service.area.name;
                    }
                }
                _place = value;
                if (OnSetPlace != null)
                {
                    OnSetPlace(null, EventArgs.Empty);
                }
            }
        }

        public Task<Place> GetPlaceAsync(bool force_reload = false)
        {
            return GetPlaceAsync(force_reload, System.Threading.CancellationToken.None);
        }

        public Task<Place> GetPlaceAsync(System.Threading.CancellationToken token)
        {
            return GetPlaceAsync(false, token);
        }

        /// <summary>
        /// Uses the cached place only when it exists and no reload is forced. A missing stored id,
        /// a null load result or any exception yields an empty new Place instead of null, and that
        /// empty Place is not cached.
        /// </summary>
        public async Task<Place> GetPlaceAsync(bool force_reload, System.Threading.CancellationToken token)
        {
            if (!force_reload && _place != null && _place.Exists)
            {
                return _place;
            }
            string place_id = StringForKey(PREF_PLACE_ID);

            if (string.IsNullOrEmpty(place_id))
            {
                return new Place();
            }
            try
            {
                _place = await Place.Load(place_id, this, token);

                // Place.Load returning null also clears the cached _place.
                if (_place == null)
                {
                    return new Place();
                }
                // Service strings follow the place's service where known, falling back to the
                // stored AreaName and ServiceId.
                await ServiceStrings.Load(_place.service?.area?.name ?? this.AreaName, _place.service?.id.ToString() ?? this.ServiceId, this);
                return _place;
            }
            catch
            {
                return new Place();
            }
        }

        private Reminder _reminder;

        public Client Client { get; set; }

        public Task<Client> GetClientAsync()
        {
            return GetClientAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Always loads and replaces Client; it keys on AppConfig.SERVICE_ID and unique_id, not on
        /// the stored ServiceId.
        /// </summary>
        public async Task<Client> GetClientAsync(CancellationToken token)
        {
            this.Client = await Shared.Client.Load(AppConfig.SERVICE_ID, this, this.unique_id, this.Http);

            return this.Client;
        }

        /// <summary>
        /// Requires Client to have been loaded first, since DeletePageSet is called on it before
        /// the reference is cleared.
        /// </summary>
        public void RemoveClient()
        {
            this.Client.DeletePageSet(this.Http, AppConfig.SERVICE_ID, this.unique_id);

            this.Client = null;
        }

        /// <summary>
        /// IgnoreCase makes lowercase letters match too. The pattern is unanchored, so a code
        /// anywhere in the text counts; for example "12 a1b 2c3 st" matches. The single optional
        /// space between the halves is a literal " ?".
        /// </summary>
        public bool isPostalCodeMatch(string address)
        {
            string pc_pattern = "[ABCEGHJKLMNPRSTVXY][0-9][ABCEGHJKLMNPRSTVWXYZ] ?[0-9][ABCEGHJKLMNPRSTVWXYZ][0-9]";
            Regex pc_pat = new Regex(pc_pattern, RegexOptions.IgnoreCase);
            return pc_pat.IsMatch(address);
        }

        public bool GeocodeFallbackGoogle = true;

        public string LegacyPushToken
        {
            get
            {
                return StringForKey(LEGACY_PREF_PUSH_TOKEN);
            }
            set
            {
                SetString(LEGACY_PREF_PUSH_TOKEN, value);
            }
        }

        public string NotifyReminderId
        {
            get
            {
                return StringForKey(PREF_NOTIFY_REM_ID);
            }
            set
            {
                SetString(PREF_NOTIFY_REM_ID, value);
            }
        }

        /// <summary>
        /// Missing or empty values read back as "en".
        /// </summary>
        public string NotifyLocale
        {
            get
            {
                var locale = StringForKey(PREF_NOTIFY_LOCALE);
                if (string.IsNullOrEmpty(locale))
                {
                    return "en";
                }
                return locale;
            }
            set
            {
                SetString(PREF_NOTIFY_LOCALE, value);
            }
        }

        /// <summary>
        /// Returns the cached reminder unless REMINDER_UPDATED_FLAG is set. Otherwise it tries the
        /// stored reminder id, then the legacy push token in the form "{NotifyPrefix}:{token}", and
        /// returns null when neither loads. A failed load leaves _reminder null.
        /// </summary>
        async Task<Reminder> GetReminderAsync()
        {
            if (_reminder != null && !REMINDER_UPDATED_FLAG)
            {
                return _reminder;
            }
            if (!string.IsNullOrEmpty(NotifyReminderId))
            {
                LogInfo("Loading reminder from stored reminder id {0}", NotifyReminderId);
                this._reminder = await Reminder.Load(NotifyReminderId, Http);
                if (this._reminder != null)
                {
                    LogInfo("Loaded reminder {0}", this._reminder.Id);
                    return this._reminder;
                }
                else
                {
                    LogInfo("Reminder {0} did not exist.", NotifyReminderId);
                }
            }
            if (!string.IsNullOrEmpty(LegacyPushToken))
            {
                LogInfo("Loading reminder from token {0}", LegacyPushToken);
                this._reminder = await Reminder.Load(string.Format("{0}:{1}", this.NotifyPrefix, LegacyPushToken), Http);
                if (this._reminder != null)
                {
                    LogInfo("Loaded reminder {0}", this._reminder.Id);
                    return this._reminder;
                }
                else
                {
                    LogInfo("Reminder {0} did not exist.", LegacyPushToken);
                }
            }
            return null;
        }

        public event Action OnRegister;

        /// <summary>
        /// Registers a push token: creates or updates the server-side reminder, stores its id, then
        /// awaits RegisterNotifyCallback and raises OnRegister. Any create or update failure is
        /// logged with the token and returns before the callbacks.
        /// </summary>
        public async Task RegisterNotify(string new_token)
        {
            Place place = await this.GetPlaceAsync();
            Service service = await this.GetServiceAsync();

            Reminder reminder = await GetReminderAsync();

            // Nothing is done when there is no existing place and the service defines no reminder
            // zone name.
            if ((place == null || !place.Exists) && service.opts.mobile_reminder_zone_name == null)
            {
                return;
            }

            // A reminder is recreated rather than updated when none is found or when its area
            // differs from the current place's area, or the service's when there is no place.
            if (reminder == null || reminder.Service.area.id != (place?.service ?? service).area.id)
            {
                //Create
                try
                {
                    LogInfo("Creating new reminder");

                    var createBody = new Reminder.CreateBody
                    {
                        Place = place,
                        Zone = service.MobileReminderZone,
                        Service = service,
                        Locale = RClocale,
                        Target = string.Format("{0}:{1}", NotifyPrefix, new_token),
                        Enabled = true,
                    };

                    // A stored legacy offset, defaulting to "13:00:00", takes precedence over the
                    // newer day and time defaults.
                    if (HasKey(LEGACY_PREF_NOTIFY_OFFSET))
                    {
                        createBody.Offset = StringForKey(LEGACY_PREF_NOTIFY_OFFSET,"13:00:00") ?? "13:00:00";
                    }
                    else
                    {
                        var storedDay = StringForKey("default_notification_day","-1") ?? "-1";
                        // Example: a stored "2" gives a day offset of 2; a non-numeric value or a
                        // missing key gives -1.
                        int dayOffset = Int32.TryParse(storedDay, out dayOffset) ? dayOffset : -1;
                        createBody.DayOffset = dayOffset;
                        createBody.TimeOfDay = StringForKey("default_notification_time", "18:00") ?? "18:00";
                    }

                    reminder = await Reminder.Create(createBody, Http);
                    this._reminder = reminder;
                    this.NotifyReminderId = reminder.Id;
                    // Migrates the legacy enabled flag once: a stored false disables the new
                    // reminder, and the key is removed either way.
                    if (HasKey(LEGACY_PREF_NOTIFY_ENABLED))
                    {
                        if (!BoolForKey(LEGACY_PREF_NOTIFY_ENABLED))
                        {
                            await reminder.Update(
                                 new Reminder.UpdateBody { Enabled = false },
                                 Http);
                        }
                        RemoveKey(LEGACY_PREF_NOTIFY_ENABLED);
                    }

                }
                catch (Exception ex)
                {
                    this.LogException("Error creating reminder", ex, new Dictionary<string, string> {
                    { "token", new_token },
                });
                    return;
                }
            }
            else
            {
                // Update
                try
                {
                    // Keeps the reminder's current enabled state while refreshing the place,
                    // locale and push target for the new token.
                    var updateBody = new Reminder.UpdateBody
                    {
                        Place = place,
                        Locale = RClocale,
                        Target = string.Format("{0}:{1}", NotifyPrefix, new_token),
                        Enabled = !reminder.Disabled,
                    };
                    await reminder.Update(updateBody, Http);
                    RemoveKey(LEGACY_PREF_NOTIFY_ENABLED);
                }
                catch (Exception ex)
                {
                    this.LogException("Error updating reminder", ex, new Dictionary<string, string> {
                    { "token", new_token },
                });
                    return;
                }
            }
            if (reminder != null)
            {
                this.NotifyReminderId = reminder.Id;
            }
            if (this.RegisterNotifyCallback != null)
            {
                await this.RegisterNotifyCallback();
            }

            if (this.OnRegister != null)
            {
                this.OnRegister();
            }
        }

        /// <summary>
        /// Deletes the current reminder under the same place and zone check as RegisterNotify, then
        /// clears the cached reminder, the stored id and the legacy enabled key. Errors are logged
        /// with the current Place id.
        /// </summary>
        public async Task RemoveReminder()
        {
            try
            {
                Place place = await this.GetPlaceAsync();
                Service service = await this.GetServiceAsync();

                Reminder reminder = await GetReminderAsync();

                if ((place == null || !place.Exists) && service.opts.mobile_reminder_zone_name == null)
                {
                    return;
                }

                if (reminder != null)
                {
                    reminder.Delete(Http, reminder.Id);
                    this._reminder = null;
                    this.NotifyReminderId = null;
                    RemoveKey(LEGACY_PREF_NOTIFY_ENABLED);
                }

            }
            catch (Exception ex)
            {
                this.LogException("Error removing reminder", ex, new Dictionary<string, string> {
                    { "Place", this.Place?.Id },
                });
            }
        }

        /// <summary>
        /// Disables the given reminder rather than deleting it, using an empty Reminder and the
        /// explicit id. As async void, callers cannot await it; its errors are caught and logged
        /// here.
        /// </summary>
        public async void RemoveReminder(string reminder_id)
        {
            try
            {
                var updateBody = new Reminder.UpdateBody
                {
                    Enabled = false
                };
                await new Reminder().Update(updateBody, Http, reminder_id);
            }
            catch (Exception ex)
            {
                this.LogException("Error removing reminder", ex, new Dictionary<string, string> {
                    { "Place", this.Place?.Id },
                });
            }
        }

        /// <summary>
        /// Sends developer_mode "1" or "0" for this client under the stored ServiceId. Success is a
        /// response whose first space-separated token is "200", for example "200 OK". Any other
        /// response, network error or exception falls through to the denial popup.
        /// </summary>
        public async void UpdateDevMode(bool devMode)
        {
            var url = string.Format("{0}/api/services/{1}/clients/{2}", AppConfig.LANSALIO_BASE, ServiceId, unique_id);
            var body = new Dictionary<string, string>
            {
                {"developer_mode", devMode? "1": "0"}
            };
            try
            {
                var resultText = await Http.Put(url, JsonConvert.SerializeObject(body));
                if (!String.IsNullOrEmpty(resultText) &&
                    resultText.Split(' ')[0].Equals("200"))
                {
                    PopupMessage("Who told you our secret? Welcome to dev mode.");
                    return;
                }
            }
            catch (HttpRequestException e)
            {
                LogInfo("Network Error: {0}", e.Message);
            }
            catch (Exception e)
            {
                this.LogException("Error updating developer mode", e);
            }
            PopupMessage("Oops, you don't have access to our super power mode.");
        }
    }
}
