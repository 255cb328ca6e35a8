/*
 * Binds one list row's Android views to page data and turns user input on them into row values,
 * navigation or address confirmation. The ReText setters size text against
 * Config.Instance.DynamicFontSize, set a font asset, then show, hide or clear the matching view.
 * Quantity steps, time, date and option pickers and text edits write into TemporaryRow.Value and
 * raise Changed unless IgnoreChanges is true. Search fields and result lists get a
 * PageSearchListAdapter built from SearchType and PageSet. A submitted search or a tapped result
 * either runs an address flow or navigates through LoadNextPage. Activity must be assigned before
 * the search, time and date members, which throw without it; images and icons load asynchronously
 * and check the view's Java handle before touching it.
 */
using System;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Format;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Java.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.App;
using Android.Content;
using Android.Widget;
using LansaLio.Shared;
using LansaLio.TextUtils;
using System.Collections.Generic;
using System.IO;
using ModernHttpClient;
using System.Net.Http;
using Android.Graphics;
using AndroidX.Fragment.App;
using LansaLio.Droid.Helpers;
using static Android.Views.View;
using static Android.Widget.TextView;
using System.Threading.Tasks;

namespace LansaLio.Droid {
    /// <summary>
    /// Fields are public and filled by the code that inflates the row, so any of them may be null;
    /// every setter below checks the view it writes to and does nothing when that view is absent.
    /// Implementing the dismiss listener lets the time and date picker dialogs call OnDismiss on
    /// this holder.
    /// </summary>
    public class PageRowHolder : Java.Lang.Object, IDialogInterfaceOnDismissListener {
        /// <summary>
        /// Read at every place Changed is raised. While true, views and TemporaryRow still update
        /// as usual, but no Changed handler hears about it.
        /// </summary>
        public bool IgnoreChanges = false;
        public Activity Activity; // Maintains a reference to actvitiy
        public TextView TextView1;
        public TextView TextView2;
        public TextView MultiLineCountTextView;
        public TextView CheckboxLabel;
        public ImageView ImageView;
        public ImageView ImageView1;
        public ProgressBar ProgressBar;
        public ImageView IconView;
        public ImageView RightIcon;
        public Button Button1;

        public Button Button2;
        // Video
        public ImageButton ImageButton;
        // Quantity
        public CheckBox CheckBox;
        public Switch Switch;
        public RadioButton RadioButton;
        public TextView RadioLabel;
        public LinearLayout clickSelect;

        // Search Row
        public ImageView clearImageView, IconSearch;
        public EditText FieldSearch;
        public RelativeLayout SearchRowLayout, SearchBarLayout;
        public LinearLayout PageHeaderRowContainer;
        public RelativeLayout roundedBackgroundImageCard;
        public LinearLayout ContainerHeadingRow;
        public View bottomBorderListview;
        public RelativeLayout WizardRowLayout;
        public EditText WizardFieldSearch;
        public ImageView WizardSearchBarIcon;
        public ImageView SearchBarIcon;

        public LinearLayout ContactHorizontalLayout;
        public LinearLayout SeparatorContainer;
        public ImageView carImage;
        public View topBorder, bottomBorder;
        public TextView mapAddress;

        // No Wifi connection
        public TextView NoWifiTitle, NoWifiDesc;
        public Button TryAgain;

        public LinearLayout ImageCountContainer;
        public LinearLayout AddPhotoContainer;
        public LinearLayout StackLayout;
        public LinearLayout RequestLayout;
        public ImageView ImagePreview;

        /// <summary>
        /// Set to true by Confirm or ConfirmAddress when Config.Instance.Place is already set.
        /// Nothing in this class sets it back to false, so it stays true for every later
        /// confirmation made through this holder.
        /// </summary>
        bool isSwitchingAddress = false;

        /// <summary>
        /// Always raised with a null sender and EventArgs.Empty, so handlers cannot learn from the
        /// arguments which row changed.
        /// </summary>
        public event EventHandler Changed;

