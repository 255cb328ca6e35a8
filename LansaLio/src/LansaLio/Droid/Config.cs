/*
 * Android side of the shared app configuration, used through the single lazily built instance that
 * Instance returns. SetContext must be called before most members: device, locale, font,
 * preference, connectivity and toast members read the stored context. Settings live in the app's
 * default shared preferences; each write commits at once, so a following read sees it. The class
 * also clears sign-in tokens, registers for push only when CheckIfPlayRequiresUpdate has found
 * Google Play services, sends screen views to Google Analytics, and keeps a cancellable flag that
 * decides whether HideHUD may close the current progress or status HUD.
 */
using System;
using Android.Net;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.OS;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using Activity = Android.App.Activity;
using System.Net.Http;
using System.Globalization;
using System.Runtime.CompilerServices;
using LansaLio.Shared;

using Java.Lang.Reflect;


using Android.Gms.Analytics;
using Android.Gms.Analytics.HitBuilders;
using Android.Gms.Common;

namespace LansaLio.Droid
{
    public class Config : LansaLio.Shared.Config
    {
        /// <summary>
        /// Built on the first read of Instance and reused afterwards; the private constructor
        /// leaves no other way to create one.
        /// </summary>
        static Config instance;
        
        /// <summary>
        /// Set once by SetContext and never replaced. Members that dereference it throw a
        /// NullReferenceException until it is set.
        /// </summary>
        Android.Content.Context _context;
        /// <summary>
        /// Filled on the first read of Preferences and kept for the life of the instance.
        /// </summary>
        ISharedPreferences _prefs;
        /// <summary>
        /// Names of the AppOpsManager method and field that GCMAvailable looks up by reflection.
        /// </summary>
        const string CHECK_OP_NO_THROW = "checkOpNoThrow";
        const string OP_POST_NOTIFICATION = "OP_POST_NOTIFICATION";
        /// <summary>
        /// Created on the first tracked screen and reused for every later screen view.
        /// </summary>
        Tracker _ga_tracker;

        /// <summary>
        /// Set to true only by CheckIfPlayRequiresUpdate on ConnectionResult.Success and never
        /// reset. RegisterPush and the feedback info read it, so they see false until that check
        /// has run.
        /// </summary>
        public bool GooglePlayAvailable;

        private Config()
        {
            // Http receives this instance, so it can use this class's settings.
            Http = new Http(this);
        }

        public static Config Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Config();
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets the app identifier.
        /// </summary>
        /// <value>The app identifier.</value>
        public override string AppIdentifier
        {
            get
            {
                // Reads the version name of the package named by AppConfig.PACKAGE_NAME. The
                // result is the fixed app title, a space, then that version name.
                var appVersion = _context.PackageManager.GetPackageInfo(AppConfig.PACKAGE_NAME, 0).VersionName;
                return $"{"Collection Calendar"} {appVersion}";
            }
        }

        /// <summary>
        /// Identifier containing the device name and model
        /// </summary>
        public override string DeviceIdentifier
        {
            get {
                // Joins the model and the device codename; a model "X" and device "y" give "X
                // (y)".
                return String.Format("{0} ({1})", Android.OS.Build.Model, Android.OS.Build.Device);
            }
        }

        public override Dictionary<string, string> AdditionalFeedbackInfo {
            get {
                // Extends the shared entries. Assigning by key overwrites any entry with the same
                // name instead of throwing on a duplicate.
                var info = base.AdditionalFeedbackInfo;
                // GCMAvailable runs its reflection check again each time this is read.
                info["GCM Available"] = GCMAvailable ? "Yes" : "No";
                info["Play Available"] = GooglePlayAvailable ? "Yes" : "No";

                return info;
            }
        }

