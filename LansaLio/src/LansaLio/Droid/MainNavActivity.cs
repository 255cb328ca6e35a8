/*
 * Launcher activity that clears notifications, shows the main layout and, unless an update is
 * required, loads the place and service, then notifications and the navigation that fills the
 * screen. A link whose path begins with place starts from that place instead. ShowAsync and
 * OnPause share a cancellation token that stops the first load when the activity pauses, and the
 * Paused flag and ResumeLoad let OnResume restart it. Menu, back and configuration events are
 * forwarded to NavigationFactory.AppNavigation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

using Java.IO;
using Java.Lang;
using Org.Codechimp.Apprater;

using LansaLio.Shared;

namespace LansaLio.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/Theme.LansaLio.Drawer", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges=ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize, MainLauncher = true)]
    [IntentFilter(new string[] {Intent.ActionView}, Categories = new string[] {Intent.CategoryDefault, Intent.CategoryBrowsable}, DataScheme = "lansalioEldeRel", DataHost = "elderel.lansalio.net", DataPathPrefix="/place")]
    [IntentFilter(new string[] {Intent.ActionView}, Categories = new string[] {Intent.CategoryDefault, Intent.CategoryBrowsable}, DataScheme = "lansalioEldeRel", DataHost = "elderel.lansalio.net", DataPathPrefix="/launch")]
    public class MainNavActivity : RCActivity
    {
        // ShowAsync creates this for each first-load attempt, with a 30-second timeout. It stays
        // null until such a load starts.
        private CancellationTokenSource CTS;
        // The first load that OnPause cancelled; OnResume starts it again.
        private Action ResumeLoad;
        // ShowAsync reads this to tell a cancel caused by a pause from a timeout.
        private bool Paused;

        // Preference key that records that the notifications welcome toast was shown.
        private const string SHOWN_NOTIFY_WELCOME = "shown_notify_welcome";

        public MainNavActivity()
            : base()
        {
        }
        
        // ShowAsync reads both values back when the activity is recreated with this bundle.
        protected override void OnSaveInstanceState(Bundle outState) {
            base.OnSaveInstanceState(outState);
            outState.PutString("photo_path", this.PhotoPath);
            outState.PutBoolean("hide_actionbar", !this.ActionBarVisible);
        }
        
        // True until ShowFragment commits its first fragment. That fragment is not put on the back
        // stack, so Back does not return to an empty frame.
        bool EmptyStack = true;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Config gets this activity as its context before anything below uses Config.
            Config.Instance.SetContext(this);

            var notificationManager = GetSystemService (Context.NotificationService) as NotificationManager;
            notificationManager.CancelAll ();

            // Window features must be requested before content is added, so this comes before
            // SetContentView.
            SupportRequestWindowFeature(AndroidX.Core.View.WindowCompat.FeatureActionBar);

            try {
                this.SetContentView(Resource.Layout.Main);
            } catch (Java.Lang.OutOfMemoryError e) {
                this.Finish();
            }
            
            // When an update is required nothing is loaded, but the message toast below is still
            // shown.
            bool updateReq = Config.Instance.CheckIfPlayRequiresUpdate (this);
            if (!updateReq) {
                // The toast below waits until ShowAsync has finished.
                await ShowAsync(savedInstanceState);
            }

            var message = Intent.GetStringExtra("message");
            if (!string.IsNullOrEmpty(message)) {
                Config.Instance.ShowToast(this, message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            
            // The HUD is forced closed because the load it covers is cancelled below.
            Config.Instance.HideHUD(this, force: true);
            
            // Paused is set before the cancel, so the catch in ShowAsync sees the pause and stores
            // ResumeLoad rather than going on to the retry dialog.
            this.Paused = true;
            if (this.CTS != null)
            {
                this.CTS.Cancel();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            this.Paused = false;
            // The field is cleared before the invoke. The restarted load can then store a new
            // ResumeLoad if it is paused again, and a second resume does not start it twice.
            var load = this.ResumeLoad;
            this.ResumeLoad = null;
            load?.Invoke();
        }
        
        // Chooses the start path: a place link, a first load when Config holds no service, or a
        // rebuild from the existing service. A saved bundle means the activity was recreated, and
        // the link is then ignored.
        protected async virtual Task ShowAsync(Bundle savedInstanceState) {
            string place_id = null;
            if (savedInstanceState == null) {
                if (Intent.Data != null)
                {
                    var path = Intent.Data.PathSegments;
                    // A path such as /place/abc has the segments place and abc, so place_id
                    // becomes abc. A shorter path, or another first segment, leads to the normal
                    // start.
                    if (path.Count > 1) {
                        if (path[0] == "place") {
                            place_id = path[1];
                        }
                    }
                }
            }
            
            if (place_id != null) {
                await StartWithPlace(Intent.Data.LastPathSegment);
            }
            else {
                // With no service yet, the splash stays, the action bar is hidden and a progress
                // HUD covers the load.
                if (Config.Instance.Service == null)
                {
                    this.HideActionBar();
                    
                    Config.Instance.ShowProgressHUD(this, message: null);
                    
                    if (! AppConfig.VALID_SERVICES.Contains(Config.Instance.ServiceId))
                    {
                        // Reset to default values if saved service option is invalid
                        Config.Instance.PlaceId = null;
                        Config.Instance.AreaName = AppConfig.AREA_NAME;
                        Config.Instance.ServiceId = AppConfig.SERVICE_ID;
                    }
                
                    // The token cancels itself after 30 seconds, and OnPause cancels it too.
                    CTS = new CancellationTokenSource(30000);
                    try {
						// The place is fetched before the service, and both use the same token, so
						// one timeout or pause bounds the pair.
						await Config.Instance.GetPlaceAsync(CTS.Token);
						await Config.Instance.GetServiceAsync(CTS.Token);

						// Catches a cancel that came after both calls returned, so a paused
						// activity still stores ResumeLoad instead of building navigation.
						CTS.Token.ThrowIfCancellationRequested();
					}
					catch (OperationCanceledException) {
						// OnPause closed the HUD: the load starts again on resume. Else the 30
						// seconds ran out, and the network error below offers a retry.
						if (this.Paused) {
							// The restart reuses the same bundle, so it takes the same path.
							// Returning here leaves the HUD closed, as OnPause left it.
							this.ResumeLoad = new Action(async () => await this.ShowAsync(savedInstanceState));
							return;
						}
					}

                    // The HUD closes after success, timeout or failure alike. Service being still
                    // null then marks the failure.
                    Config.Instance.HideHUD(this, force: true);

                    if (Config.Instance.Service == null)
                    {
                        Alert.ShowNetworkError
                        (
                            this,
                            "app__retry",
                            new Action(async () => await this.ShowAsync(savedInstanceState))
                        );
                        return;
                    }
                    // Reached only after a successful first load, so a failed start is not counted
                    // as a launch.
                    AppRater.App_launched (this, 20, 3);
                }
                else
                {
                    // The service is already in Config, so the splash goes at once and the saved
                    // photo path is restored.
                    this.HideSplash();
                    if (savedInstanceState != null) {
                        this.PhotoPath = savedInstanceState.GetString("photo_path");
                    }
                }

                await this.SetupNotifications();
                // LoadNavigation is async void, so the action bar choice below runs without
                // waiting for the page.
                this.LoadNavigation();
                
                // A fresh start hides the action bar, and a recreated one restores what
                // OnSaveInstanceState stored. For example, hide_actionbar false shows the bar.
                if (savedInstanceState == null || savedInstanceState.GetBoolean("hide_actionbar")) {
                    this.HideActionBar();
                } else {
                    this.ShowActionBar();
                }
            }
        }

        public virtual Task ReturnToSchedule()
        {
            // NavigationFactory.AppNavigation must already have been built by LoadNavigation.
            return NavigationFactory.AppNavigation.ReturnToSchedule();
        }

        async private Task StartWithPlace(string place_id)
        {
            var place = await Place.Load(place_id, Config.Instance);
            var service = await Config.Instance.GetServiceAsync();
            if (service == null)
            {
                // The retry reruns the whole method and loads the place again.
                Alert.ShowNetworkError(this, "app__retry", new Action(async () => await this.StartWithPlace(place_id)));
                return;
            }
            // A place that does not exist, or lies outside the service area, leads to address
            // search. A valid place becomes the current place.
            if (place.Exists && place.IsInArea(service.area))
            {
                Config.Instance.Place = place;

                // Here navigation starts before notifications, the reverse of ShowAsync, and it is
                // not awaited.
                this.LoadNavigation();
                await this.SetupNotifications();
            }
            else
            {
                this.ShowFragment(new AddressSearchFragment());
            }
        }

        public void ShowFragment(AndroidX.Fragment.App.Fragment fragment)
        {
            var transaction = this.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment);
            // Every fragment after the first is put on the back stack.
            if (!this.EmptyStack)
            {
                transaction.AddToBackStack(null);
            } else
                this.EmptyStack = false;
            // This can run after the state is saved, for example when a load ends while paused.
            // The transaction may then be lost on restore.
            transaction.CommitAllowingStateLoss();

            this.HideSplash();
        }

        public void HideSplash()
        {
            // Each view is looked up in the current content view and skipped if it is absent.
            FrameLayout content_frame = this.FindViewById<FrameLayout>(Resource.Id.content_frame);
            if (content_frame != null) {
                content_frame.Visibility = ViewStates.Visible;
            }

            ImageView splash = this.FindViewById<ImageView>(Resource.Id.splash_image);
            if (splash != null)
            {
                splash.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Loads the navigation page, builds the navigation its mode asks for (tabs or drawer) on
        /// the tab the intent names, and opens the page the intent names.
        /// </summary>
        protected virtual async void LoadNavigation()
        {
            // Service must already be set. A null page is treated as a network failure, and the
            // retry reruns this method.
            var page = await Page.Load(Config.Instance.Service.AppNavigationPage, Config.Instance);
            if (page == null)
            {
                Alert.ShowNetworkError(this, "app__retry", this.LoadNavigation);
                return;
            }
            // Tab mode gives TabNavigation, and any other mode gives DrawerNavigation.
            NavigationFactory.AppNavigation = page.NavigationMode == NavigationMode.Tab ? new TabNavigation(this) : new DrawerNavigation(this);
            // Replaces the whole content view that OnCreate set.
            this.SetContentView(NavigationFactory.AppNavigation.LayoutId);
            // The tab and page names come from the launching intent, and either may be null.
            await NavigationFactory.AppNavigation.LoadNavigation(page, Intent.GetStringExtra("tabSelectedName"), Intent.GetStringExtra(PageArgs.Name));
        }

        private async Task SetupNotifications()
        {
            Place place = await Config.Instance.GetPlaceAsync(false);
            var service = await Config.Instance.GetServiceAsync();
            // Push registration and the welcome toast follow only when the place exists inside the
            // service's area.
            if (place.Exists && place.IsInArea(service.area))
            {
                Config.Instance.RegisterPush(this);

                ShowNotificationsMessage(place);
            }
        }

        private void ShowNotificationsMessage(Place place) {
            // Show notifications welcome message once
            if (!Config.Instance.BoolForKey(SHOWN_NOTIFY_WELCOME)) {
                
                // When GooglePlayAvailable is false, a toast says so instead of describing
                // reminders. Either way the flag below is set.
                if (Config.Instance.GooglePlayAvailable) {
                    string reminderMessage;
                    
                    // if there is no next_event for this place, the time is not told
                    if (place.next_event == null) {
                        reminderMessage = t.loc("app__nowSetUpReminders");
                    } else {
                        // The day and time a new reminder is created with (Config.RegisterNotify):
                        // day offset 0 is the day of collection, -1 the day before.
                        var notifyTime = DateTime.Parse(Config.Instance.StringForKey("default_notification_time", "18:00")).ToShortTimeString();
                        // Only the exact string 0 picks the day-of wording.
                        if (Config.Instance.StringForKey("default_notification_day", "-1") == "0") {
                            reminderMessage = t.loc("app__nowSetUpDayOf__Time", notifyTime);
                        }
                        else {
                            reminderMessage = t.loc("app__nowSetUpDayBefore__Time", notifyTime);
                        }
                    }
                    
                    // The stop instructions are appended to either reminder message.
                    Config.Instance.ShowToast(this, reminderMessage + " " + t.loc("app__howToStop"));
                } else {
                    Config.Instance.ShowToast(this, t.loc("app__NoGooglePlay"));
                }

                Config.Instance.SetBool(SHOWN_NOTIFY_WELCOME, true);
            }
        }
        
        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            // In tab mode, or before navigation exists, the cast gives null and nothing is synced.
            base.OnPostCreate(savedInstanceState);
            (NavigationFactory.AppNavigation as DrawerNavigation)?.ActionBarDrawerToggle?.SyncState();
        }

        // The activity handles orientation, screen size and keyboard changes itself and is not
        // recreated for them, so the drawer toggle must be told here.
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            (NavigationFactory.AppNavigation as DrawerNavigation)?.ActionBarDrawerToggle?.OnConfigurationChanged(newConfig);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var itemId = item.ItemId;
            switch (itemId)
            {
                case Android.Resource.Id.Home:
                    // The drawer toggles; in tab mode Home is the back arrow.
                    if (NavigationFactory.AppNavigation?.MenuItemSelected(itemId) != true)
                    {
                        // Also reached when navigation is not built yet, since a null result is
                        // not true.
                        this.OnBackPressed();
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // An open drawer closes first.
            if (NavigationFactory.AppNavigation?.OnBackPressed() != true)
            {
                // When navigation is unset or does not handle Back, the default pops the fragment
                // back stack or finishes the activity.
                base.OnBackPressed();
            }
        }
    }
}