        private EditText _edit_text;
        public EditText EditText {
            get { return _edit_text; }
            // Each assignment attaches another TextChanged handler to the assigned view. Assigning
            // the same view twice therefore raises Changed twice per edit.
            set {
                _edit_text = value;
                if (_edit_text != null) {
                    _edit_text.TextChanged += (a, d) => {
                        if (Changed != null && !IgnoreChanges) {
                            Changed(null, EventArgs.Empty);
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Row model shared by the quantity, picker and option members through Value, Step, Min,
        /// Max, EnabledDates and Reload. Those members dereference it without a null check, so it
        /// must be set before they run.
        /// </summary>
        public PageSectionRow TemporaryRow;
        public string field;
        public string FieldName { get; set; }
        public string NextPage { get; set; }
        public string PageName { get; set; }

        public PageSearchRowType SearchType { get; set; }
        public string PageSet { get; set; }
        AutoCompleteTextView _autocomplete;
        public AutoCompleteTextView AutoCompleteTextView {
            get { return _autocomplete; }
            // SearchType and PageSet are read once here, when the adapter is created, so set them
            // before this property. Later changes do not reach this adapter.
            set {
                if (Activity == null) { throw new NullReferenceException("Activity is required"); }

                _autocomplete = value;
                var adapter = new PageSearchListAdapter(Activity, SearchType, PageSet);
                _autocomplete.Adapter = adapter;

                _autocomplete.AfterTextChanged += (a, d) => {
                    // Picking a suggestion replaces the field text while IsPerformingCompletion is
                    // true. Without this guard, the chosen text would be sent back to the adapter
                    // as a new search term.
                    if (_autocomplete.IsPerformingCompletion) { return; }
                    adapter.Term = _autocomplete.Text.Trim();
                };
                _autocomplete.ImeOptions = ImeAction.Search;
            }
        }

        EditText _edit_text_search;
        public EditText EditTextSearch {
            get { return _edit_text_search; }
            set {
                // No null check here: assigning null throws at the ImeOptions line below.
                _edit_text_search = value;
                _edit_text_search.ImeOptions = ImeAction.Search;

                checkWhatEditextToUse(_edit_text_search);
            }
        }

        EditText _wizard_text_search;
        public EditText WizardEditextSearch {
            get { return _wizard_text_search; }
            set {
                _wizard_text_search = value;
                _wizard_text_search.ImeOptions = ImeAction.Search;

                checkWhatEditextToUse(_wizard_text_search);
            }
        }

        ListView _search_list_view;
        public ListView SearchListView {
            get { return _search_list_view; }
            set {
                if (Activity == null) { throw new NullReferenceException("Activity is required"); }
                _search_list_view = value;
                // The list gets its own new adapter rather than sharing the one behind
                // AutoCompleteTextView, so its term is fed by a separate source.
                checkWhatListToUse(_search_list_view);
            }
        }

        ListView _wizard_search_list_view;
        public ListView WizardSearchListView {
            get { return _wizard_search_list_view; }
            set {
                if (Activity == null) { throw new NullReferenceException("Activity is required"); }
                _wizard_search_list_view = value;
                checkWhatListToUse(_wizard_search_list_view);
            }
        }

        /// <summary>
        /// Gives the list a fresh adapter and routes item taps by SearchType. For address searches,
        /// a result carrying a QualifierId goes through PerformQualifierSearch; any other result
        /// clears a stored qualifier and is confirmed as an address. For other search types, the
        /// adapter's id for the tapped position becomes the next page.
        /// </summary>
        private void checkWhatListToUse(ListView view) {
            var adapter = new PageSearchListAdapter(Activity, SearchType, PageSet);
            view.Adapter = adapter;
            view.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
                if (SearchType == PageSearchRowType.Address) {
                    GeocodedResult addressSelected = adapter.GetGeocodedResult(e.Position);
                    // The adapter can yield no result for a position; the tap is then ignored.
                    if (addressSelected == null) { return; }
                    if (addressSelected.QualifierId != null)
                    {
                        PerformQualifierSearch(addressSelected);
                    } else {
                        // Clears a QualifierId left in the shared config by an earlier qualified
                        // selection, so it does not carry over to a plain address.
                        if (Config.Instance.QualifierId != null) { Config.Instance.QualifierId = null;}
                        ConfirmAddress(addressSelected);
                    }   
                } else {
                    var id = adapter.GetId(e.Position);
                    LoadNextPage(id);
                }
            };
        }

        /// <summary>
        /// Contains no await, so it runs to completion synchronously when called. The qualifier is
        /// stored on the shared config before navigation starts, so it is already in place when the
        /// fixed page named here loads.
        /// </summary>
        private async Task PerformQualifierSearch(GeocodedResult addressSelected ) {
            Config.Instance.QualifierId = addressSelected.QualifierId;
            string address = "place_calendar";
            LoadNextPage(address);
         }

        /// <summary>
        /// Wires a search EditText to Changed, colors its text and hint from AppConfig through
        /// Icon.RGBStringToHex, and handles submission of the search.
        /// </summary>
        private void checkWhatEditextToUse(EditText view) {
            if (view != null)
            {
                view.TextChanged += (a, d)
                    => {
                    if (Changed != null && !IgnoreChanges)
                    {
                        Changed(null, EventArgs.Empty);
                    }
                };
            }

            // Unlike the handler block above, these lines run even when view is null.
            view.SetHintTextColor(Android.Graphics.Color.ParseColor(Icon.RGBStringToHex(AppConfig.COLOR_PLACEHOLDER)));
            view.SetTextColor(Android.Graphics.Color.ParseColor(Icon.RGBStringToHex(AppConfig.COLOR_TEXT)));

            view.EditorAction += async (object sender, EditorActionEventArgs e) => {
                // Blank or whitespace-only input is ignored for every editor action.
                if (string.IsNullOrWhiteSpace(view.Text))
                {
                    return;
                }
                // Only the keyboard's Search action triggers a search. ImeOptions is set to Search
                // by the EditTextSearch and WizardEditextSearch setters.
                if (e.ActionId == ImeAction.Search)
                {
                    if (SearchType == PageSearchRowType.Address)
                    {
                        // The address lookup reports back through a callback, which hands the
                        // result to Confirm.
                        AddressSearch.SearchAddress(Activity as RCActivity, view.Text, results => {
                            Confirm(results);
                        }) ; 
                    }
                    else
                    {
                        var id = await PageSearch.GetResultsPageAsync(view.Text, SearchType, PageSet, Config.Instance);
                        // A null page id from the lookup is reported as a network error, and the
                        // user stays on the current page.
                        if (id == null)
                        {
                            Alert.ShowNetworkError(Activity, "app__okay");
                        }
                        else
                        {
                            LoadNextPage(id);
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Confirms an address chosen from a typed search; it takes the same steps as
        /// ConfirmAddress. If the Activity is not an RCActivity, the cast yields null and that null
        /// is passed on. Any exception is logged with the result's autoconfirm flag and ParcelId
        /// and is not rethrown.
        /// </summary>
        public void Confirm(GeocodedResult result) {
            try {
                if (Config.Instance.Place != null) {
                    isSwitchingAddress = true;
                }
                RCActivity mActivity = Activity as RCActivity;
                // Clears the example-address flag in platform settings before confirming, so the
                // stored address counts as a real one from this point on.
                LansaLio.Shared.Config.PlatformInstance.SetBool("USING_EXAMPLE_ADDRESS", false);
                AddressSearch.ConfirmAddress(mActivity, result, isSwitchingAddress);
            }
            catch (Exception ex) {
                Config.Instance.LogException("Error confirming street address", ex, new Dictionary<string, string>()
                {
                { "auto_confirm", result.autoconfirm.ToString() },
                { "parcelId", result.ParcelId }
                });
            }
        }
        /// <summary>
        /// Outside an RCActivity, starts a new RCActivity and passes the page name as an intent
        /// extra; the extra is left out when the name is null or empty. Inside an RCActivity,
        /// navigates in place through NavigationFactory.
        /// </summary>
        public void LoadNextPage(string page) {
            if (!(Activity is RCActivity)) {
                Intent intent = new Intent(Activity, typeof(RCActivity));
                if (!string.IsNullOrEmpty(page)) {
                    intent.PutExtra(PageArgs.Name, page);
                }
                Activity.StartActivity(intent);
            } else {
                NavigationFactory.AppNavigation.ShowNextPage(page);
            }
        }

        /// <summary>
        /// Used for addresses tapped in a search list. It takes the same steps and has the same
        /// logging behaviour as Confirm.
        /// </summary>
        public void ConfirmAddress(GeocodedResult result) {
            try {
                if (Config.Instance.Place != null) {
                    isSwitchingAddress = true;
                }
                RCActivity mActivity = Activity as RCActivity;
                LansaLio.Shared.Config.PlatformInstance.SetBool("USING_EXAMPLE_ADDRESS", false);
                AddressSearch.ConfirmAddress(mActivity, result, isSwitchingAddress);
            }
            catch (Exception ex) {
                Config.Instance.LogException("Error confirming street address", ex, new Dictionary<string, string>()
                {
                    { "auto_confirm", result.autoconfirm.ToString() },
                    { "parcelId", result.ParcelId }
                });
            }
        }

        /// <summary>
        /// Write-only. The label goes to the autocomplete field when one is present, otherwise to
        /// TextView1, and is dropped when neither exists.
        /// </summary>
        public string AccessibilityLabel {
            set {
                if (AutoCompleteTextView != null) {
                    AutoCompleteTextView.ContentDescription = value;
                } else if (TextView1 != null) {
                    TextView1.ContentDescription = value;
                }
            }
        }

        /// <summary>
        /// The ReText setters from here down share one pattern. They change FontSize and Font on
        /// the passed object, so the caller's ReText keeps those values afterwards. A null value
        /// hides the view. LinkMovementMethod makes links in the formatted text clickable. Example:
        /// with DynamicFontSize 16 this header renders at 14 in the semibold asset.
        /// </summary>
        public ReText PageHeaderText {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize - 2;
                        // Builds a new Typeface from the asset on every assignment.
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-SemiBold.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Two points below the dynamic size, in the regular asset; for example, 16 becomes 13.
        /// </summary>
        public ReText HeaderText {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize - 3;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-Regular.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Body text at the full dynamic size.
        /// </summary>
        public ReText Text1 {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-Regular.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }
        /// <summary>
        /// Smallest TextView1 variant, four points below the dynamic size; for example, 16 becomes
        /// 12.
        /// </summary>
        public ReText Text3 {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize - 4;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-Regular.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Three points below the dynamic size, in the plain font asset rather than the regular
        /// one.
        /// </summary>
        public ReText TextCalendarSearch {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize - 3;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Writes to mapAddress rather than TextView1. The glyph is appended after the address text
        /// with its own span.
        /// </summary>
        public ReText MapAddressText {
            set {
                if(mapAddress != null) {
                    if(value == null) {
                        mapAddress.Visibility = ViewStates.Gone;
                    }
                    else {
                        value.FontSize = Config.Instance.DynamicFontSize - 2;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-SemiBoldItalic.ttf");
                        // add marker as a separate span
                        TypefaceSpan typefaceSpan = new TypefaceSpan(Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-SemiBoldItalic.ttf"));
                        SpannableString markerGlyph = new SpannableString("\uf08d");
                        // ExclusiveExclusive keeps the glyph's typeface from spreading to text
                        // inserted next to it.
                        markerGlyph.SetSpan(typefaceSpan, 0, markerGlyph.Length(), SpanTypes.ExclusiveExclusive);

                        // concat formatted spans
                        mapAddress.TextFormatted = Android.Text.TextUtils.ConcatFormatted(value.FormattedText, markerGlyph);
                        mapAddress.Visibility = ViewStates.Visible;

                    }
                }
            }
        }

        /// <summary>
        /// Full-size text in the bold asset.
        /// </summary>
        public ReText Text1Bold {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-Bold.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }
        /// <summary>
        /// Font is not assigned here, so whatever font the caller set on the ReText is kept; only
        /// the size is forced.
        /// </summary>
        public ReText Text1HtmlHeader {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        TextView1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Appends a red asterisk after the text, as its own span, so only the asterisk is red.
        /// </summary>
        public ReText Text1RedStar {
            set {
                if (TextView1 != null) {
                    if (value == null) {
                        TextView1.Visibility = ViewStates.Gone;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        TextView1.Visibility = ViewStates.Visible;
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                        SpannableString star = new SpannableString("*");
                        star.SetSpan(new ForegroundColorSpan(Android.Graphics.Color.Red), 0, star.Length(), SpanTypes.InclusiveInclusive);
                        TextView1.TextFormatted = Android.Text.TextUtils.ConcatFormatted(value.FormattedText, star); 
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the TextView1 setters, null clears the text and leaves the view visible.
        /// </summary>
        public ReText Text2 {
            set {
                if (TextView2 != null) {
                    if (value == null) {
                        TextView2.TextFormatted = null;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        TextView2.MovementMethod = LinkMovementMethod.Instance;
                        TextView2.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Null clears the count text. A value is drawn four points below the dynamic size.
        /// </summary>
        public ReText MultiLineCountText {
            set {
                if (MultiLineCountTextView != null) {
                    if (value == null) {
                        MultiLineCountTextView.TextFormatted = null;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize - 4;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        MultiLineCountTextView.MovementMethod = LinkMovementMethod.Instance;
                        MultiLineCountTextView.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// Also driven by SetCheckboxIndicator, which supplies a yes or no label.
        /// </summary>
        public ReText CheckboxText {
            set {
                if (CheckboxLabel != null) {
                    if (value == null) {
                        CheckboxLabel.TextFormatted = null;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        CheckboxLabel.MovementMethod = LinkMovementMethod.Instance;
                        CheckboxLabel.TextFormatted = value.FormattedText;
                    }
                }
            }
        }

        /// <summary>
        /// FontSize is left as the caller set it; only the font asset is applied. Null hides the
        /// button.
        /// </summary>
        public ReText TextButton1 {
            set {
                if (Button1 != null) {
                    if (value == null) {
                        Button1.Visibility = ViewStates.Gone;
                    } else {
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        Button1.Visibility = ViewStates.Visible;
                        Button1.MovementMethod = LinkMovementMethod.Instance;
                        Button1.TextFormatted = value.FormattedText;
                    }
                }
            }
        }
        public ReText TextButton2 {
            set {
                if (Button2 != null) {
                    if (value == null) {
                        Button2.Visibility = ViewStates.Gone;
                    } else {
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        Button2.Visibility = ViewStates.Visible;
                        Button2.MovementMethod = LinkMovementMethod.Instance;
                        Button2.TextFormatted = value.FormattedText;
                    }
                }
            }
        }


        /// <summary>
        /// Null clears the label and leaves its visibility unchanged.
        /// </summary>
        public ReText RadioText {
            set {
                if (RadioLabel != null) {
                    if (value == null) {
                        RadioLabel.TextFormatted = null;
                    } else {
                        value.FontSize = Config.Instance.DynamicFontSize;
                        value.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                        RadioLabel.TextFormatted = value.FormattedText;
                        RadioLabel.MovementMethod = LinkMovementMethod.Instance;
                    }
                }
            }
        }

        /// <summary>
        /// The getter dereferences EditText without a check and throws when there is none. The
        /// setter restyles the field in gray italic on every write, and that style stays on the
        /// view for anything typed afterwards.
        /// </summary>
        public string EditValue {
            get { return EditText.Text; }
            set {
                if (EditText != null) {
                    var typeface = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                    EditText.Text = value;
                    EditText.SetTypeface(typeface, TypefaceStyle.Italic);
                    EditText.SetTextColor(Android.Graphics.Color.ParseColor("#777777"));
                }
            }
        }
        /// <summary>
        /// One flag enables or disables every input view that is present, all at once.
        /// </summary>
        public bool Disabled {
            set {
                if (EditText != null) {
                    EditText.Enabled = !value;
                }
                if (Switch != null) {
                    Switch.Enabled = !value;
                }
                if (CheckBox != null) {
                    CheckBox.Enabled = !value;
                }
                if (RadioButton != null){
                    RadioButton.Enabled = !value;
                }
            }
        }
        public bool Checked {
            set {
                if (CheckBox != null) {
                    CheckBox.Checked = value;
                }
            }
        }

        /// <summary>
        /// Forces the soft keyboard open after focusing, because focus alone does not always raise
        /// it.
        /// </summary>
        public void PushFocus() {
            if (EditText != null) {
                EditText.RequestFocus();
                (Application.Context.GetSystemService("input_method") as InputMethodManager).ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }
        }

        /// <summary>
        /// The first control present decides how the quantity is shown. For example, "2" checks a
        /// Switch but leaves a CheckBox unchecked, because the CheckBox is checked only by exactly
        /// "1". A null quantity shows "0" in the EditText, unchecks a Switch and throws at the
        /// CheckBox line. The raw quantity, null included, is then stored and Changed is raised.
        /// </summary>
        public void SetQuantity(string quantity) {
            if (EditText != null) {
                EditValue = quantity ?? "0";
            } else if (Switch != null) {
                Switch.Checked = !string.IsNullOrEmpty(quantity) && quantity != "0";
            } else if (CheckBox != null) {
                CheckBox.Checked = quantity.Equals("1");
            }

            TemporaryRow.Value = quantity;
            if (Changed != null && !IgnoreChanges) {
                Changed(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// "0" shows the localized no label in light gray; any other value shows yes in black. A
        /// null indicator throws, and CheckboxLabel must exist whenever CheckBox does.
        /// </summary>
        public void SetCheckboxIndicator(string indicator) {
            if (CheckBox != null) {
                if (indicator.Equals("0")) {
                    CheckboxText = new ReText(t.loc("app__no"));
                    CheckboxLabel.SetTextColor(Android.Graphics.Color.ParseColor("#D3D3D3"));
                } else {
                    CheckboxText = new ReText(t.loc("app__yes"));
                    CheckboxLabel.SetTextColor(Android.Graphics.Color.Black);
                }
            }
        }

        /// <summary>
        /// Each call adds another click handler; extra handlers only clear the field again.
        /// </summary>
        public void ClearText(ImageView imageView, AutoCompleteTextView autoCompleteText) {
            if (imageView == null || autoCompleteText == null) { return; }
            imageView.Click += (a, d) => { autoCompleteText.Text = ""; };
        }

        /// <summary>
        /// Value is parsed as an int, with null read as 0; non-numeric text throws FormatException.
        /// Example: Value "5", Step 2, Min 4 gives 3, which is below 4, so the value stays "5".
        /// Changed is raised even when nothing changed.
        /// </summary>
        public void Decrement() {
            var quantity = int.Parse(TemporaryRow.Value ?? "0");
            if (quantity - TemporaryRow.Step >= TemporaryRow.Min) {
                var val = (quantity - TemporaryRow.Step).ToString();
                TemporaryRow.Value = val;
                EditValue = val;
            }
            if (Changed != null && !IgnoreChanges) {
                Changed(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Example: Value "8", Step 2, Max 10 gives "10". The next press would give 12, which is
        /// above Max, so the value stays "10".
        /// </summary>
        public void Increment() {
            var quantity = int.Parse(TemporaryRow.Value ?? "0");
            if (quantity + TemporaryRow.Step <= TemporaryRow.Max) {
                var val = (quantity + TemporaryRow.Step).ToString();
                TemporaryRow.Value = val;
                EditValue = val;
            }
            if (Changed != null && !IgnoreChanges) {
                Changed(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Hands the row and its Reload flag to the fragment and returns that task for the caller
        /// to await.
        /// </summary>
        public Task TapButton(PageFragment fragment) {
            return fragment.TapButton(TemporaryRow, TemporaryRow.Reload);
        }

        /// <summary>
        /// Applies the placeholder to the first of EditText, AutoCompleteTextView or TextView2 that
        /// is present. On an EditText the hint disappears while the field has focus and returns
        /// when focus leaves. The focus handler reads _placeholder when focus changes, so it always
        /// shows the latest value.
        /// </summary>
        private void SetPlaceholderText()
        {
            if (EditText != null)
            {
                // Every Placeholder assignment adds another focus handler; they all set the same
                // hint.
                EditText.FocusChange += (object sender, View.FocusChangeEventArgs e) => {
                    if (e.HasFocus)
                    {
                        EditText.Hint = "";
                    }
                    else
                    {
                        EditText.Hint = _placeholder;
                        EditText.SetHintTextColor(Android.Graphics.Color.ParseColor("#dbdbdb"));
                    }
                };

                var typeface = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                EditText.Typeface = typeface;
                EditText.Hint = _placeholder;
                EditText.SetHintTextColor(Android.Graphics.Color.ParseColor("#dbdbdb"));
            }
            else if (AutoCompleteTextView != null)
            {
                var typeface = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                AutoCompleteTextView.Typeface = typeface;
                AutoCompleteTextView.Hint = _placeholder;
                AutoCompleteTextView.SetHintTextColor(Android.Graphics.Color.ParseColor("#dbdbdb"));
            }
            else if (TextView2 != null)
            {
                var typeface = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
                TextView2.Typeface = typeface;
                TextView2.Hint = _placeholder;
                TextView2.SetHintTextColor(Android.Graphics.Color.ParseColor("#dbdbdb"));
            }
        }
        private string _placeholder;
        public string Placeholder {
            get {
                return _placeholder;
            }
            set {
                _placeholder = value;
                SetPlaceholderText();
            }
        }

        /// <summary>
        /// Links in TextView1 are clickable only while it is focusable, because the movement method
        /// is removed when focus is turned off.
        /// </summary>
        public bool Focusable
        {
            set
            {
                if(TextView1 != null)
                {
                    if (value){
                        TextView1.MovementMethod = LinkMovementMethod.Instance;
                    }else{
                        TextView1.MovementMethod = null;
                    }
                    TextView1.Focusable = value;
                }
            }
        }

        /// <summary>
        /// Async void, so callers cannot await it or observe its exceptions. A null icon hides the
        /// view (Gone). Otherwise the view is made Invisible while loading, so it keeps its space
        /// in the layout, and the bitmap is applied on the UI thread. A failed load leaves the view
        /// Invisible.
        /// </summary>
        public async void SetIconAsync(Activity context, Icon icon, ImageView imgView)
        {
            if (imgView == null)
            {
                return;
            }

            Bitmap bitmap = null;
            if (icon == null)
            {
                // A zero Handle means the managed wrapper's Java view has been disposed, for
                // example after the row was discarded; touching it then would throw.
                if (imgView.Handle != IntPtr.Zero)
                {
                    imgView.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                if (imgView.Handle != IntPtr.Zero)
                {
                    imgView.Visibility = ViewStates.Invisible;
                }
                // PageName is passed along with the icon request, so set it before calling.
                bitmap = await icon.GetBitmapAsync(this.PageName);
                context.RunOnUiThread(() => {
                    if (bitmap != null)
                    {
                        if (imgView.Handle != IntPtr.Zero)
                        {
                            imgView.SetImageBitmap(bitmap);
                            imgView.Visibility = ViewStates.Visible;
                        }
                    }
                    else if (imgView.Handle != IntPtr.Zero)
                    {
                        imgView.Visibility = ViewStates.Invisible;
                    }
                });
            }

        }

        /// <summary>
        /// Builds the icon from its name, scaled by screen density. An empty or null name yields no
        /// icon, which hides IconView.
        /// </summary>
        public void SetIconAsync(Activity context, string icon_name)
        {
            Icon icon = null;
            if (!string.IsNullOrEmpty(icon_name))
            {
                icon = Icon.FromName(icon_name, context.Resources.DisplayMetrics.Density);
            }
            this.SetIconAsync(context, icon, IconView);
        }

        public void SetIconAsync(Activity context, Icon icon)
        {
            this.SetIconAsync(context, icon, IconView);
        }

        /// <summary>
        /// A null EditText is ignored.
        /// </summary>
        private void SetText(EditText et, string text) {
            if (et == null) {
                return;
            }
            et.Text = text;
        }

        /// <summary>
        /// Removes trailing whitespace only; leading whitespace and the spans on the kept text
        /// remain. Trace for "ab  " (length 4): indexes 3 and 2 are whitespace, index 1 is 'b', so
        /// end is 1 and the slice 0 to 2 gives "ab". All-whitespace input ends with end at -1 and
        /// returns an empty slice; null returns an empty Java string.
        /// </summary>
        public static Java.Lang.ICharSequence trim(Java.Lang.ICharSequence source)
        {
           
            if (source == null)
            {
                return new Java.Lang.String("");
            }

            int index;
            var end = source.Length();

            while (true)
            {
                index = end - 1;
                end = index;
                if (index < 0)
                {
                    break;
                }

                if (!Java.Lang.Character.IsWhitespace(source.CharAt(end)))
                {
                    break;
                }
            }

            return source.SubSequenceFormatted(0, end + 1);
        }

        /// <summary>
        /// Downloads an image into the shared Utility._bitmaps cache keyed by id; the URL includes
        /// the screen width in pixels. On a failed status the method returns with ProgressBar still
        /// visible. Every exception is swallowed, and the view then keeps whatever state it had.
        /// </summary>
        public async void SetImageIdAsync(Activity activity, string id, PageRowStyle rowStyle, int padding) {
            try {
                if (!Utility._bitmaps.ContainsKey(id)) {
                    ProgressBar.Visibility = ViewStates.Visible;
                    var client = new HttpClient(new NativeMessageHandler());
                    var url = String.Format("{0}/api/image/{1}/{2}.png", AppConfig.LANSALIO_IMAGE_BASE, activity.Resources.DisplayMetrics.WidthPixels, id);
                    Config.Instance.LogDebug("Fetching URL: {0}", url);
                    var response = await client.GetAsync(url);
                    if (!response.IsSuccessStatusCode) {
                        return;
                    }
                    var stream = await response.Content.ReadAsStreamAsync();
                    // Checked again after the awaits, because another call for the same id may
                    // have filled the cache meanwhile. Adding the same key twice would throw.
                    if (!Utility._bitmaps.ContainsKey(id)) {
                        var temp = BitmapFactory.DecodeStream(stream);
                        // Full-width rows keep the original bitmap and add padding. Their bitmap
                        // is cached only while the view is alive; if it is not, nothing is cached
                        // and the display step below is skipped.
                        if (rowStyle == PageRowStyle.RowFull) {
                            if (ImageView.Handle != IntPtr.Zero) {
                                ImageView.SetPadding(padding, padding, padding, padding);
                                Utility._bitmaps.Add(id, temp);
                            }
                        } else {
                            var bitmap = ResizeBitmap(temp);
                            Utility._bitmaps.Add(id, bitmap);
                            // CreateBitmap can return the source object itself. The original is
                            // recycled only when a new bitmap was made; otherwise recycling would
                            // destroy the cached one.
                            if (temp != bitmap) {
                                temp.Recycle();
                            }
                        }
                    }
					stream.Close();
                }
                if (ImageView.Handle != IntPtr.Zero) {
                    ImageView.SetImageBitmap(Utility._bitmaps[id]);
                    ImageView.Visibility = ViewStates.Visible;
                    ProgressBar.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Scales the image to fit a box as wide as the screen and a quarter of its height, keeping
        /// the aspect ratio. Example: a 1000×500 image on a 1080×1920 screen has a 1080×480 box;
        /// the scale is min(1.08, 0.96) = 0.96, giving 960×480.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap originalBitmap) {
            var windowManager = Application.Context.GetSystemService("window").JavaCast<IWindowManager>();
            var metrics = new DisplayMetrics();
            windowManager.DefaultDisplay.GetMetrics(metrics);
            var matrix = new Matrix();
            matrix.SetRectToRect(new RectF(0, 0, originalBitmap.Width, originalBitmap.Height), new RectF(0, 0, metrics.WidthPixels, metrics.HeightPixels / 4f), Matrix.ScaleToFit.Center);
            return Bitmap.CreateBitmap(originalBitmap, 0, 0, originalBitmap.Width, originalBitmap.Height, matrix, true);
        }

        /// <summary>
        /// Formats the time with the device's 12- or 24-hour setting and shows it in Text2 at the
        /// full dynamic size.
        /// </summary>
        public Calendar CalendarTime {
            set {
                if (Activity == null) { throw new NullReferenceException("Activity is required"); }
                var sTime = DateFormat.GetTimeFormat(Activity).Format(value.Time);
                Text2 = new ReText(sTime) { FontSize = Config.Instance.DynamicFontSize };
            }
        }
        /// <summary>
        /// One Calendar per distinct time string, kept for the life of the holder.
        /// </summary>
        private Dictionary<string, Calendar> _dates = new Dictionary<string, Calendar>();
        /// <summary>
        /// Reads TemporaryRow.Value rather than the time parameter; callers pass that same value.
        /// Example: "09:30:00" sets hour 9 and minute 30; seconds and the date part are ignored. A
        /// value with no colon throws. The cached Calendar is returned itself, so changing it
        /// changes the cache.
        /// </summary>
        public Calendar TimeStringToCalendar(string time) {
            if (!_dates.ContainsKey(TemporaryRow.Value)) {
                var splitTime = TemporaryRow.Value.Split(':');
                var calendar = Calendar.Instance;
                if (calendar != null) {
                    calendar.Set(CalendarField.HourOfDay, int.Parse(splitTime[0]));
                    calendar.Set(CalendarField.Minute, int.Parse(splitTime[1]));
                }
                _dates[TemporaryRow.Value] = calendar;
            }
            return _dates[TemporaryRow.Value];
        }

        /// <summary>
        /// Opens at the row's stored time in the device's 24-hour preference. Dismissing the dialog
        /// calls OnDismiss on this holder.
        /// </summary>
        public void ShowTimePicker() {
            if (Activity == null) { throw new NullReferenceException("Activity is required"); }

            var calendar = TimeStringToCalendar(TemporaryRow.Value);
            if (calendar != null) {
                var dialog = new TimePickerDialog(Activity, TimePickerCallback,
                    calendar.Get(CalendarField.HourOfDay),
                    calendar.Get(CalendarField.Minute),
                    DateFormat.Is24HourFormat(Activity));
                dialog.SetOnDismissListener(this);
                dialog.Show();
            }
        }

        public void ShowDatePicker() {
            if (Activity == null) { throw new NullReferenceException("Activity is required"); }

            var date = DateTime.Today;
            // Android months are zero-based, so the month is reduced by one. The picker always
            // opens on today, not on the stored value.
            var dialog = new DatePickerDialog(Activity, DatePickerCallback, date.Year, date.Month - 1, date.Day);
            // Set Minimum date
            dialog.DatePicker.MinDate = (long)date.ToUniversalTime().Subtract(
                               new DateTime(1970, 1, 1)).TotalMilliseconds;

            dialog.SetOnDismissListener(this);
            dialog.Show();
        }

        /// <summary>
        /// Runs when a picker dialog closes, so the edited row's label is announced for
        /// accessibility.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog) {
           this.checkForAccessibilityLabel();
        }


        /// <summary>
        /// Example: 7 hours and 5 minutes are stored as "07:05:00". Setting CalendarTime then
        /// refreshes Text2 from the stored value.
        /// </summary>
        void TimePickerCallback(object sender, TimePickerDialog.TimeSetEventArgs e) {
            TemporaryRow.Value = String.Format("{0:00}:{1:00}:00", e.HourOfDay, e.Minute);
            CalendarTime = TimeStringToCalendar(TemporaryRow.Value);

            if (Changed != null && !IgnoreChanges) {
                Changed(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only dates listed in TemporaryRow.EnabledDates are accepted. Any other date shows an
        /// alert and leaves Value and the field unchanged, yet Changed is still raised.
        /// </summary>
        void DatePickerCallback(object sender, DatePickerDialog.DateSetEventArgs e) {
            var formatedDate = e.Date.ToString("yyyy-MM-dd");
            var index = TemporaryRow.EnabledDates.FindIndex(a => a.Date == formatedDate);
            if (index == -1) {
                Alert.ShowAlert(Activity, t.loc("alert__errorTitle"), t.loc("alert__invalidDate"));
            } else {
                TemporaryRow.Value = formatedDate;
                EditText.SetText(formatedDate, null);
            }

            if (Changed != null && !IgnoreChanges) {
                Changed(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Each inner list is read as [value, label]; ShowOptions and SelectedOption use index 0
        /// and index 1.
        /// </summary>
        public List<List<string>> Options { get; set; }

        /// <summary>
        /// The preselected index is the position of the pair whose value equals TemporaryRow.Value,
        /// or -1 for none; with duplicate values, the last match wins. A dialog already shown under
        /// the same tag is removed first, so only one is on screen.
        /// </summary>
        public void ShowOptions(RCActivity activity) {
            var selected = -1;
            var options = new List<string>();

            foreach (var pair in Options) {
                if (pair[0] == TemporaryRow.Value) {
                    selected = options.Count;
                }
                options.Add(pair[1]);
            }
            var dialog = new SelectDialog(options.ToArray(), selected, (sender, e) => {
                TextView2.SetTextColor(Android.Graphics.Color.Black);
                // e.Which is the tapped position in the label array, which has the same order as
                // Options, so it maps straight back to the pair's value.
                SelectedOption = Options[e.Which][0];
                if (Changed != null && !IgnoreChanges) {
                    Changed(null, EventArgs.Empty);
                }
            }) { Title = t.loc("app__selectOption") };

            var ft = activity.SupportFragmentManager.BeginTransaction();
            var prev = activity.SupportFragmentManager.FindFragmentByTag("select-dialog");
            if (prev != null) {
                ft.Remove(prev);
            }
            ft.AddToBackStack(null);
            dialog.Show(ft, "select-dialog");
            dialog.DialogClosed += DialogQuantity_DialogClosed;
        }
        /// <summary>
        /// Announces the row label when the option dialog closes, as OnDismiss does for the
        /// pickers.
        /// </summary>
        private void DialogQuantity_DialogClosed(object sender, System.EventArgs e)
        {
            this.checkForAccessibilityLabel();
        }
        /// <summary>
        /// Speaks "edit" followed by TextView1's text; nothing is spoken when TextView1 is absent
        /// or empty.
        /// </summary>
        public void checkForAccessibilityLabel()
        {
            if (this.TextView1 != null  && !string.IsNullOrEmpty(this.TextView1.Text))
                {
                Helpers.CustomAccessibility.PronounceAccessibilityLabel(this.Class.Name, "edit " + this.TextView1.Text);
                }
        }
        /// <summary>
        /// Single-choice list dialog. The options, selection and tap handler are kept in fields
        /// passed to the constructor.
        /// </summary>
        public class SelectDialog : AndroidX.Fragment.App.DialogFragment {
            private string[] Options;
            private EventHandler<DialogClickEventArgs> Handler;
            private int Selected;
            public string Title { get; set; }

            public SelectDialog(string[] options, int selected, EventHandler<DialogClickEventArgs> handler) {
                Options = options;
                Handler = handler;
                Selected = selected;
            }

            /// <summary>
            /// A Selected of -1 leaves no item checked. Tapping an item calls the handler straight
            /// away; the OK button only dismisses the dialog.
            /// </summary>
            public override Dialog OnCreateDialog(Bundle savedInstanceState) {
#pragma warning disable CS0618 // Type or member is obsolete
                var dialog = new AlertDialog.Builder(base.Activity);
#pragma warning restore CS0618 // Type or member is obsolete
                if (!string.IsNullOrEmpty(Title)) {
                    dialog.SetTitle(Title);
                }
                dialog.SetSingleChoiceItems(Options, Selected, Handler);
                dialog.SetPositiveButton(t.loc("app__okay"), Close);
                return dialog.Create();
            }

            /// <summary>
            /// Closes the dialog, which then runs OnDismiss and raises DialogClosed.
            /// </summary>
            public void Close(object sender, DialogClickEventArgs e) {
                Dialog.Dismiss();
            }
            public event EventHandler DialogClosed;
            /// <summary>
            /// The base dismissal runs first, then DialogClosed is raised with null event args.
            /// </summary>
            public override void OnDismiss(IDialogInterface dialog) {
                base.OnDismiss(dialog);
                if (DialogClosed != null) {
                    DialogClosed(this, null);
                }
            }
        }

        /// <summary>
        /// Value is written once for each pair, so an empty Options list leaves it unchanged. Text2
        /// shows the label of the matching pair; with no match, Text2 keeps its previous text.
        /// </summary>
        public string SelectedOption {
            set {
                foreach (var pair in Options) {
                    TemporaryRow.Value = value;
                    if (pair[0] == value) {
                        Text2 = new ReText(pair[1]) { FontSize = Config.Instance.DynamicFontSize, Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf") };
                    }
                }
            }
        }
    }
}