        public override string OperatingSystemIdentifier
        {
            get {
                string version = "Unknown";
                try {
                    // Any failure to read the Google Play services package, such as the package
                    // being absent, leaves the version as "Unknown" instead of throwing.
                    version = _context.PackageManager.GetPackageInfo("com.google.android.gms", 0).VersionName;
                } catch (Exception) {}

                return String.Format(
                    "Android {0} (SDK {1}) (Google Play #{2})",
                    Android.OS.Build.VERSION.Release,
                    Android.OS.Build.VERSION.SdkInt.ToString (),
                    version
                );
            }
        }
        public override string area_name
        {
            get {
                // The value comes from the app_name string resource, which is why the setter below
                // refuses every assignment.
                return _context.GetString(Resource.String.app_name);
            }
            set
            {
                throw new Exception("area_name is read only on Android");
            }
        }

        public bool HasContext
        {
            get {
                return _context != null;
            }
        }

        public void SetContext(Android.Content.Context context)
        {
            // The first non-null context wins and later calls are ignored. A null passed while the
            // field is still unset leaves it unset, so a later call can still fill it.
            if (this._context == null) {
                this._context = context;
            }
        }

        public ISharedPreferences Preferences {
            get {
                if (_prefs == null) {
                    // Uses the application context, so the cached preferences do not keep an
                    // activity alive.
                    _prefs = PreferenceManager.GetDefaultSharedPreferences (_context.ApplicationContext);
                }
                return _prefs;
            }
        }

        public bool Online {
            get {
                ConnectivityManager connectivity = (ConnectivityManager) _context.GetSystemService (Android.Content.Context.ConnectivityService);
                // ActiveNetworkInfo is null when no network is active; that case and a known but
                // unconnected network both give false.
                NetworkInfo network = connectivity.ActiveNetworkInfo;
                if (network != null && network.IsConnected) {
                    return true;
                }
                return false;
            }
        }

        public override void SetString(string key, string value)
        {
            // A null value deletes the key, so later reads of StringForKey return the caller's
            // default instead of a stored null.
            if (value == null) {
                // Commit writes synchronously before returning, unlike Apply, so the change is on
                // disk when this method ends.
                Preferences.Edit ().Remove (key).Commit ();
            } else {
                Preferences.Edit ().PutString (key, value).Commit ();
            }
        }

        public void SetInt(string key, int value)
        {
            // Not an override; it has no matching reader in this class.
            Preferences.Edit ().PutInt (key, value).Commit ();
        }

        public override string StringForKey(string key, string default_val = null)
        {
            return Preferences.GetString (key, default_val);
        }

        public override bool BoolForKey(string key, bool default_val = false)
        {
            return Preferences.GetBoolean (key, default_val);
        }

        public override void SetBool(string key, bool value)
        {
            Preferences.Edit ().PutBoolean (key, value).Commit ();
        }

        public override string DataDir {
            get {
                string personal = System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal);
                // Resolves to a Library/Lansalio folder beside the personal folder; CreateDirectory
                // does nothing if it already exists, so this is safe to read repeatedly.
                string dir = Path.Combine (personal, "..", "Library", "Lansalio");
                Directory.CreateDirectory (dir);
                return dir;
            }
        }

        public override string Platform {
            get {
                return "Android";
            }
        }

        /// <summary>
        /// The language the user chose (SELECTED_LANGUAGE), else the system's, as Locale.Current.
        /// </summary>
        public override string RClocale {
            get {
                // With no default given, an unset key comes back as null.
                var lang = StringForKey ("SELECTED_LANGUAGE");
                // When no language was chosen, the system locale's language code, for example
                // "en", is used instead.
                return string.IsNullOrEmpty (lang) ? _context.Resources.Configuration.Locale.Language : lang;
            }
        }

        public override string Devicelocale {
            get {
                // Locale.ToString gives language and country joined by an underscore, for example
                // "en_US".
                return _context.Resources.Configuration.Locale.ToString ();
            }
        }

        public override string NotifyPrefix {
            get {
                return "fcm";
            }
        }

