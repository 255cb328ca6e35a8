/*
 * Shows one server-defined page as a list and turns taps on its rows into navigation, browser or
 * web-view launches, controller screens or server actions. OnActivityCreated either rebuilds the
 * page from saved JSON or calls RefreshAsync, which loads the page by name, swaps in a placeholder
 * page when offline or when nothing loads, collapses collapsible sections and hands the page to
 * the PageListAdapter. TapButton runs row actions through Page.PerformAction and maps each typed
 * exception it catches to a UI outcome: login web view, next page, card tokenizing, address
 * confirmation or an error. The Page field, the adapter, the Config.Instance singleton (progress
 * HUD, place, service) and the GPS listener are shared across these paths. The GPS listener is
 * started on resume and refresh and removed on pause and destroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using LansaLio.Droid;
using LansaLio.Droid.Helpers;
using LansaLio.Shared;
using Com.Stripe.Android.Model;
using Plugin.Connectivity;
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Widget;
using Android.Content.Res;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Android.Net;
using Android.Graphics;
using System.Net.Http;
using Android.Graphics.Drawables;
using Com.Stripe.Android;
using Com.Stripe.Android.View;

namespace LansaLio.Droid
{
    /// <summary>
    /// Subclasses can change the row colour, the view types, the first-load hook, the placeholder
    /// pages and the action bar setup, because those members are virtual.
    /// </summary>
    public class PageFragment : AndroidX.Fragment.App.ListFragment
    {
        /// <summary>
        /// The name is kept in the Arguments bundle under PageArgs.Name, so it survives when the
        /// system recreates the fragment; RefreshAsync passes it to Page.Load.
        /// </summary>
        public string PageName
        {
            get
            {
                return Arguments.GetString(PageArgs.Name);
            }
            set
            {
                // The fragment may have no bundle yet when the name is first set from the
                // constructor, so one is created on demand.
                if (Arguments == null)
                {
                    Arguments = new Bundle();
                }
                Arguments.PutString(PageArgs.Name, value);
            }
        }
        /// <summary>
        /// The page model on display, replaced by each successful load and by the placeholder
        /// pages; OnActivityCreated only sets up the action bar when it is already set.
        /// </summary>
        public Page Page;
        /// <summary>
        /// RefreshAsync sets up the action bar only when this is true and the refresh is not an
        /// address change.
        /// </summary>
        bool FirstPage;

        /// <summary>
        /// Upper bound on the images stored under FieldName in Utility.selectedImages, checked
        /// before each picked image in OnActivityResult.
        /// </summary>
        public int MaxImage { get; set; }

        public string FieldName { get; set; }

        PageRowViewTypes _viewtypes;
        /// <summary>
        /// Created on first access and reused afterwards, so every caller sees the same instance.
        /// </summary>
        public virtual PageRowViewTypes ViewTypes
        {
            get
            {
                if (_viewtypes == null)
                {
                    _viewtypes = new PageRowViewTypes();
                }
                return _viewtypes;
            }
        }

        #region PAYMENT
        /// <summary>
        /// Amount handed to StripeCallBack when a card token is requested.
        /// </summary>
        public string payments_amount = "";
        private string payment_email = "";
        /// <summary>
        /// Request code that OnActivityResult compares against to tell a finished payment apart
        /// from image results.
        /// </summary>
        public int PAYMENT_CODE = 456;
        #endregion

        public PageFragment() : base()
        {
            
        }

        string PageIcon;
        Dictionary<string, object> Data;
        public GPSLocationListener LocationManager;
        bool ShowBackButton;


        /// <summary>
        /// The optional data replaces Page.Data on every refresh, and showBackButton only has an
        /// effect in tab navigation mode.
        /// </summary>
        public PageFragment(string page_name, bool firstPage, string page_icon = null, Dictionary<string, object> data = null, bool showBackButton = false)
        {
            PageName = page_name;
            PageIcon = page_icon;
            Data = data;
            ShowBackButton = showBackButton;
            FirstPage = firstPage;
        }

        public virtual string DefaultColor
        {
            get
            {
                return AppConfig.COLOR_ROW_ICON;
            }
        }
        /// <summary>
        /// Replaces ListFragment's own show/hide behaviour with the app's progress HUD: false shows
        /// it, true hides it. Nothing happens while the fragment is detached.
        /// </summary>
        public override void SetListShown(bool shown)
        {
            if (Activity != null)
            {
                if (shown)
                    Config.Instance.HideHUD(Activity);
                else
                    Config.Instance.ShowProgressHUD(Activity);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.plansalioV2MainLayout, null); 
        }

        /// <summary>
        /// Pager and adapter taken from the hosting activity; ShowController uses them to switch to
        /// an existing tab instead of pushing a new page.
        /// </summary>
        ViewPager2 viewPager;
        ViewPagerAdapter vadapter;
        /// <summary>
        /// Next page named by a payment exception.
        /// </summary>
        string NextPage;
 
        PageListAdapter adapter;
        string page, icon;
        Dictionary<string, string> fields;
 
        /// <summary>
        /// Runs as async void, so callers cannot await it and its exceptions are not returned to
        /// them.
        /// </summary>
        public async override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            var activity = this.Activity as RCActivity;

            viewPager = activity.FindViewById<ViewPager2>(Resource.Id.viewpager);
           
            vadapter = viewPager?.Adapter as ViewPagerAdapter;

            // Asks the pager adapter for the fragment at the current position; when that is
            // another instance, this list's content description is set to the current tab's label.
            var check = vadapter?.CreateFragment(viewPager.CurrentItem);
            if(check!=null &&  this!= check as PageFragment )
            {
                ListView.ContentDescription = vadapter?.Rows[viewPager.CurrentItem].Label;
            }

            // A page set before this point only needs its action bar; no adapter, GPS listener or
            // loading is set up on that path.
            if (Page != null)
            {

                await SetupActionBar(Page.Title, PageIcon);
                return; 


            }
            // The adapter and GPS listener must exist before RefreshAsync runs, because it sets
            // the adapter's page and may start location tracking.
            adapter = new PageListAdapter(activity, this);
            LocationManager = new GPSLocationListener(Activity);
            ListAdapter = adapter;
            HasOptionsMenu = true;


            if (savedInstanceState != null)
            {
                json = savedInstanceState.GetString(PageArgs.Json);
            }

            // With no saved JSON the page is fetched, and run_on_first_load makes RefreshAsync
            // call OnFirstLoad afterwards; the call is not awaited, so the handler below is
            // attached before loading ends.
            if (string.IsNullOrEmpty(json))
            {
                
                RefreshAsync(false, true);
            }
            else
            {
                // A restored page is rebuilt locally from JSON without a network request and bound
                // straight to the adapter.
                adapter.Page = Page = Page.FromJson(json);
                SetListShown(true);
            }
            ListView.ItemLongClick += listView_ItemLongClick;
        }

        /// <summary>
        /// Gives the toolbar accessibility focus on every start and reruns the photo preview
        /// callback if one has been assigned, so the preview reflects photos changed in another
        /// screen.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            var activity = this.Activity as RCActivity;
            if (NavigationFactory.AppNavigation != null)
                NavigationFactory.AppNavigation.SetAccessibilityFocusOnToolbar(activity);

            RefreshPhotoPreviewRow?.Invoke();
        }

        /// <summary>
        /// reload decides what a NextPageException does: true navigates forward, false goes back. A
        /// Submit item resubmits the page's own options, a page-target item only navigates, and any
        /// other item runs a server action under a progress HUD.
        /// </summary>
        public async Task TapButton(ActionablePageItem item, bool reload)
        {
          

            if (item.Action == PageRowButtonAction.Submit)
            {
                try
                {
                    // The recursive call handles and logs its own failures; catching here only
                    // keeps them from reaching the caller.
                    await TapButton(Page.Options, reload);
                }
                catch
                {
                    //error logged in parent method, needed to remove loading circle
                }
                return;
            }
            if (!string.IsNullOrEmpty(item.Page))
            {
                // The target page is stored under next__page before navigating; when the page
                // forbids going back, the app returns to the schedule instead of pushing the page.
                Config.Instance.SetString("next__page", item.Page);

                if (Page.Options.NoMobileBack)
                {
                    NavigationFactory.AppNavigation.ReturnToSchedule("");
                }
                else
                {
                    NavigationFactory.AppNavigation.ShowNextPage(item.Page);
                }

                return;
            }
            // The HUD stays up during PerformAction. The success branches and most of the catch
            // branches below hide it or replace it with another message.
            Config.Instance.ShowProgressHUD(Activity, item.ProgressMessage);

            try
            {
                await Page.PerformAction(Config.Instance, item);

                Config.Instance.HideHUD(Activity);

                if (item.Success == PageActionSuccessAction.Reload)
                {
                    // In the set-list wizard step, the client is fetched again and the navigation
                    // activity restarts in a cleared task. On any other page, only this page
                    // reloads, and that reload is not awaited.
                    if(Config.Instance.Service.opts.wizard_page == WizardPage.WizardSetList)
                    {
                    
　　　　　　　　　　await Config.Instance.GetClientAsync();
                        var intent = new Intent(Activity.ApplicationContext, typeof(MainNavActivity));
                        intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                        Activity.StartActivity(intent);

                    }
                    else
                    {
                        RefreshAsync();
                    }

                }
                else if (!string.IsNullOrEmpty(item.SuccessMessage))
                {
                    // The user sees the message first; dismissing it hides the HUD and returns to
                    // the schedule.
                    Alert.ShowSuccessMessage(Activity, item.SuccessMessage, () =>
                    {
                        Config.Instance.HideHUD(Activity, true);
                        NavigationFactory.AppNavigation.ReturnToSchedule("");
                    });

                }
                else
                {
                    Config.Instance.HideHUD(Activity, true);
                    NavigationFactory.AppNavigation.ReturnToSchedule("");
                }

            }
            catch (LoginPageException)
            {
                // A login-required result builds the Cognito login URL from the app scheme,
                // package name and service config and opens it in the activity's web view, passing
                // this page's name.
                Config.Instance.HideHUD(Activity);

                var cognito_config = Config.Instance.Service.cognito_config;
                String url = AuthenticationCognito.GetLoginURL(AppConfig.SCHEME, AppConfig.PACKAGE_NAME, cognito_config);
                var rca = this.Activity as RCActivity;
                rca.OpenWebViewCognitoAuthentication(url, Page.Name);
            }
            catch (NextPageException nextPageException)
            {
                Config.Instance.HideHUD(Activity);
                // After the back press the adapter is asked to fetch the location again.
                if (reload)
                {
                    NavigationFactory.AppNavigation.ShowNextPage(nextPageException.NextPage);
                }
                else
                {
                    Activity.OnBackPressed();
                    adapter.FetchLocationMapbox();
                }
                
            }
            catch (MakePaymentException e)
            {
                Config.Instance.ShowProgressHUD(Activity, "Please wait...");

                // card_exp_date is split on "/" into month and year. For example "07/27" gives
                // month 7 and year 27, "07" alone leaves the year at its default "01" so it parses
                // to 1, and a part that is not a number parses to 0.
                string[] exp = e.PaymentInformation["card_exp_date"].ToString().Split("/");
                payment_email = e.PaymentInformation["email"].ToString();
                string exp_m = "01";
                string exp_y = "01";
                NextPage = e.NextPage;
                if (exp != null) { 
                    if (exp.Length > 0) { 
                        exp_m = exp[0];
                        if (exp.Length>1)
                        {
                            exp_y = exp[1];
                        }
                    }
                }


                int expMonth = int.TryParse(exp_m, out expMonth) ? expMonth : 0;
                int exp_year = int.TryParse(exp_y, out exp_year) ? exp_year : 0;

                var card = new Card(
                        e.PaymentInformation["card_number"].ToString(),
                        expMonth: expMonth,
                        expYear : exp_year,
                        e.PaymentInformation["card_cvc"].ToString());
             　 
                card.Name = e.PaymentInformation["email"].ToString();
                card.AddressZip = e.PaymentInformation["zipcode"].ToString();

                if (card != null)
                {  
                    var key = "YOUR_STRIPE_PUBLISHABLE_KEY";
           
                    // The card is turned into a token asynchronously; StripeCallBack gets the raw
                    // payment information, the page, the next page and the amount to carry the
                    // payment on.
                    var stripe = new Stripe( Activity, key);

                    stripe.CreateToken(
                    card,
                    new StripeCallBack(this.Activity, e.PaymentInformation, Page, e.NextPage ,payments_amount)
                    );
                }
                else
                {
                    Toast.MakeText(Activity, "Invalid card data", ToastLength.Long).Show();
                    Config.Instance.HideHUD(Activity);
                }

            }
            catch (InvalidPhotoInputFieldException pex)
            {
                Alert.ShowAlert(Activity, t.loc("app_photo_required_title"), pex.Message);
                Config.Instance.HideHUD(Activity);
            }
            catch (SetPlaceException setPlaceException)
            {
                // Only the text before the first ':' is used as the place id; for example
                // "abc123:2" loads "abc123".
                var place_id = setPlaceException.NextPlaceId.Split(":")[0];
                await LoadPlace(place_id);

                //start on schedule page after setting address
                if (Config.Instance.QualifierId != null)
                {
                    var geocoder = new Geocoder(Config.Instance);
                    var search_term = Config.Instance.Place?.Name?.Trim();
                    // Only the text before the first comma of the place name is geocoded, but a
                    // result is accepted only when its formatted address matches the whole trimmed
                    // name, ignoring case. For example "12 Main St, Town" searches "12 Main St"
                    // and needs a result formatted exactly as "12 Main St, Town".
                    var response = await geocoder?.GeocodeAsync(search_term.Split(',')[0]);

                    var activity = this.Activity as RCActivity;
                    if (response != null && response.results != null && response.results.Count > 0 && activity != null)
                    {
                        // The first matching result is confirmed. If no result matches, nothing
                        // further happens and the HUD is not hidden here.
                        foreach (var result in response.results)
                        {
                            if (result.formatted_address.Equals(search_term, StringComparison.InvariantCultureIgnoreCase))
                            {
                                await AddressSearch.ConfirmAddress(activity, result, true);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // No results are reported like an invalid "address" field, so the error
                        // shows and focus goes to the address row.
                        var fieldEx = new InvalidPageFieldException(search_term, "address");
                        Config.Instance.HideHUD(Activity);
                        Alert.ShowError(Activity, fieldEx.Message);
                        setPushFocusField(fieldEx.Field);
                    }

                }
            }

            catch (InvalidPageFieldException ex)
            {
                Config.Instance.HideHUD(Activity);
                Alert.ShowError(Activity, ex.Message);

                //After address option is visible, 
                //find the sub page row of type address (now active/visible) and push focus on it 
                setPushFocusField(ex.Field);

            }          
            catch (HttpRequestException reqe)
            {
                Config.Instance.HideHUD(Activity);
                Alert.ShowError(Activity, reqe.Message);
            }
            catch (LansaLio.Shared.Validator.ValidatorException validEx)
            {
                // Validator failures replace the HUD with an error status instead of hiding it.
                Config.Instance.ShowErrorWithStatus(Activity, validEx.Message);
            }
            catch (Exception e)
            {
                string message = "";
                try
                {
                    // The exception message may be a JSON object with a "msg" key, such as
                    // {"msg":"Declined"}, which shows "Declined". Text that is not JSON, or JSON
                    // without "msg", throws and falls back to the localized bad-link text.
                    var response = JsonConvert.DeserializeObject<Dictionary<string, string>>(e.Message);
                    message = response["msg"];
                }
                catch
                {
                    message = t.loc("app__badLink");
                }
                Config.Instance.ShowErrorWithStatus(Activity, message);
            }
        }

        /// <summary>
        /// Scans the shared adapter holders and focuses the first one whose temporary row has this
        /// field. An empty or null field matches nothing, so the loop ends without a focus change.
        /// </summary>
        void setPushFocusField(String field)
        {
            foreach (var holder in PageListAdapter.TempHolders)
            {
                //ignore block if field is empty
                if (!string.IsNullOrEmpty(field))
                {
                    //the sub page row is set as temporarily visible when an address is chosen. This ensures the appropreate row is used.
                    if (holder?.TemporaryRow?.Field == field)
                    {
                        holder.PushFocus();
                        break;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Sets the place when it exists inside the current service area. If it is outside the area
        /// but belongs to the same account, the service switches to the place's service as well;
        /// otherwise Config.Instance is left unchanged.
        /// </summary>
        public async Task LoadPlace(string placeId)
        {
            var place = await LansaLio.Shared.Place.Load(placeId, Config.Instance);

            var service = await Config.Instance.GetServiceAsync();
            if (place.Exists && place.IsInArea(service.area))
            {
                Config.Instance.Place = place;
            }
            else if (service.area.account.id == place.service.area.account.id)
            {
                Config.Instance.Service = place.service;
                Config.Instance.Place = place;
            }

            var parameters = new Dictionary<string, string>();
            parameters.Add("place_id", placeId);

            //only perform "track_selected_address" again if a check hasn't happened already to avoid duplicate events
            if (Config.Instance.QualifierId == null)
            {
                // The selection is reported, then the navigation activity is restarted in a new
                // task with the saved tab name as an extra, so the user comes back to the same
                // tab.
                await LansaLio.Shared.Page.PerformTrackSelectedAddress(Config.Instance, parameters);
                
                string tab_name = Config.Instance.StringForKey("tab_selected_name");
                
                var display_setup_intent = new Intent(Activity.ApplicationContext, typeof(MainNavActivity));
                display_setup_intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                display_setup_intent.PutExtra("tabSelectedName", tab_name);
                Activity.StartActivity(display_setup_intent);
            }
        }

        public string imagePath;
        string json;

        public override void OnSaveInstanceState(Bundle outState)
        {
            if (Page != null)
            {
                
                outState.PutString(PageArgs.Json, Page.ToJson());
            }

            outState.Clear();

            base.OnSaveInstanceState(outState);
        }

        public override void OnResume()
        {

            // The listener is removed first so tracking does not register twice; it restarts only
            // when the page needs location and tracking is not already active.
            if (LocationManager != null)
            {
                LocationManager.RemoveListener();
            }
            if (Page != null && LocationManager != null && Page.Options.NeedsLocation && !LocationManager.IsTrackingActive)
            {
                LocationManager.TrackLocation((location) =>
                {
                    Config.Instance.device_location = location;
                });
            }
            base.OnResume();
        }
        /// <summary>
        /// isAddressChange skips the action bar setup, run_on_first_load calls OnFirstLoad at the
        /// end, skip_load shows the current Page without fetching, and call_from_no_wifi skips the
        /// connectivity check so the offline page can show while offline.
        /// </summary>
        public async Task RefreshAsync(bool isAddressChange = false, bool run_on_first_load = false, bool skip_load = false, bool call_from_no_wifi = false)
        {

            SetListShown(false);
            if (!skip_load)
            {
                try
                {

                    // A WebException switches to the offline page. Any other failure is only
                    // logged and keeps the previous Page, which leads to the not-found page if
                    // nothing was loaded before.
                    Page = await Page.Load(PageName, Config.Instance);
                }
                catch (System.Net.WebException)
                {
                    LoadNoWifi();
                    return;
                }
                catch (Exception e)
                {
                    Config.Instance.LogInfo("Error refreshing page: {0}", e.Message);
                }
            }

            // Connectivity is checked even after a successful load, so an offline device always
            // ends on the offline page unless that page is the one being shown.
            if (!CrossConnectivity.Current.IsConnected && !call_from_no_wifi)
            {
                LoadNoWifi();
                return;
            }

            if (Page == null)
            {
                PageNotFound();
                return;
            }

            // The hosting activity's back handling follows the page's NoMobileBack option on every
            // refresh.
            if (this.Activity is RCActivity rcActivity)
                rcActivity.DisableBack = Page.Options.NoMobileBack;

            // The latest fix is written to Config.Instance.device_location each time the listener
            // reports one.
            if (Page.Options.NeedsLocation)
            {
                LocationManager.TrackLocation((location) =>
                {
                    Config.Instance.device_location = location;
                });
            }
            if (Data != null)
            {
                Page.Data = Data;
            }

            if (Activity != null)
            {
                if (FirstPage && !isAddressChange)
                {
                    await SetupActionBar(Page.Title, PageIcon);
                }

                // The action bar setup is awaited, so the fragment may have detached meanwhile;
                // checking again avoids touching the list without an activity.
                if (Activity == null)
                    return;
                foreach (var section in Page.Sections)
                {
                    // Collapsible sections start collapsed on each refresh: visibility is toggled
                    // once and the flag is set to match.
                    if (section.Collapsible)
                    {
                        section.ToggleHidden();
                        section.Collapsed = true;
                    }
                }
                try
                {
                    var pageAdapter = ListAdapter as PageListAdapter;
                    // The adapter is fed the new page only when it is a PageListAdapter; failures
                    // are logged with the page name and JSON instead of being thrown.
                    if (pageAdapter != null)
                    {
                        pageAdapter.Page = Page;
                    }
                }
                catch (Exception ex)
                {
                    Config.Instance.LogException("Error setting page on adapter", ex, new Dictionary<string, string>() { { PageArgs.Name, PageName }, { "Page", Page.ToJson() } });
                }

                SetListShown(true);

                if (run_on_first_load)
                {
                    OnFirstLoad();
                }
            }
        }
        protected virtual void OnFirstLoad()
        {

        }

        /// <summary>
        /// Builds a one-section page with a localized title and a 404 HTML row, then shows it
        /// through RefreshAsync with skip_load, so no fetch replaces it.
        /// </summary>
        protected virtual void PageNotFound()
        {
            Page = new Page()
            {
                Options = new PageOptions(),
                PageType = "",
                Sections = new List<PageSection>()
                {
                    new PageSection()
                    {
                        Title = t.loc("app__notFound"),
                        Rows = new List<PageSectionRow>()
                        {
                            new PageSectionRow()
                            {
                                Type = PageRowType.Html,
                                Html = t.loc("app__404")
                            }
                        }
                    }
                }
            };

            RefreshAsync(false, false, true);
        }

        /// <summary>
        /// Builds a page with one Wifi row. call_from_no_wifi lets RefreshAsync show it while
        /// offline instead of calling LoadNoWifi again.
        /// </summary>
        protected virtual void LoadNoWifi()
        {
            Page = new Page()
            {
                Options = new PageOptions(),
                PageType = "",
                Sections = new List<PageSection>()
                {
                    new PageSection()
                    {
                        Rows = new List<PageSectionRow>()
                        {
                            new PageSectionRow()
                            {
                                Type = PageRowType.Wifi,
                                Html = ""
                            }
                        }
                    }
                }
            };

            RefreshAsync(false, false, true, true);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A successful payment result submits the page's options again with reload true; the
            // values read from the extras are not used.
            if (requestCode == PAYMENT_CODE && resultCode == Convert.ToInt32(Result.Ok))
            {
                string cardLast4 = data.GetStringExtra("card_last4");
                string cardToken = data.GetStringExtra("card_token");
                string paymentAmount = data.GetStringExtra("payment_amount");
                TapButton(Page.Options, true);
            }
            else if (resultCode == Convert.ToInt32(Result.Ok)){
                var activity = this.Activity as RCActivity;
                switch (requestCode)
                {
                    // A photo taken with the camera is processed without a path or URI.
                    case RCActivity.CAPTURE_IMAGE_CODE:

                        activity.GetImageFile(null,null);
                    
                        break;
                    case RCActivity.SELECT_IMAGE_CODE:
                        
                        // Several picked images arrive in ClipData, a single one in data.Data.
                        if (data.ClipData != null)
                        {
                            var count = data.ClipData.ItemCount;

                            for (int i = 0; i < count; i++)
                            {
                                // The limit is checked before each picked image. Once the field's
                                // list reaches MaxImage, a confirmation offers to open the photo
                                // viewer for the field and the remaining picks are dropped; for
                                // example, with a limit of 5 and 5 stored, nothing more is added.
                                if (Utility.selectedImages[this.FieldName].Count >= this.MaxImage)
                                {
                                    var OnSelectTitle = t.loc("app_photo_limit_reached_title");
                                    var OnSelectMsg = t.loc("app_photo_limit_reached_message", new string[] { this.MaxImage.ToString() });
                                    Alert.ShowConfirmation(base.Activity, OnSelectTitle, OnSelectMsg, () => {
                                        var intent = new Intent(this.Activity, typeof(PhotoViewActivity));
                                        intent.PutExtra("field", this.FieldName);
                                        this.Activity.StartActivity(intent);
                                    }, t.loc("app__photos"));
                                    break;
                                }
                                var imageUri = data.ClipData.GetItemAt(i).Uri;
                                imagePath = activity.GetFilePath(imageUri);
                                activity.GetImageFile(imagePath, imageUri);
                            }
                        }
                        else
                        {
                            var imageUri = data.Data;
                            imagePath = activity.GetFilePath(imageUri);
                            activity.GetImageFile(imagePath, imageUri);
                        }

                        break;
                }
            }
      }

        /// <summary>
        /// The action bar is created if missing before the title is set. With app-icon navigation
        /// the title goes to the navigation, otherwise the page icon loads asynchronously.
        /// </summary>
        protected virtual async Task SetupActionBar(string title, string icon = null)
        {
            var activity = this.Activity as RCActivity;
            if (activity != null)
            {
                if (activity.SupportActionBar == null)
                    activity.SetupActionBar(NavigationFactory.AppNavigation);

                if (activity.SupportActionBar != null)
                    activity.SetTitle(title);


                if (NavigationFactory.AppNavigation != null && NavigationFactory.AppNavigation.ShowAppIcon(activity))
                {

                    System.Console.WriteLine("tab title setupactionbar: " + title);
                    NavigationFactory.AppNavigation.SetTitle(activity, title);
                }
                else if (icon != null)
                {
                     await activity.SetIconAsync(icon,Page.Name);
                }

                // In tab mode a back arrow appears only when the fragment was opened with
                // showBackButton and the page allows going back.
                if (NavigationFactory.AppNavigation.NavigationMode == NavigationMode.Tab)
                {
                    if (ShowBackButton && !Page.Options.NoMobileBack)
                    {
                        activity?.SupportActionBar?.SetHomeAsUpIndicator(Resource.Drawable.backward);
                        activity?.SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
                        activity?.SupportActionBar?.SetHomeButtonEnabled(true);
                        activity.SupportActionBar.SetHomeActionContentDescription("Back");

                    }
                }
            }
        }

        /// <summary>
        /// Builds the row view and fires a normal item click, so the tap goes through
        /// OnListItemClick and ClickItemAtPosition like a user tap.
        /// </summary>
        public void SelectItem(int position)
        {
            View v = ListView.Adapter.GetView(position, null, null);
            long id = ListView.Adapter.GetItemId(position);
            ListView.PerformItemClick(v, position, id);
        }

        void listView_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            ListView.SetSelectionAfterHeaderView();
        }


        /// <summary>
        /// The browser opens only after the user confirms the localized prompt; if no app can
        /// handle the link, the error shown is the localized text for error_str.
        /// </summary>
        public void OpenHref(string href, string error_str = "app__badLink")
        {
            try
            {
               
                var href_display = t.loc("app_external_browser_title");
                Alert.ShowConfirmation(Activity, "", href_display, () => {
                    try
                    {
                        this.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(href)));
                    }
                    catch (ActivityNotFoundException)
                    {
                        Alert.ShowError(this.Activity, t.loc(error_str));
                    }
                });
                
                
            }
            catch (ActivityNotFoundException)
            {
                Alert.ShowError(this.Activity, t.loc(error_str));
            }
        }
        void ShowWebView(PageSectionRow row)
        {
            // Normal mode navigates inside the app only when hosted by an RCActivity; the other
            // modes open RowWebViewActivity with the row passed as JSON.
            switch(row.WebviewMode)
            {
                case PageRowWebviewMode.Normal:
                    if(Activity is RCActivity)
                    {
                        NavigationFactory.AppNavigation.ShowRow(row);
                    }
                    break;
                case PageRowWebviewMode.Fullscreen:
                case PageRowWebviewMode.Modal:
                case PageRowWebviewMode.Native:
                    var intent = new Intent(Activity.ApplicationContext, typeof(RowWebViewActivity));
                    intent.PutExtra("json", row.ToJson());
                    StartActivity(intent);
                    break;
            }         
        }

        public override void OnListItemClick(ListView lValue, View vValue, int position, long id)
        {
            base.OnListItemClick(lValue, vValue, position, id);
            ClickItemAtPosition(position);
        }

        /// <summary>
        /// Positions of 0 or less, and positions at or past the adapter count, give no item. Any
        /// tap while the address search is open only closes the search.
        /// </summary>
        public async void ClickItemAtPosition(int position)
        {
            var pageAdapter = ListAdapter as PageListAdapter;
            PageDisplayListItem item = null;
            if (position > 0 && position < pageAdapter.Count)
                item = pageAdapter[position];

            if (pageAdapter.isAddressSearchOpened)
            {
                CloseSearchbarAction(null, EventArgs.Empty);
                return;
            }
            
            if (item == null)
            {
                return;
            }

            switch (item.Type)
            {
                case PageDisplayType.Header:
                    // Tapping a collapsible header flips its visibility and flag, then rebinds the
                    // page so the adapter rebuilds its rows.
                    if (item.Section.Collapsible)
                    {
                        item.Section.ToggleHidden();
                        item.Section.Collapsed = !item.Section.Collapsed;
                        pageAdapter.Page = Page;
                        pageAdapter.NotifyDataSetChanged();
                    }
                    break;
                case PageDisplayType.Row:
                    ClickOnRow(item.Row);
                    break;
            }
        }

        /// <summary>
        /// Assigned by other code; CloseSearchbarAction is invoked with a null sender and
        /// RefreshPhotoPreviewRow from OnStart.
        /// </summary>
        public System.EventHandler CloseSearchbarAction;
        public System.Action RefreshPhotoPreviewRow;

        /// <summary>
        /// Chooses the behaviour from the row type; contact action and tab rows do nothing here.
        /// </summary>
        public async void ClickOnRow(PageSectionRow row)
        {
            switch (row.Type)
            {
                case PageRowType.ContactAction:
                    break;
                case PageRowType.Tab:
                    break;
                case PageRowType.Option:
                    // A row without an action opens its link if it has one, else its page; a row
                    // with an action runs through TapButton with reload true.
                    if (row.Action == PageRowButtonAction.Unknown)
                    {
                        //Follows row.Href is present & row.Page is populated path
                        if (!string.IsNullOrEmpty(row.Href))
                        {
                            OpenHref(row.Href);
                        }
                        else if (!string.IsNullOrEmpty(row.Page))
                        {
                            ShowController(row);
                        }
                    }
                    else
                    {
                        await TapButton(row, true);
                    }
                    break;
                case PageRowType.Url:
                    var href = row.Href;
                    if (href != null)
                    {
                        if (href.StartsWith("map:", StringComparison.InvariantCulture))
                        {
                            // A "map:" link becomes a geo query; for example "map:10 Main St"
                            // becomes "geo:0,0?q=10 Main St".
                            href = href.Replace("map:", "geo:0,0?q=");
                            OpenHref(href, "android__problemLaunchingGmaps");
                        }
                        else
                        {
                            if (row.Webview)
                            {
                                ShowWebView(row);
                            }
                            else
                            {
                                OpenHref(href);
                            }
                        }
                    }
                    else
                    {
                        Config.Instance.LogException("Error opening link", null, new Dictionary<string, string>() { { "page_id", Page.Id } });
                    }

                    break;
                case PageRowType.RichContent:
                    if (row.Content != null)                    {
                        
                        // Navigates to PageName, or NextPage when that is null, with ":" and
                        // PageData appended when present; for example "offers" with data "42"
                        // opens "offers:42".
                        var pageName = row.Content.PageName ?? row.Content.NextPage;
                        if (!string.IsNullOrEmpty(pageName))
                        {
                            if (!string.IsNullOrEmpty(row.Content.PageData))
                            {
                                pageName = pageName + ":" + row.Content.PageData;
                            }
                            NavigationFactory.AppNavigation.ShowNextPage(pageName);
                        }
                        if (row.Content.ContentSection != null)
                        {
                            // Each content section's visibility is flipped and the adapter rows
                            // are rebuilt so the expanded or collapsed content shows.
                            adapter.isAccessibilityAccordionSet = false;
                            foreach (var section in row.Content.ContentSection)
                            {
                                section.Hidden = !section.Hidden;
                            }

                            adapter.CreateRowsContent();
                          }
                    }
                    break;
                case PageRowType.Page:
                case PageRowType.Controller:


                    // Page and controller rows without a link open natively; with a link they open
                    // in a web view.
                    if (string.IsNullOrWhiteSpace(row.Href))
                    {
                        ShowController(row);
                    }
                    else
                    {
                        ShowWebView(row);
                    }

                    break;
                case PageRowType.MapResult:
                    if (!string.IsNullOrEmpty(row.Page))
                    {
                        NavigationFactory.AppNavigation.ShowNextPage(row.Page);
                    }
                    break;
                case PageRowType.AppUrl:
                    try
                    {
                        // Tries the Android app link first; if no app handles it, the "play" link
                        // opens through OpenHref with its confirmation.
                        StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse( row.GetHref("android"))));
                    }
                    catch (ActivityNotFoundException)
                    {
                        OpenHref(row.GetHref("play"));
                    }
                    break;
                case PageRowType.Map:
                    try
                    {
                        if (row != null)
                        {
                            if (row.Coordinates != null)
                            {
                                // Latitude and longitude appear twice, as position and as query;
                                // for example 1.5 and 2.5 give "geo:1.5,2.5?q=1.5,2.5".
                                var geoUri = string.Format("geo:{0},{1}?q={0},{1}", row.Coordinates.Latitude, row.Coordinates.Longitude);
                                StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(geoUri)));
                            }
                        }
                    }
                    catch (ActivityNotFoundException)
                    {
                        Alert.ShowError(this.Activity, t.loc("android__problemLaunchingGmaps"));
                    }
                    break;
            }
        }

        public Boolean isConnected()
        {
          
            return  CrossConnectivity.Current.IsConnected;
        }

        /// <summary>
        /// Controller rows open built-in screens, log in or log out. Other rows with a page switch
        /// to a matching pager tab if one exists or push the page; anything else throws.
        /// </summary>
        public void ShowController(PageSectionRow row)
        {
            if (row.Type == PageRowType.Controller)
            {
                switch (row.Controller)
                {
                    case PageControllerType.Search:
                        NavigationFactory.AppNavigation.ShowNextPage(FragmentName.AddressSearch);
                        break;
                    case PageControllerType.Developer:
                        NavigationFactory.AppNavigation.ShowNextPage(FragmentName.DevSettings);
                        break;
                    case PageControllerType.Login:
                        var activity = this.Activity as RCActivity;
                        // Login needs a connection and phone-state permission; without the
                        // permission it is requested first, and login starts from the callback.
                        if (CrossConnectivity.Current.IsConnected)
                        {
                            if (activity.HasPhoneStatePermissions(activity))
                            {
                                Config.Instance.StartLogin(Activity);
                            }
                            else
                            {
                                activity.CheckPhoneStatePermissions(activity, new Action(() => {
                                    Config.Instance.StartLogin(Activity);
                                }));
                               
                            }
                            
                        }
                        else
                        {
                            Alert.ShowNetworkError(this.Activity, "app__okay");
                        }



                        break;
                    case PageControllerType.Logout:
                        Config.Instance.Auth0Logout();
                        Config.Instance.ShowToast(Activity, t.loc("app__success"));
                        break;
                    default:
                        // Controller types not listed here throw instead of being ignored.
                        throw new NotImplementedException(string.Format("unknown controller type: {0}", row.Controller));
                }
            }
            else if (!string.IsNullOrEmpty(row.Page))
            {
                if (viewPager != null && vadapter != null)
                {
                    // When the page is already a pager tab, the pager scrolls to it with animation
                    // instead of pushing a duplicate page.
                    for (int i = 0; i < vadapter.ItemCount; i++)
                    {
                        //iterate to find matching page
                        if (row.Page.Equals(vadapter.Rows[i].Page))
                        {
                            viewPager.SetCurrentItem(i, true);
                            return;
                        }
                      
                    }
                }
                NavigationFactory.AppNavigation.ShowNextPage(row.Page, row.Icon);
            }
            else
            {
                throw new NotImplementedException(string.Format("unknown row type: {0}", row.Type));
            }
        }

        public override void OnDestroy()
        {
            // Hides any HUD left by an unfinished action and stops location updates before the
            // fragment goes away.
            Config.Instance.HideHUD(Activity);
            if (LocationManager != null)
            {
                LocationManager.RemoveListener();
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Location updates stop while paused; OnResume starts them again when needed.
        /// </summary>
        public override void OnPause()
        {
            if (LocationManager != null)
            {
                LocationManager.RemoveListener();
            }
            base.OnPause();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            // Clears existing items so only the refresh action remains; its id -2 must match the
            // constant in OnOptionsItemSelected.
            menu.Clear();
            var item = menu.Add(0, -2, 0, t.loc("android__refresh"));
            item.SetShowAsAction(ShowAsAction.Always);
            item.SetIcon(Resource.Drawable.refresh);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            const int refreshItemID = -2;
            switch (item.ItemId)
            {
                // Refresh reloads the page without awaiting; the Home button acts as the
                // activity's back press.
                case refreshItemID:
                    RefreshAsync();
                    return true;
                case global::Android.Resource.Id.Home:
                    (this.Activity as RCActivity).OnBackPressed();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }


   
        /// <summary>
        /// Hides the HUD and shows the Java exception's message as an error.
        /// </summary>
        public void OnError(Java.Lang.Exception error)
        {
            Config.Instance.HideHUD(Activity);
            Alert.ShowError(this.Activity, error.Message);
        }
    }
}
