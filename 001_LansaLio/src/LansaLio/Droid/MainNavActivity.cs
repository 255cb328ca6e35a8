using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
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
using Java.Text;
using Org.Codechimp.Apprater;

using Lansalio.App;

namespace Lansalio.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/Theme.Lansalio.Drawer", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges=ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize, MainLauncher = true)]
    [IntentFilter(new string[] {Intent.ActionView}, Categories = new string[] {Intent.CategoryDefault, Intent.CategoryBrowsable}, DataScheme = "lansalioEldeRel", DataHost = "elderel.lansalio.net", DataPathPrefix="/place")]
    [IntentFilter(new string[] {Intent.ActionView}, Categories = new string[] {Intent.CategoryDefault, Intent.CategoryBrowsable}, DataScheme = "lansalioEldeRel", DataHost = "elderel.lansalio.net", DataPathPrefix="/launch")]
    public class MainNavActivity : RCActivity
    {
        private FrameLayout mDrawerList;
        private Android.Support.V4.Widget.DrawerLayout mDrawerLayout;
        private Android.Support.V7.App.ActionBarDrawerToggle mDrawerToggle;
        private string photo_path;
        private CancellationTokenSource CTS;
        private bool actionBarVisible;

        private const string SHOWN_NOTIFY_WELCOME = "shown_notify_welcome";

        public MainNavActivity()
            : base()
        {
        }
        
        protected override void OnSaveInstanceState(Bundle outState) {
            base.OnSaveInstanceState(outState);
            outState.PutString("photo_path", this.photo_path);
            // Stores the inverse so that a missing key (false) in Show means the action bar is
            // shown.
            outState.PutBoolean("hide_actionbar", !this.actionBarVisible);
        }
        
        bool EmptyStack = true;

        // OnCreate is async void: the code after the await runs after the method has already
        // returned to the framework.
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Config.Instance.SetContext(this);

            var notificationManager = GetSystemService (Context.NotificationService) as NotificationManager;
            // Opening the main screen clears any reminder notifications still in the tray.
            notificationManager.CancelAll ();

            SupportRequestWindowFeature(Android.Support.V4.View.WindowCompat.FeatureActionBar);

            try {
                this.SetContentView(Resource.Layout.Main);
            } catch (Java.Lang.OutOfMemoryError e) {
                // Finish does not stop this method, so the lookups below still run when the layout
                // failed to inflate.
                this.Finish();
            }
            this.mDrawerLayout = this.FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            this.mDrawerList = this.FindViewById<FrameLayout>(Resource.Id.drawer_container);
            
            bool updateReq = Config.Instance.CheckIfPlayRequiresUpdate (this);
            // When Play Services needs an update, Show is skipped and the screen is not set up.
            if (!updateReq) {
                await Show(savedInstanceState);
            }

            var message = Intent.GetStringExtra("message");
            if (!string.IsNullOrEmpty(message)) {
                Config.Instance.ShowToast(this, message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            
            Config.Instance.HideHUD(this, animated: true);
            
            if (this.CTS != null)
            {
                this.CTS.Cancel();
            }
        }
        
        protected async virtual Task Show(Bundle savedInstanceState) {
            string place_id = null;
            // A place link is honoured only on a fresh start, so recreating the activity does not
            // reload the linked place.
            if (savedInstanceState == null) {
                if (Intent.Data != null)
                {
                    var path = Intent.Data.PathSegments;
                    // Only paths of the form /place/<id> carry a place; /launch just opens the
                    // app.
                    if (path.Count > 1) {
                        if (path[0] == "place") {
                            place_id = path[1];
                        }
                    }
                }
            }
            
            if (place_id != null) {
                // LastPathSegment equals place_id only when the path has exactly two segments.
                await StartWithPlace(Intent.Data.LastPathSegment);
            }
            else {
                if (Config.Instance.Service == null)
                {
                    this.HideActionBar();
                    
                    Config.Instance.ShowProgressHUD(this, message: null);
                    
                    if (! AppConfig.VALID_SERVICES.Contains(Config.Instance.ServiceId))
                    {
                        // Reset to default values if saved service option is invalid
                        Config.Instance.PlaceId = null;
                        Config.Instance.AreaName = "EldeRel";
                        Config.Instance.ServiceId = "255";
                    }
                
                    // The token cancels itself after 30 seconds, and OnPause cancels it too, which
                    // ends the load silently.
                    CTS = new CancellationTokenSource(30000);
                    try {
						await Config.Instance.GetPlaceAsync(CTS.Token);
						await Config.Instance.GetServiceAsync(CTS.Token);

						// Catches a cancellation that arrived after both calls had already
						// finished.
						CTS.Token.ThrowIfCancellationRequested();
					}
					catch (OperationCanceledException) {
						// HUD was closed, do nothing
						return;
					}

                    Config.Instance.HideHUD(this, animated: true);

                    // A service that is still null after loading counts as a network failure; the
                    // retry runs Show again with the same state.
                    if (Config.Instance.Service == null)
                    {
                        Alert.ShowNetworkError
                        (
                            this,
                            Resource.String.network_error,
                            new Action(async () => await this.Show(savedInstanceState))
                        );
                        return;
                    }
                    AppRater.App_launched (this, 20, 3);
                }
                else
                {
                    this.HideSplash();
                    if (savedInstanceState != null) {
                        this.photo_path = savedInstanceState.GetString("photo_path");
                    }
                }

                await this.SetupNotifications();
                this.SetupNav();
                
                // A fresh start always begins with the action bar hidden.
                if (savedInstanceState == null || savedInstanceState.GetBoolean("hide_actionbar")) {
                    this.HideActionBar();
                } else {
                    this.ShowActionBar();
                }
            }
        }

        public virtual Task ReturnToSchedule()
        {
            AppNavigationFragment frag = (AppNavigationFragment)SupportFragmentManager.FindFragmentByTag("app_navigation");
            frag.RefreshAsync (true, false);
            return Task.FromResult(0);
        }

        async private Task StartWithPlace(string place_id)
        {
            var place = await Place.Load(place_id, Config.Instance);
            var area = await Config.Instance.GetServiceAsync();
            if (place.Exists && place.IsInArea(area.area))
            {
                Config.Instance.Place = place;

                this.SetupNav();
                await this.SetupNotifications();
            }
            else
            {
                this.ShowFragment(new AddressSearchFragment());
            }
        }

        public void ShowFragment(Android.Support.V4.App.Fragment fragment)
        {
            var transaction = this.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment);
            // The first fragment replaces the content without a back-stack entry, so Back from it
            // leaves the activity instead of showing an empty frame.
            if (!this.EmptyStack)
            {
                transaction.AddToBackStack(null);
            } else
                this.EmptyStack = false;
            // Allowing state loss lets this run from async continuations that may finish after the
            // state was saved.
            transaction.CommitAllowingStateLoss();

            this.HideSplash();
        }

        public void HideSplash()
        {
            FrameLayout content_frame = this.FindViewById<FrameLayout>(Resource.Id.content_frame);
            if (content_frame != null) {
                content_frame.Visibility = ViewStates.Visible;
            }

            ImageView splash = this.FindViewById<ImageView>(Resource.Id.splash);
            if (splash != null)
            {
                splash.Visibility = ViewStates.Gone;
            }
        }

        public void SetTitle(string title)
        {
            if (!string.IsNullOrEmpty(title))
            {
                SupportActionBar.Title = title;
            }
            else
            {
                SupportActionBar.Title = string.Empty;
            }
        }

        public void HideActionBar()
        {
            this.actionBarVisible = false;
            if (this.SupportActionBar != null)
            {
                this.SupportActionBar.Hide();
            }
        }

        public void ShowActionBar()
        {
            this.actionBarVisible = true;
            if (this.SupportActionBar != null)
            {
                this.SupportActionBar.Show();
            }
        }

        private void SetupNav()
        {
            // Reuses the drawer fragment restored by the fragment manager so a second copy is not
            // added.
            PageFragment frag = (PageFragment) SupportFragmentManager.FindFragmentByTag("app_navigation");
            if (frag == null)
            {
                frag = new AppNavigationFragment();
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.drawer_container, frag, "app_navigation").CommitAllowingStateLoss();
            }

            if (this.mDrawerLayout != null)
            {
                this.mDrawerLayout.SetDrawerShadow(Resource.Drawable.drawer_shadow, (int) GravityFlags.Start);
                this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                this.SupportActionBar.SetHomeButtonEnabled(true);

                this.mDrawerToggle = new Android.Support.V7.App.ActionBarDrawerToggle(this, this.mDrawerLayout, Resource.String.open, Resource.String.close);
                // Syncs now and again in OnPostCreate because SetupNav can run after OnPostCreate
                // when the data loads asynchronously.
                this.mDrawerToggle.SyncState();
                this.mDrawerLayout.SetDrawerListener(this.mDrawerToggle);

                var drawerButton = this.Window.DecorView.FindViewById((int)Android.Resource.Id.Home);
                if (drawerButton != null)
                {
                    drawerButton.ContentDescription = "Menu Toggle";
                }
            }
        }

        private async Task SetupNotifications()
        {
            Place place = await Config.Instance.GetPlaceAsync(false);
            var area = await Config.Instance.GetServiceAsync();
            // Push registration only happens for a place that exists and lies in the current
            // service area.
            if (place.Exists && place.IsInArea(area.area))
            {
                Config.Instance.RegisterPush(this);

                ShowNotificationsMessage(place);
            }
        }

        private void ShowNotificationsMessage(Place place) {
            // Show notifications welcome message once
            if (!Config.Instance.BoolForKey(SHOWN_NOTIFY_WELCOME)) {
                
                if (Config.Instance.GooglePlayAvailable) {
                    string timeZoneMessage;
                    
                    // if there is no next_event for this place, use CalendarTZNoEvent
                    if (place.next_event == null) {
                        timeZoneMessage = t.loc(Resource.String.CalendarTZNoEvent);
                    } else {
                        var notifyDate = Reminder.TimeFromOffset(Config.Instance.NotifyOffset);
                        // Only the day of month is compared, so a reminder falling on the same day
                        // number in another month also reads as today.
                        if (notifyDate.Day == DateTime.Now.Day) {
                            timeZoneMessage = t.loc(Resource.String.CalendarTZTodayAt, notifyDate.ToShortTimeString());
                        }
                        else {
                            timeZoneMessage = t.loc(Resource.String.CalendarTZTomorrowAt, notifyDate.ToShortTimeString());
                        }
                    }
                    
                    Config.Instance.ShowToast(this, timeZoneMessage + " " + t.loc(Resource.String.NotifyMessageGooglePlay));
                } else {
                    Config.Instance.ShowToast(this, t.loc(Resource.String.NotifyMessageNoGooglePlay));
                }

                // The flag is set on either branch, so the message shows once whether or not
                // Google Play is available.
                Config.Instance.SetBool(SHOWN_NOTIFY_WELCOME, true);
            }
        }
        
        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            if (this.mDrawerToggle != null)
            {
                this.mDrawerToggle.SyncState();
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (this.mDrawerToggle != null)
            {
                this.mDrawerToggle.OnConfigurationChanged(newConfig);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var itemId = item.ItemId;
            switch (itemId)
            {
                case Android.Resource.Id.Home:
                    if (this.DrawerOpen)
                    {
                        this.CloseDrawer();
                    }
                    else
                    {
                        this.OpenDrawer();
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public bool DrawerOpen
        {
            get { return mDrawerLayout != null && this.mDrawerLayout.IsDrawerOpen(this.mDrawerList); }
        }

        public void OpenDrawer()
        {
            if (this.mDrawerLayout != null)
            {
                this.mDrawerLayout.OpenDrawer(this.mDrawerList);
            }
        }
        
        public void CloseDrawer()
        {
            if (this.mDrawerLayout != null)
            {
                this.mDrawerLayout.CloseDrawer(this.mDrawerList);
            }
        }

        private bool CanTakePhoto()
        {
            Intent intent = new Intent(MediaStore.ActionImageCapture);

            IList<ResolveInfo> availableActivities = PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            // True when at least one installed app can handle the capture intent.
            return availableActivities != null && availableActivities.Count > 0;
        }

        private Action<Bitmap> OnGotPhoto;
        
        public void TakePhoto(Action<Bitmap> callback)
        {
            Intent intent = new Intent(MediaStore.ActionImageCapture);

            if (global::Android.OS.Environment.ExternalStorageState != global::Android.OS.Environment.MediaMounted) {
                Config.Instance.ShowErrorWithStatus (this, "Unable to access media storage!", AndroidHUD.MaskType.Black);
                return;
            }

            var mediaStorageDir = new File
            (
                global::Android.OS.Environment.GetExternalStoragePublicDirectory (global::Android.OS.Environment.DirectoryPictures),
             "net.lansalio.elderel"
            );
            // Mkdirs is attempted only when the folder is missing; failing both means the camera
            // would have nowhere to write.
            if (!mediaStorageDir.Exists() && !mediaStorageDir.Mkdirs()) {
                Config.Instance.ShowErrorWithStatus (this, "Not able to access media storage!", AndroidHUD.MaskType.Black);
                return;
            }

            // A new GUID per capture keeps each photo in its own file, so earlier requests are
            // never overwritten.
            this.photo_path = string.Format("{0}/request_{1}.jpg", mediaStorageDir.Path, Guid.NewGuid());
            File photo = new File(this.photo_path);
            intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(photo));

            // The request code 100 is not checked in OnActivityResult, so any result received here
            // is treated as the photo.
            this.StartActivityForResult(intent, 100);

            // The callback is stored after the camera starts; OnActivityResult reads it later,
            // after this method has returned.
            this.OnGotPhoto = callback;
        }

        protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult (requestCode, resultCode, data);
            // photo_path is restored from the saved state in Show, so a result can still be
            // matched after the activity was recreated while the camera was open; without a path
            // there is no file to read.
            if (this.photo_path == null) { return; }

            File photo = new File(this.photo_path);
            // A cancelled capture leaves no file at the chosen path, so nothing is scanned or
            // passed to the callback.
            if (!photo.Exists()) { return; }

            Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
            Android.Net.Uri contentUri = Android.Net.Uri.FromFile(photo);
            mediaScanIntent.SetData(contentUri);
            // Broadcasting the file to the media scanner makes the new picture appear in the
            // gallery.
            this.SendBroadcast(mediaScanIntent);

            BitmapFactory.Options opts = new BitmapFactory.Options();
            // First pass reads only the image size into opts, without allocating pixels, so the
            // sample size can be picked before the full decode.
            opts.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(this.photo_path, opts);

            opts.InJustDecodeBounds = false;
            int height_tmp = opts.OutHeight;
            int width_tmp = opts.OutWidth;
            int REQUIRED_HEIGHT = 400;
            int REQUIRED_WIDTH = 300;
            int scale = 1;
            if (height_tmp > REQUIRED_HEIGHT || width_tmp > REQUIRED_WIDTH)
            {
                int halfHeight = height_tmp / 2;
                int halfWidth = width_tmp / 2;

                // Halving continues only while both halved sides stay above the target, so the
                // result is never smaller than 400x300 on both axes. Example: 3264x2448 gives
                // halves 1632x1224, scale goes 1, 2, 4 and stops at 4 because 1632/4 = 408 but
                // 1224/8 = 153.
                while (halfHeight / scale > REQUIRED_HEIGHT && halfWidth / scale > REQUIRED_WIDTH)
                {
                    scale *= 2;
                }
            }

            opts.InJustDecodeBounds = false;
            // InSampleSize must be set before the second decode; the decoder uses the value as a
            // power-of-two reduction, so a 3264x2448 photo at scale 4 decodes to about 816x612.
            opts.InSampleSize = scale;

            Bitmap thumb = BitmapFactory.DecodeFile(this.photo_path, opts);
            if (this.OnGotPhoto != null)
            {
                this.OnGotPhoto(thumb);
            }
            // The callback fires at most once per capture; it is cleared even when it was null.
            this.OnGotPhoto = null;
        }
    }
}