        /// <summary>
        /// The normal font size scaled by the user's system font setting.
        /// </summary>
        public override int DynamicFontSize {
            get {
                // The cast truncates; a normal size of 16 with a font scale of 1.15 gives 18.4,
                // returned as 18.
                return (int) (NORMAL_FONT_SIZE * _context.Resources.Configuration.FontScale);
            }
        }

        public override void RemoveKey(string key)
        {
            Preferences.Edit ().Remove (key).Commit ();
        }

        public override bool HasKey(string key)
        {
            return Preferences.Contains (key);
        }

        /// <summary>
        /// Reads the developer settings that DevSettingsFragment saves; null when a key is unset or
        /// saved empty, so the app's own default stays in use.
        /// </summary>
        public override string GetSystemConfigString(string key)
        {
            // Reads the separate private "dev_settings" file through the global application
            // context, so it also works before SetContext is called.
            var value = Android.App.Application.Context.GetSharedPreferences ("dev_settings", FileCreationMode.Private).GetString (key, null);
            // An empty string is treated like an unset key.
            return string.IsNullOrEmpty (value) ? null : value;
        }

        public override void PopupMessage(string msg)
        {
            Android.Widget.Toast.MakeText (_context, msg, Android.Widget.ToastLength.Long).Show ();
        }

        public override void LogInfo(string message, params object[] args)
        {
            // Only formats when arguments are passed, so a plain message containing braces is
            // never sent to String.Format, which throws FormatException on stray braces.
            Android.Util.Log.Info ("LansaLio", args.Length > 0 ? String.Format (message, args) : message);
        }

        public override void LogDebug(string message, params object[] args)
        {
            Android.Util.Log.Debug ("LansaLio", args.Length > 0 ? String.Format (message, args) : message);
        }

        /// <summary>
        /// Signs the user out as RowWebViewFragment does when the sign-in page answers without a
        /// code: the tokens and the web view's cookies are cleared and the app starts anew.
        /// </summary>
        public void Auth0Logout()
        {
            // Tokens are cleared before the web view cookies, so the sign-in page cannot reuse the
            // old session.
            Auth0LogoutUnauthorized ();
            Android.Webkit.CookieManager.Instance.RemoveAllCookie ();
            var intent = new Intent (_context, typeof (MainNavActivity));
            // ClearTask with NewTask empties the back stack and starts MainNavActivity as a fresh
            // task. NewTask also allows starting it when _context is not an activity.
            intent.SetFlags (ActivityFlags.ClearTask | ActivityFlags.NewTask);
            _context.StartActivity (intent);
        }

        /// <summary>
        /// The server refused the stored tokens (401): they are cleared.
        /// </summary>
        public void Auth0LogoutUnauthorized()
        {
            Auth0IdentityToken = null;
            Auth0AccessToken = null;
            AccessJWT = null;
            // Passing null makes SetString remove the stored key instead of storing an empty
            // value.
            SetString ("ACCESS_TOKEN_COGNITO", null);
        }

        /// <summary>
        /// Opens the service's sign-in page in the web view.
        /// </summary>
        public void StartLogin(Activity activity)
        {
            // The URL is built from the app scheme, the package name and the service's Cognito
            // settings.
            var url = AuthenticationCognito.GetLoginURL (AppConfig.SCHEME, AppConfig.PACKAGE_NAME, Service.cognito_config);
            (activity as RCActivity)?.OpenWebViewCognitoAuthentication (url, "");
        }

        /// <summary>
        /// A contact action is a row of its own: tapping it does what tapping that row does.
        /// </summary>
        public void ActionItemClick(PageSectionRow row, Activity activity, PageFragment fragment)
        {
            // Delegates to the fragment, so a contact action behaves exactly like a tap on the
            // same row.
            fragment.ClickOnRow (row);
        }

