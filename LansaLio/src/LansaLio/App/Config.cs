/*
 * Shared base for per-platform app settings, file storage and error reporting. Subclasses supply
 * the key/value store, data directory, device identifiers and the actual report sink, and the
 * typed properties here (place, service, area, push and notification settings) read and write
 * through that store. Error logging adds the push token to every report before passing it to
 * ReportMessage. Place and service are cached in memory and loaded through Place.Load and
 * Service.Load only when no usable cached place exists, and assigning a place also updates the
 * stored place, service and area defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Lansalio.App
{
	public abstract class Config
	{
		public static string PREF_PLACE_ID = "place_id";
		public static string PREF_SERVICE_ID = "service_id";
		public static string PREF_AREA_NAME = "area_name";
		public static string PREF_PUSH_TOKEN = "push_token";
		public static string PREF_NOTIFY_LOCALE = "notify_locale";
		public static string PREF_NOTIFY_OFFSET = "notify_offset";
		public static string PREF_NOTIFY_ENABLED = "notify_enabled";
		
		public bool GeocodeFallbackGoogle = true;
		
		public enum LogLevel {
			Critical,
			Error,
			Info,
			Warning
		}

		public abstract string[] Locales { get; }

		public Http Http { get; protected set; }

		/// <summary>
		/// Lists every configured locale, each followed by its form with everything from the first
		/// hyphen removed. For example ["de-AT", "en"] gives ["de-AT", "de", "en"], and
		/// "zh-Hant-TW" also yields "zh". Duplicates are not removed, so ["en-US", "en"] gives "en"
		/// twice.
		/// </summary>
		public List<string> ExpandedLocales {
			get {
				Regex country_locale_regex = new Regex (@"-.+$");
				List<string> expanded_locales = new List<string> ();
				foreach (string locale in Locales) {
					expanded_locales.Add (locale);
					if (country_locale_regex.IsMatch (locale)) {
						expanded_locales.Add (country_locale_regex.Replace (locale, string.Empty));
					}
				}
				return expanded_locales;
			}
		}
		
		/// <summary>
		/// Adds the exception's message and stack trace to extra_params, which is the caller's own
		/// dictionary when one is passed. Dictionary.Add throws if that dictionary already holds
		/// "error_message" or "error_trace".
		/// </summary>
		public void LogException (string message, Exception ex, LogLevel log_level, Dictionary<string, string> extra_params = null)
		{
			if (extra_params == null) {
				extra_params = new Dictionary<string, string> ();
			}
			extra_params.Add ("error_message", ex.Message);
			extra_params.Add ("error_trace", ex.StackTrace);
			LogError (message, log_level, extra_params);
		}
		
		/// <summary>
		/// Each report carries the push token and a package name, then the caller's entries. A
		/// caller key that repeats "registration_id" or "package" makes Add throw.
		/// </summary>
		public void LogError (string message, LogLevel log_level, Dictionary<string, string> extra_params = null)
		{
			var custom_data = new Dictionary<string, string> {
				{ "registration_id", PushToken },
				{ "package", "net.lansalio.elderel" }
			};

			if (extra_params != null) {
				foreach (KeyValuePair<string, string> param in extra_params)
					custom_data.Add (param.Key, param.Value);
			}

			ReportMessage (message, LogLevelAsString(log_level), custom_data);
		}

		/// <summary>
		/// Info, Warning and Critical have their own strings, and every other value, Error
		/// included, becomes "error".
		/// </summary>
		protected string LogLevelAsString (LogLevel log_level)
		{
			switch (log_level) {
				case LogLevel.Info: return "info";
				case LogLevel.Warning: return "warning";
				case LogLevel.Critical: return "critical";
				default: return "error";
			}
		}

		protected abstract void ReportMessage (string message, string log_level, Dictionary<string, string> extra_params = null);

		public abstract string DataDir { get; }
		public abstract string AppIdentifier { get; }
		public abstract string OperatingSystemIdentifier { get; }
		public abstract string DeviceIdentifier { get; }

		/// <summary>
		/// Creates the data directory and, when subdir is non-empty, its subdirectory as a side
		/// effect, so callers can write to the returned path directly. A null or empty subdir puts
		/// the file straight in the data directory.
		/// </summary>
		public string DataFilePath(string file, string subdir) {
			string DataDir = this.DataDir;
			if (!Directory.Exists (DataDir))
				Directory.CreateDirectory (DataDir);
			
			if (!string.IsNullOrEmpty(subdir)) {
				DataDir = Path.Combine (DataDir, subdir);
				if (!Directory.Exists (DataDir))
					Directory.CreateDirectory (DataDir);
				return Path.Combine (DataDir, file);
			} else {
				return Path.Combine (DataDir, file);
			}
		}
		
		public virtual Dictionary<string, string> AdditionalFeedbackInfo { 
			get { 
				var D = new Dictionary<string, string> ();
				D.Add ("Application", AppIdentifier);
				D.Add ("Application Version", "2016.05.02");
				D.Add ("Operating System", OperatingSystemIdentifier);
				D.Add ("Device", DeviceIdentifier);
				D.Add ("Push Token", PushToken);
				return D;
			}
		}

		public string device_location { get; set; }

		/// <summary>
		/// Returns null rather than throwing when the file does not exist.
		/// </summary>
		public string ReadFile(string file, string subdir = null) {
			string path = DataFilePath (file, subdir);
			if (File.Exists (path)) {
				return File.ReadAllText (path);
			}
			return null;
		}
		
		/// <summary>
		/// Write failures are printed to the console and then rethrown to the caller.
		/// </summary>
		public void WriteFile(string file, string content, string subdir = null) {
			string path = DataFilePath (file, subdir);
			try {
				System.IO.File.WriteAllText (path, content);
			} catch (System.Exception ex) {
				Console.WriteLine ("Error writing to file: {0}", ex.Message);
				throw ex;
			}
		}
		
		public void WriteFile(string file, byte[] content, string subdir = null) {
			string path = DataFilePath (file, subdir);
			try {
				System.IO.File.WriteAllBytes (path, content);
			} catch (System.Exception ex) {
				Console.WriteLine ("Error writing to file: {0}", ex.Message);
				throw ex;
			}
		}
		
		public void DeleteFile(string file, string subdir = null) {
			string path = DataFilePath (file, subdir);
			if (File.Exists (path)) {
				File.Delete (path);
			}
		}		
		
		public string UserAgent {
			get {
				return string.Format ("{0}; {1}", AppIdentifier, OperatingSystemIdentifier);
			}
		}

		/// <summary>
		/// Generated once as a new GUID on first read and stored, so later reads return the same
		/// value for as long as the store keeps it.
		/// </summary>
		public string unique_id {
			get {
				string id = StringForKey("unique_id");
				if (id == null) {
					id = Guid.NewGuid().ToString();
					SetString("unique_id", id);
				}
				return id;
			}
		}

		public bool HasPlace { get { return !String.IsNullOrEmpty(PlaceId); } }
		
		public string PlaceId {
			get { return StringForKey(PREF_PLACE_ID); }
			set { SetString(PREF_PLACE_ID, value); }
		}
		
		public string ServiceId {
			// "255" is returned whenever no service id has been stored.
			get { return StringForKey(PREF_SERVICE_ID) ?? "255"; }
			set { SetString(PREF_SERVICE_ID, value); }
		}
		
		public string AreaName {
			get { return StringForKey (PREF_AREA_NAME) ?? "EldeRel"; }
			set { SetString (PREF_AREA_NAME, value); }
		}

		public Service Service { get; set; }
		
		public Task<Service> GetServiceAsync ()
		{
			return GetServiceAsync (CancellationToken.None);
		}

		/// <summary>
		/// A cached place that exists and has a service supplies the service without loading.
		/// Otherwise the service is loaded from the stored AreaName and ServiceId, which fall back
		/// to their defaults when unset.
		/// </summary>
		public async Task<Service> GetServiceAsync (CancellationToken token)
		{
			if (this._place != null && this._place.Exists && this._place.service != null) {
				this.Service = this._place.service;
				return this.Service;
			} else {
				return await GetServiceAsync (AreaName, ServiceId);
			}
		}
		
		public Task<Service> GetServiceAsync (string area, string service)
		{
			return GetServiceAsync(area, service, CancellationToken.None);
		}
		
		public async Task<Service> GetServiceAsync (string area, string service, CancellationToken token)
		{
			this.Service = await Lansalio.App.Service.Load (area, service, config: this, token: token);
			return this.Service;
		}
		
		public event EventHandler OnSetPlace;
		
		Place _place = null;
		public Place Place { 
			get {
				return _place;
			}
			// The value is cached even when it is null or has no Id; only the stored defaults are
			// skipped in that case. Subscribers are notified after the cache is updated and
			// receive a null sender.
			set {
				// Since a place record always has a service, 
				// whenever we get a place, this updates the defaults.
				if (value != null && value.Id != null) {
					this.PlaceId = value.Id;	
					if (value.service != null) {
						this.ServiceId = value.service.id.ToString ();
						this.AreaName = value.service.area.name;
					}
				}
				
				// save for later
				this._place = value;
				
				if (this.OnSetPlace != null)
					this.OnSetPlace (null, EventArgs.Empty);
			}
		}
		
		public Task<Place> GetPlaceAsync (bool force_reload = false)
		{
			return GetPlaceAsync (force_reload, CancellationToken.None);
		}
		
		public Task<Place> GetPlaceAsync (CancellationToken token)
		{
			return GetPlaceAsync (false, token);
		}

		/// <summary>
		/// The id comes from the store, not from the cached place. An empty id, a null load result
		/// or any exception from Place.Load all yield a new empty Place. After an exception the
		/// previous cached place is kept, while a null result clears the cache.
		/// </summary>
		public async Task<Place> GetPlaceAsync (bool force_reload, CancellationToken token)
		{
			if (!force_reload && this._place != null && this._place.Exists) {
				return _place;
			} else {
				string l = StringForKey (Config.PREF_PLACE_ID);
				
				if (String.IsNullOrEmpty (l)) {
					return new Place ();
				}
				
				try {
					this._place = await Lansalio.App.Place.Load (l, this, token: token);
			
					return this._place ?? new Place ();

				} catch {
					return new Place ();
				}
			}
		}		


		public abstract void SetString (string key, string value);
		public abstract string StringForKey (string key, string default_value = null);
		public abstract bool BoolForKey (string key, bool default_value = false);
		public abstract void SetBool (string key, bool value);
		
		public abstract void TrackCheckpoint (string checkpoint);
		public abstract string area_name { get; set; }
		
		
		// Push/notifications
		
		public string PushToken {
			get { return this.StringForKey (PREF_PUSH_TOKEN); }
			set { this.SetString(PREF_PUSH_TOKEN, value); }
		}
		
		/// <summary>
		/// Missing or empty values fall back to "en".
		/// </summary>
		public string NotifyLocale {
			get {
				string v = StringForKey (PREF_NOTIFY_LOCALE);
				if (String.IsNullOrEmpty (v)) {
					// default to english
					return "en";
				} else {
					return v;
				}
			}
			set { this.SetString (PREF_NOTIFY_LOCALE, value); }
		}
		
		public string NotifyOffset {
			get { return this.StringForKey (PREF_NOTIFY_OFFSET, Reminder.DefaultOffset); }
			set { SetString (PREF_NOTIFY_OFFSET, value); }
		}
		
		public bool NotifyEnabled {
			// Both the app-wide PUSH_ENABLED switch and the stored preference must be true. The
			// preference counts as true until it is set.
			get { return AppConfig.PUSH_ENABLED && this.BoolForKey (PREF_NOTIFY_ENABLED, true); }
			set { SetBool (PREF_NOTIFY_ENABLED, value); }
		}
	}
}