        #region Device GCM Registration/Notification(unregistration)
        /// <summary>
        /// Register for Push Notification with GCM
        /// </summary>
        /// <param name="activity">Activity.</param>
        public void RegisterPush(Android.App.Activity activity)
        {
            // Without Google Play services, notifications are switched off in the stored setting.
            // With them but no FCM sender IDs, nothing is started and the setting is left as it
            // was.
            if (GooglePlayAvailable) {
                if (AppConfig.FCM_SENDER_IDS.Length > 0) {
                    // Start IntentService to register this application with GCM.
                    var intent = new Intent (activity, typeof(RegistrationIntentService));
                    activity.StartService (intent);
                }
            } else {
                NotifyEnabled = false;
            }
        }

        public bool GCMAvailable {
            get {
                // Asks the hidden AppOpsManager.checkOpNoThrow(int, int, String) whether this
                // app's uid and package may post notifications.
                AppOpsManager aom = (AppOpsManager) _context.GetSystemService (Android.Content.Context.AppOpsService);
                string package_name = _context.ApplicationContext.PackageName;
                int uid = _context.ApplicationInfo.Uid;
                try {
                    Java.Lang.Class class_aom = Java.Lang.Class.ForName ("android.app.AppOpsManager");
                    Method check_method = class_aom.GetMethod(CHECK_OP_NO_THROW,
                        Java.Lang.Integer.Type, Java.Lang.Integer.Type, new Java.Lang.String().Class
                    );
                    Field op_post_notification = class_aom.GetDeclaredField (OP_POST_NOTIFICATION);
                    // OP_POST_NOTIFICATION is a static field, so the object passed to GetInt is
                    // ignored and only the field's int value is read.
                    int value_op_post_notification = op_post_notification.GetInt (Java.Lang.Integer.Type);
                    int result = (int) check_method.Invoke (aom, value_op_post_notification, uid, package_name);

                    return result == 0; //MODE_ALLOWED
                } catch (Exception) { }
                // If any reflection step fails, notifications are assumed to be allowed.
                return true; // Default
            }
        }

        /// <summary>
        /// The old reminder settings, kept under Shared's legacy keys: RegisterNotify reads the
        /// offset and migrates the enabled flag onto the server's reminder.
        /// </summary>
        public string NotifyOffset {
            get { return StringForKey (LEGACY_PREF_NOTIFY_OFFSET); }
            set { SetString (LEGACY_PREF_NOTIFY_OFFSET, value); }
        }

        public bool NotifyEnabled {
            // Both the app-wide PUSH_ENABLED switch and the stored flag must be true. When the
            // flag was never stored it defaults to true, so only PUSH_ENABLED decides.
            get { return AppConfig.PUSH_ENABLED && BoolForKey (LEGACY_PREF_NOTIFY_ENABLED, true); }
            set { SetBool (LEGACY_PREF_NOTIFY_ENABLED, value); }
        }

        public void RegisterNotify()
        {
            // The flag is stored before registration, so it reads as enabled while
            // RegisterNotify(LegacyPushToken) runs.
            NotifyEnabled = true;
            RegisterNotify(LegacyPushToken);
        }

        public void UnRegisterNotify()
        {
            // The flag is cleared first, then the server reminder is removed.
            NotifyEnabled = false;
            RemoveReminder();
        }
        #endregion
        #region Analytics
        /// <summary>
        /// Track some error message
        /// </summary>
        /// <param name="error">Error string.</param>
        public void TrackException(string error) {
            //Not currently implemented for Android
        }
        /// <summary>
        /// Track a specific screen view
        /// </summary>
        /// <param name="checkpoint">Screen name.</param>
        public override void TrackCheckpoint(string checkpoint) {
            // Does nothing when no analytics ID is configured or when the context is not yet set.
            if (!String.IsNullOrEmpty(AppConfig.GOOGLE_ANALYTICS_ID) && _context != null) {
                //Get the google analytics tracker
                if (_ga_tracker == null) {
                    GoogleAnalytics analytics = GoogleAnalytics.GetInstance(Android.App.Application.Context);
                    // The tracker is built from the global application context and kept in
                    // _ga_tracker for every later call.
                    _ga_tracker = analytics.NewTracker(AppConfig.GOOGLE_ANALYTICS_ID);
                }

                // Set screen name.
                _ga_tracker.SetScreenName(checkpoint);

                // Send a screen view.
                _ga_tracker.Send(new ScreenViewBuilder().Build());
            }
        }
        #endregion

        #region Custom HUD

        /// <summary>
        /// Progress HUDs set this to true; success, error and toast HUDs set it to false, so an
        /// ordinary HideHUD does not cut short a timed status message.
        /// </summary>
        bool isHUDCancellable = true;

        Boolean isShowingHUD {
            get {
                // Counts as showing only when a current dialog exists and is on screen.
                return AndroidHUD.AndHUD.Shared.CurrentDialog != null && AndroidHUD.AndHUD.Shared.CurrentDialog.IsShowing;
            }
        }

        /// <summary>
        /// Shows the progress hud.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="message">Message.</param>
        public void ShowProgressHUD (Activity context, String message = null)
        {
            // A second call while a HUD is visible changes nothing, not even its message.
            if (isShowingHUD) {
                return;
            }

            // Provide opportunity for message to be overruled by passing nil
            if (String.IsNullOrEmpty (message)) {
                // Both null and an empty string fall back to the localised loading text.
                message = t.loc("app__loading");
            }

            AndroidHUD.AndHUD.Shared.Show (context, message, -1, AndroidHUD.MaskType.Clear);
            isHUDCancellable = true;
        }

        /// <summary>
        /// Shows the success with status.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="message">Message.</param>
        public void ShowSuccessWithStatus (Activity context, String message, int seconds = 2)
        {
            // Shown for the given seconds behind a black mask. The HUD then counts as not
            // cancellable until the next progress HUD.
            AndroidHUD.AndHUD.Shared.ShowSuccessWithStatus (context, message, AndroidHUD.MaskType.Black, TimeSpan.FromSeconds(seconds));
            isHUDCancellable = false;
        }

        public void ShowErrorWithStatus (Activity context, String message, int seconds = 3)
        {
            AndroidHUD.AndHUD.Shared.ShowErrorWithStatus (context, message, AndroidHUD.MaskType.Black, TimeSpan.FromSeconds(seconds));
            isHUDCancellable = false;
        }

        /// <summary>
        /// Hides the hud.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="force">If set to <c>true</c> force.</param>
        public void HideHUD (Activity context, bool force = false)
        {
            // After ShowSuccessWithStatus, HideHUD(activity) returns here without closing
            // anything, while HideHUD(activity, true) dismisses the HUD.
            if (!force && !isHUDCancellable) {
                return;
            }
            if (!isShowingHUD) {
                return;
            }
            AndroidHUD.AndHUD.Shared.Dismiss (context);
        }

        public void ShowToast (Activity context, String message)
        {
            // Marked not cancellable before showing, so a normal HideHUD leaves the toast alone.
            isHUDCancellable = false;
            // Tapping the toast dismisses it; the second callback does nothing.
            AndroidHUD.AndHUD.Shared.ShowToast (context, message, AndroidHUD.MaskType.Clear, null, true, () => {
                AndroidHUD.AndHUD.Shared.Dismiss (context);
            }, () => {
            });
        }
        #endregion
        #region Support
        static Action da;
        /// <summary>
        /// Call to ensure that Google Play is the latest version
        /// </summary>
        /// <param name="activity">Activity</param>
        public bool CheckIfPlayRequiresUpdate (Activity activity)
        {
            // Returns true only when Google Play services need user action and a dialog was shown
            // for it; every other case returns false.
            var status = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable (activity);
            switch (status) {
            case ConnectionResult.Success:
                // Success sets the flag and falls through to the final return false.
                GooglePlayAvailable = true;
                break;
            case ConnectionResult.ServiceInvalid:
                // Invalid or missing services switch off the Google geocoding fallback and show no
                // dialog. GooglePlayAvailable keeps whatever value it already had.
                GeocodeFallbackGoogle = false;
                return false;
            case ConnectionResult.ServiceMissing:
                GeocodeFallbackGoogle = false;
                return false;
            default:
                // A forced hide closes even a status HUD, so it cannot cover the error dialog.
                HideHUD (activity, true);
                ShowPlayErrorDialog (activity, status);
                return true;
            }
            return false;
        }

        void ShowPlayErrorDialog (Activity activity, int status)
        {
            Dialog errorDialog = null;
            try {
                // Request code 1. If building Google's own dialog throws or returns null, the
                // custom alert below is shown instead.
                errorDialog = GoogleApiAvailability.Instance.GetErrorDialog (activity, status, 1);
            } catch (Exception) {}
            if (errorDialog != null) {
                errorDialog.Show ();
            } else {
                // We encountered an error loading the actual Google Play Services
                // Display a generic message instead to tell them there is a problem,
                // but don't lie by suggesting they update Google Play
                const string GooglePlayUrl = "https://play.google.com/store/apps/details?id=com.google.android.gms";
                AlertDialog.Builder alert = new AlertDialog.Builder (activity);
                alert.SetTitle ("Sorry!");
                switch (status) {
                // CheckIfPlayRequiresUpdate handles ServiceMissing itself, so only other callers
                // could reach this case with it.
                case ConnectionResult.ServiceMissing:
                case ConnectionResult.ServiceVersionUpdateRequired:
                    alert.SetMessage (t.loc("android__updateGooglePlay"));
                    alert.SetPositiveButton ("Yes", (object sender, DialogClickEventArgs e) => {
                        // Opens the store page for Google Play services, then finishes the calling
                        // activity.
                        activity.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse(GooglePlayUrl)));
                        activity.Finish ();
                    });
                    break;
                case ConnectionResult.ServiceDisabled:
                    alert.SetMessage (t.loc("app__googlePlayDisabled"));
                    break;
                default:
                    alert.SetMessage (t.loc("app__googlePlayNotSupported"));
                    alert.SetPositiveButton (t.loc("app__sendEmail"), (object sender, DialogClickEventArgs e) => {
                        Intent emailIntent = new Intent (Intent.ActionSend);
                        emailIntent.SetType ("application/octet-stream");
                        emailIntent.PutExtra (Intent.ExtraEmail, new string[] { "support@helpdesk.example" });
                        emailIntent.PutExtra (Intent.ExtraSubject, "Error loading Google Play");
                        // The mail body carries the numeric status and the app, operating system
                        // and device identifiers.
                        emailIntent.PutExtra (Intent.ExtraText, String.Format ("We encountered an error loading Google Play: {0}\n\nApplication: {1}\nOperating System: {2}\nDevice: {3}\n", 
                                status,
                                Config.Instance.AppIdentifier,
                                Config.Instance.OperatingSystemIdentifier,
                                Config.Instance.DeviceIdentifier
                            )
                        );
                        // so you have a choice (for a mail client) when sending the mail 
                        activity.StartActivity(Intent.CreateChooser(emailIntent, t.loc("feedback__send")));
                        // The activity finishes right after the mail chooser opens.
                        activity.Finish ();
                    });
                    break;
                }
                // Cancelling with Back only closes the dialog; unlike the No button, it does not
                // finish the activity.
                alert.SetCancelable (true);
                // Every branch shares this button, which closes the dialog and finishes the
                // calling activity.
                alert.SetNegativeButton (t.loc("app__no"), (object sender, DialogClickEventArgs e) => {
                    activity.Finish ();
                });
                alert.Show ();
            }
        }
        #endregion
    }
}
