/*
 * Shows a page described by a `Page` model (sections of typed rows) as an Android list fragment
 * and handles the user's actions on it. OnActivityCreated installs a PageListAdapter and fills it
 * either from page JSON saved in the instance state or through RefreshAsync, which loads the page,
 * starts each collapsible section collapsed and hands the page to the adapter. The adapter's Page
 * setter turns sections into a flat list of heading and row entries, and GetView inflates one
 * layout per row kind and binds it. Taps reach OnListItemClick and TapButton, which open links,
 * push further fragments or run page actions. Location listeners started by TrackLocation pile up
 * in a list that OnDestroy unregisters.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using Android.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Text;
using System.Linq;
using Android.Graphics;
using System.Text.RegularExpressions;
using Lansalio.App;
using Lansalio.App.Validator;
using Fragment = Android.Support.V4.App.Fragment;
using ListFragment = Android.Support.V4.App.ListFragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;
using LansaLio;
using System.IO;
using Android.Support.V4.App;

namespace Lansalio.Droid
{
	public class PageFragment : ListFragment
	{
		/// <summary>
		/// Key under which the page name is stored in the fragment's Arguments bundle, which
		/// Android keeps when it recreates the fragment.
		/// </summary>
		private static string _page_arg = "page_name";

		/// <summary>
		/// Pairs an adapter view-type index with the layout resource inflated for that kind of row.
		/// </summary>
		protected class PageRowViewType
		{
			public int Index;
			public int Resource;

			public PageRowViewType (int index, int resource)
			{
				Index = index;
				Resource = resource;
			}
		}

		/// <summary>
		/// Indices run 0 to 16 with no gaps, and Count returns 17. Android requires GetItemViewType
		/// to stay below ViewTypeCount, so adding a row kind means adding a new index and raising
		/// Count to match.
		/// </summary>
		protected class PageRowViewTypes
		{
			public static PageRowViewType Heading = new PageRowViewType (0, Resource.Layout.PageHeading);
			public static PageRowViewType Html = new PageRowViewType (1, Resource.Layout.PageHtml);
			public static PageRowViewType Link = new PageRowViewType (2, Resource.Layout.PageLink);
			public static PageRowViewType Search = new PageRowViewType (3, Resource.Layout.PageSearch);
			public static PageRowViewType Button = new PageRowViewType (4, Resource.Layout.PageButton);
			public static PageRowViewType InputText = new PageRowViewType (5, Resource.Layout.PageInputText);
			public static PageRowViewType InputEmail = new PageRowViewType (6, Resource.Layout.PageInputEmail);
			public static PageRowViewType InputMulti = new PageRowViewType (7, Resource.Layout.PageInputMulti);
			public static PageRowViewType InputPass = new PageRowViewType (8, Resource.Layout.PageInputPass);
			public static PageRowViewType InputTel = new PageRowViewType (9, Resource.Layout.PageInputTel);
			public static PageRowViewType InputNum = new PageRowViewType (10, Resource.Layout.PageInputNum);
			public static PageRowViewType InputLocation = new PageRowViewType (11, Resource.Layout.PageInputLocation);
			public static PageRowViewType InputPhoto = new PageRowViewType (12, Resource.Layout.PageInputPhoto);
			public static PageRowViewType QuantStepper = new PageRowViewType (13, Resource.Layout.PageQuantStepper);
			public static PageRowViewType QuantCheck = new PageRowViewType (14, Resource.Layout.PageQuantCheck);
			public static PageRowViewType InputSelect = new PageRowViewType (15, Resource.Layout.PageInputSelect);
			public static PageRowViewType Image = new PageRowViewType (16, Resource.Layout.PageImage);

			public virtual int Count { get { return 17; } }

			/// <summary>
			/// Section entries always get the heading layout. Link-like row types share one layout.
			/// Input rows choose a layout by input_type, falling back to plain text. Number and
			/// Quantity rows become a checkbox or a stepper by number_type. For example, an Input
			/// row with input_type Tel maps to InputTel, index 9.
			/// </summary>
			public virtual PageRowViewType ByRow (PageListRow row)
			{
				if (row.Section != null) {
					return Heading;
				}

				switch (row.Row.type) {
				case PageRowType.Html:
					return Html;
				case PageRowType.Url:
				case PageRowType.Page:
				case PageRowType.AppUrl:
				case PageRowType.Option:
				case PageRowType.Map:
				case PageRowType.Controller:
					return Link;
				case PageRowType.Search:
					return Search;
				case PageRowType.Input:
					switch (row.Row.input_type) {
					case PageRowInputType.Email:
						return InputEmail;
					case PageRowInputType.Multiline:
						return InputMulti;
					case PageRowInputType.Number:
						return InputNum;
					case PageRowInputType.Password:
						return InputPass;
					case PageRowInputType.Tel:
						return InputTel;
					case PageRowInputType.Select:
						return InputSelect;
					default:
						return InputText;
					}
				case PageRowType.LocationInput:
					return InputLocation;
				case PageRowType.PhotoInput:
					return InputPhoto;
				case PageRowType.Number:
				case PageRowType.Quantity:
					var number_type = row.Row.number_type;
					switch (number_type) {
					case PageRowNumberType.Checkbox:
						return QuantCheck;
					default:
						return QuantStepper;
					}
				case PageRowType.Button:
					return Button;
				case PageRowType.Image:
					return Image;
				}

				// Any row type without a case above ends here. The Page setter already drops
				// Unknown rows, so those never reach this throw.
				throw new NotImplementedException (String.Format ("type={0}", row.Row.type));
			}
		}

		/// <summary>
		/// Keeps the flattened rows for one page and builds a view for each one. It is used both as
		/// the ListView adapter and as a view factory for the input scroll layout.
		/// </summary>
		public class PageListAdapter : Android.Widget.BaseAdapter<PageListRow>
		{
			private MainNavActivity activity;
			private PageFragment fragment;
			private List<PageListRow> rows = new List<PageListRow> ();

			public PageListAdapter (MainNavActivity activity, PageFragment fragment)
			{
				this.activity = activity;
				this.fragment = fragment;
			}

			/// <summary>
			/// Returns Granted or Denied for the given manifest permission in the hosting activity.
			/// </summary>
			private Android.Content.PM.Permission CheckPerm (String perm)
			{
				return activity.CheckCallingOrSelfPermission (perm);
			}

			/// <summary>
			/// Rebuilding from scratch on each assignment is what lets a section toggle or a reload
			/// show the new row set. It needs fragment.View to exist, so it can only run after
			/// OnCreateView.
			/// </summary>
			public Page Page {
				set {
					rows.Clear ();

					foreach (var section in value.sections) {
						// A section without a title adds no heading entry, and its rows follow the
						// previous section directly.
						if (section.title != null) {
							rows.Add (new PageListRow (activity) {
								Section = section
							});
						}

						foreach (var row in section.rows) {
							if (row.hidden) {
								continue;
							}

							// Filter rows based on security permissions
							switch (row.type) {
							// Unknown rows are dropped here, so ByRow never sees them.
							case Lansalio.App.PageRowType.Unknown:
								continue;
							// Location and photo rows are left out when their permission is
							// denied, so the page never offers input it cannot collect.
							case Lansalio.App.PageRowType.LocationInput:
								if (CheckPerm (Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Denied) {
									continue;
								}
								break;
							case Lansalio.App.PageRowType.PhotoInput:
								if (CheckPerm (Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Denied) {
									continue;
								}
								break;
							}

							rows.Add (new PageListRow (activity) {
								Row = row
							});
						}
					}

					// The layout holds two containers: a ScrollView for pages with inputs and the
					// fragment's ListView for everything else. Only one of them is made visible.
					var sv = fragment.View.FindViewById<Android.Widget.ScrollView> (Resource.Id.sv_inputs);
					var lv = fragment.ListView;

					// In input mode every row gets its own freshly inflated view with no
					// recycling. That keeps each getter closure set in GetView tied to its own
					// row's widget.
					if (value.HasInputs) {
						sv.Visibility = ViewStates.Visible;
						lv.Visibility = ViewStates.Gone;

						// Full width, height wrapping the content, and a 2-pixel bottom margin
						// between rows.
						var ll = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
						ll.BottomMargin = 2;

						var vg = fragment.View.FindViewById<Android.Widget.LinearLayout> (Resource.Id.layout_inputs);
						// Clears the views from any earlier assignment so a reload does not stack
						// rows twice.
						vg.RemoveAllViews ();
						for (int i = 0; i < Count; i++) {
							// A null convertView forces GetView to inflate the view and wire a new
							// holder.
							var v = GetView (i, null, null);
							vg.AddView (v, ll);
						}
					} else {
						sv.Visibility = ViewStates.Gone;
						lv.Visibility = ViewStates.Visible;

						// In list mode the ListView calls GetView lazily, so only a change
						// notification is needed.
						NotifyDataSetChanged ();
					}
				}
			}

			public override long GetItemId (int position)
			{
				return position;
			}

			public override PageListRow this [int position] {
				get { return rows [position]; }
			}

			public override int Count {
				get { return rows.Count; }
			}

			/// <summary>
			/// Must agree with ViewTypeCount so the ListView recycles a view only into a row of the
			/// same layout.
			/// </summary>
			public override int GetItemViewType (int position)
			{
				return fragment.ViewTypes.ByRow (rows [position]).Index;
			}

			public override int ViewTypeCount {
				get { return fragment.ViewTypes.Count; }
			}

			/// <summary>
			/// Works in two phases. When there is no convertView, it inflates the layout for the
			/// row kind, looks up the child views (ids the layout lacks give null), and attaches
			/// event handlers once. On every call it then binds the current row's data into the
			/// holder. Handlers act on the holder, so they follow whichever row the holder is bound
			/// to.
			/// </summary>
			public override Android.Views.View GetView (int position, Android.Views.View convertView, ViewGroup parent)
			{
				var row = rows [position];
				var holder = default(PageRowHolder);

				var v = convertView;
				if (v == null) {
					v = activity.LayoutInflater.Inflate (fragment.ViewTypes.ByRow (row).Resource, null);

					// Heading entries carry a Section and no Row, so their type stays null and no
					// handlers are wired.
					var type = row.Row == null ? default(PageRowType?) : row.Row.type;

					holder = new PageRowHolder ();
					// EditText and TextView1 are both read from the Text1 id, so input layouts and
					// label layouts can share one id.
					holder.EditText = v.FindViewById<Android.Widget.EditText> (Android.Resource.Id.Text1);
					holder.IconView = v.FindViewById<Android.Widget.ImageView> (Android.Resource.Id.Icon);
					holder.ImageView = v.FindViewById<Android.Widget.ImageView> (Resource.Id.ImageView);
					holder.ProgressBar = v.FindViewById<Android.Widget.ProgressBar> (Resource.Id.ImageProgressBar);
					holder.TextView1 = v.FindViewById<Android.Widget.TextView> (Android.Resource.Id.Text1);
					holder.TextView2 = v.FindViewById<Android.Widget.TextView> (Android.Resource.Id.Text2);
					holder.Button1 = v.FindViewById<Android.Widget.Button> (Android.Resource.Id.Button1);
					holder.Button2 = v.FindViewById<Android.Widget.Button> (Android.Resource.Id.Button2);
					holder.CheckBox = v.FindViewById<Android.Widget.CheckBox> (Android.Resource.Id.Checkbox);
					holder.Switch = v.FindViewById<Android.Widget.Switch> (Resource.Id.Switch);
					holder.Spinner = v.FindViewById<Android.Widget.Spinner> (Resource.Id.Spinner);

					// Handlers are attached only here, on inflation, so a recycled view does not
					// get them a second time.
					if (type != null && type.HasValue) {
						switch (type.Value) {
						case PageRowType.Search:
							holder.Activity = activity;
							// Search rows take their search type and filter from the page options,
							// so fragment.Page must already be set.
							holder.SearchType = fragment.Page.opts.search_type;
							holder.PageSet = fragment.Page.opts.set_filter;
							holder.AutoCompleteTextView = v.FindViewById<Android.Widget.AutoCompleteTextView> (
								Resource.Id.AutoCompleteTextView);
							fragment.ListView.Focusable = false;
							break;
						case PageRowType.Button:
							// Button taps go to the holder's TapButton with this fragment, and the
							// holder is awaited asynchronously.
							holder.Button1.Click += async delegate (object sender, EventArgs e) {
								await holder.TapButton (fragment);
							};
							break;
						case PageRowType.LocationInput:
							// A tap anywhere on the row flips the checkbox, which then fires the
							// CheckedChange handler attached during binding.
							v.Click += delegate(object sender, EventArgs e) {
								holder.CheckBox.Toggle ();
							};
							break;
						case PageRowType.Number:
						case PageRowType.Quantity:
							switch (row.Row.number_type) {
							case Lansalio.App.PageRowNumberType.Checkbox:
								// The switch position becomes the quantity text: "1" when on, "0"
								// when off.
								holder.Switch.CheckedChange += delegate(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e) {
									holder.SetQuantity (e.IsChecked ? "1" : "0");
								};
								break;
							case Lansalio.App.PageRowNumberType.Stepper:
								holder.Button1.Click += delegate(object e, EventArgs l) {
									holder.Decrement ();
								};
								holder.Button2.Click += delegate(object e, EventArgs l) {
									holder.Increment ();
								};
								break;
							}
							break;
						case PageRowType.Input:
							if (row.Row.input_type == PageRowInputType.Select) {
								// The getter reads the live widget at the moment it is called, so
								// it returns the current selection or typed text rather than the
								// value at bind time.
								row.Row.getter = delegate {
									return holder.SelectedSpinnerOption;
								};
							} else {
								row.Row.getter = delegate {
									return holder.EditText.Text;
								};
							}
							break;
						}
					}

					// The holder is stored in the view's Tag so that a recycled view skips the
					// lookups and handler wiring.
					v.Tag = holder;
				} else {
					holder = (PageRowHolder)v.Tag;
				}

				if (row.Section != null) {
					// heading row
					holder.Text1 = row.UpperCaseTitle;

					if (row.Section.collapsible) {
						// The caret points right when the section is collapsed and down when it is
						// expanded. It is tinted with the link color through the "name:rgb(...)"
						// icon form.
						var icon = row.Section.collapsed ? "caret-right" : "caret-down";
						var iconRoot = Lansalio.App.AppConfig.COLOR_LINK;
						var complexIcon = $"{icon}:rgb({iconRoot})";

						var density = fragment.Resources.DisplayMetrics.Density;
						// Icons are scaled by screen density.
						var i = Icon.FromName (complexIcon, density);
						holder.SetIconAsync (activity, i);
					} else if(holder.IconView != null) {
						// prevent wrong icon from being shown
						holder.IconView.Visibility = ViewStates.Gone;
					}
				} else {
					// all other rows
					holder.TemporaryRow = row.Row;

					// icon
					Icon icon = null;

					var icon_url = row.Row.icon;
					if (!String.IsNullOrEmpty (icon_url)) {
						// Icons with no explicit color get the fragment's DefaultColor. For
						// example, "star" becomes "star:rgb(0,0,0)" with the base DefaultColor.
						if (!Regex.IsMatch (icon_url, ":rgb")) {
							icon_url = String.Format ("{0}:rgb({1})", icon_url, fragment.DefaultColor);
						}
						
						var density = fragment.Resources.DisplayMetrics.Density;
						icon = Icon.FromName (icon_url, density);
					}

					var type = row.Row.type;
					if (type.HasValue) {
						switch (type.Value) {
						case PageRowType.Html:
							holder.Text1 = row.RowHtml;
							holder.Focusable = true;
							holder.SetIconAsync (activity, icon);
							break;
						case PageRowType.Option:
							holder.Text1 = row.RowHtml;
							holder.Focusable = false;
							holder.SetIconAsync (activity, icon);
							// An empty label sets ContentDescription to null so a recycled view
							// does not keep the previous row's description.
							if (String.IsNullOrEmpty (row.Row.a11y_label)) {
								holder.TextView1.ContentDescription = null;
							} else {
								holder.TextView1.ContentDescription = row.Row.a11y_label;
							}
							break;
						case PageRowType.Url:
						case PageRowType.Page:
						case PageRowType.AppUrl:
						case PageRowType.Controller:
							holder.Text1 = row.RowLabel;
							holder.Focusable = false;
							holder.SetIconAsync (activity, icon);
							if (String.IsNullOrEmpty (row.Row.a11y_label)) {
								holder.TextView1.ContentDescription = null;
							} else {
								holder.TextView1.ContentDescription = row.Row.a11y_label;
							}
							break;
						case PageRowType.Image:
							// Only the first image is shown, so the images list must not be empty.
							holder.SetImageIdAsync (activity, row.Row.images [0]);
							break;
						case PageRowType.Map:
							holder.Text1 = row.RowLabel;
							// Map rows without their own icon fall back to a map marker.
							if (icon == null) {
								icon = Icon.FromName ("map_marker", fragment.Resources.DisplayMetrics.Density);
							}
							holder.SetIconAsync (activity, icon);
							break;
						case PageRowType.Search:
							holder.Placeholder = row.Row.placeholder;
							holder.Text1 = row.RowLabel;
							break;
						case PageRowType.Input:
							holder.Text1 = row.RowLabel;
							// Any non-empty disabled string disables the field.
							holder.Disabled = !String.IsNullOrEmpty (row.Row.disabled);
							if (row.Row.input_type == PageRowInputType.Select) {
								holder.SetSpinnerOptions (fragment.Activity, row.Row.options, row.Row.placeholder);
								// Select rows preselect the stored value only when there is one.
								// Otherwise the spinner keeps the placeholder.
								if (!String.IsNullOrEmpty (row.Row.value)) {
									holder.SelectedSpinnerOption = row.Row.value;
								}
							} else {
								holder.Placeholder = row.Row.placeholder;
								// Text inputs take their value in this order: value, then
								// input_value, then the cached value from config.
								if (!string.IsNullOrEmpty (row.Row.value)) {
									holder.EditValue = row.Row.value;
								} else if (!string.IsNullOrEmpty (row.Row.input_value)) {
									holder.EditValue = row.Row.input_value;
								} else {
									var cached_val = row.Row.LoadCache (Config.Instance);
									if (!String.IsNullOrEmpty (cached_val)) {
										holder.EditValue = cached_val;
									}
								}
							}
							break;
						case PageRowType.LocationInput:
							holder.Text1 = row.RowLabel;
							holder.SetIconAsync (activity, "map_marker");
							// The box starts checked only when the row already holds a location.
							holder.Checked = !String.IsNullOrEmpty (row.Row.value);
							// The row value itself is the answer here, not a widget, because
							// location fixes are written into row.Row.value.
							row.Row.getter = delegate {
								return row.Row.value;
							};
							// Checking the box starts location tracking. The fix is stored only if
							// the box is still checked when it arrives, so a late fix after
							// unchecking is ignored. Unchecking clears the value.
							holder.CheckBox.CheckedChange += delegate(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e) {
								if (e.IsChecked) {
									fragment.TrackLocation (latlng => {
										if (holder.CheckBox.Checked) {
											row.Row.value = latlng;
										}
									});
								} else {
									row.Row.value = null;
								}
							};
							break;
						case PageRowType.PhotoInput:
							holder.Text1 = row.RowLabel;
							holder.SetIconAsync (activity, "camera");
							v.Click += delegate(object sender, EventArgs e) {
								// Compression and Base64 encoding run on a worker thread. The
								// progress HUD and the thumbnail update are sent back to the UI
								// thread.
								activity.TakePhoto (delegate(Bitmap bitmap) {
									Task.Run (delegate {
										activity.RunOnUiThread (delegate { 
											Config.Instance.ShowProgressHUD (activity);
										});

										using (var stream = new MemoryStream()) {
											// PNG is lossless, so the quality argument of 100 has
											// no effect on the output.
											bitmap.Compress (Bitmap.CompressFormat.Png, 100, stream);
											byte[] bitmapData = stream.ToArray ();
											row.Row.value = Android.Util.Base64.EncodeToString (bitmapData, Android.Util.Base64Flags.Default);
										}

										activity.RunOnUiThread (delegate { 
											Config.Instance.HideHUD (activity);
											holder.IconView.SetImageBitmap (bitmap); 
										});
									});
								});
							};
							break;
						case PageRowType.Button:
							// Buttons show the raw label rather than the ReText RowLabel.
							holder.Button1.Text = row.Row.label;
							break;
						case PageRowType.Number:
						case PageRowType.Quantity:
							holder.Text1 = row.RowLabel;
							// The description is wrapped in ReText only when it is non-empty.
							// Otherwise the second text is cleared.
							holder.Text2 = String.IsNullOrEmpty (row.Row.description) ? null : new LansaLio.ReText (row.Row.description);
							holder.Focusable = false;
							holder.SetIconAsync (activity, icon);
							holder.SetQuantity (row.Row.value);
							break;
						}
					}
				}

				return v;
			}
		}

		/// <summary>
		/// One list entry. It holds either a Section (a heading) or a Row, never both, and builds
		/// its ReText values lazily and caches them.
		/// </summary>
		public class PageListRow
		{
			private ReText _label;
			private ReText _html;
			private ReText _uctitle;

			public PageListRow (Context context)
			{
				Context = context;
			}

			public PageSectionRow Row { get; set; }

			public PageSection Section{ get; set; }

			public Context Context{ get; set; }

			public ReText RowLabel {
				get {
					// The label is built once per entry. Map rows always show the localized
					// "Directions" text instead of their own label.
					if (_label == null && Row != null) {
						if (Row != null && Row.type == PageRowType.Map) {
							_label = new ReText (t.loc ("Directions"));
						} else {
							_label = new ReText (Row.label);
						}
					}
					return _label;
				}
			}

			public ReText RowHtml {
				get {
					if (_html == null && Row != null) {
						_html = new ReText (Row.html);
						// Links tapped inside the HTML open through an ACTION_VIEW intent on the
						// stored context.
						_html.HandleClick += delegate (string href) {
							Context.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (href)));
						};
					}
					return _html;
				}
			}

			/// <summary>
			/// The title is upper-cased. For collapsible sections it is also wrapped in a font tag
			/// in the link color, matching the caret icon drawn in GetView.
			/// </summary>
			public ReText UpperCaseTitle {
				get {
					if (_uctitle == null && Section != null) {
						var t = Section.title.ToUpper ();
						if (Section.collapsible) {
							t = String.Format ("<font color=\"rgb({0})\">{1}</font>", AppConfig.COLOR_LINK, t);
						}
						_uctitle = new ReText (t);
					}
					return _uctitle;
				}
			}
		}

		/// <summary>
		/// The currently shown page model. It is replaced by RefreshAsync and PageNotFound and
		/// written to saved state as JSON.
		/// </summary>
		private Page Page;
		private PageRowViewTypes _viewtypes;
		private String PageIcon;
		/// <summary>
		/// Optional data that RefreshAsync copies over the loaded page's data.
		/// </summary>
		private Dictionary<String,String> Data;
		private LocationManager LocationManager;
		/// <summary>
		/// Every listener that TrackLocation registers, kept so OnDestroy can unregister them all.
		/// </summary>
		private List<LocationListener> LocationListeners = new List<LocationListener> ();

		private String PageName {
			// The getter reads Arguments without a null check, so the fragment must have been
			// built with a page name or restored with its arguments.
			get { return Arguments.GetString (PageFragment._page_arg); }
			set {
				if (Arguments == null) {
					Arguments = new Bundle ();
				}
				Arguments.PutString (PageFragment._page_arg, value);
			}
		}

		/// <summary>
		/// Created lazily on first use. It is virtual so a subclass can supply its own row-kind
		/// registry, which the adapter then uses.
		/// </summary>
		protected virtual PageRowViewTypes ViewTypes {
			get {
				if (_viewtypes == null) {
					_viewtypes = new PageRowViewTypes ();
				}
				return _viewtypes;
			}
		}

		/// <summary>
		/// The RGB triple used for row icons that do not specify a color.
		/// </summary>
		public virtual String DefaultColor {
			get {
				return "0,0,0";
			}
		}

		/// <summary>
		/// Android needs a public no-argument constructor to recreate a fragment from saved state.
		/// </summary>
		public PageFragment ()
		{
		}

		/// <summary>
		/// The page name goes into Arguments and so survives recreation. The icon and data live
		/// only in fields and are lost when the fragment is recreated.
		/// </summary>
		public PageFragment (String page_name, String page_icon = null, Dictionary<String,String> data = null)
		{
			PageName = page_name;
			PageIcon = page_icon;
			Data = data;
		}

		/// <summary>
		/// Instead of the list's own progress view, showing or hiding the list maps to hiding or
		/// showing the app-wide progress HUD.
		/// </summary>
		public override void SetListShown (bool shown)
		{
			if (shown) {
				Config.Instance.HideHUD (Activity);
			} else {
				Config.Instance.ShowProgressHUD (Activity);
			}
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate (Resource.Layout.PageFragment, null);
		}

		/// <summary>
		/// When the fragment already holds a page, only the action bar is restored, and no adapter
		/// is set up and no reload happens.
		/// </summary>
		public async override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			if (Page != null) {
				await SetupActionBar (Page.caption, PageIcon);
				return;
			}

			var page_adapter = new PageListAdapter (Activity as MainNavActivity, this);

			// Stored for TrackLocation and OnDestroy, which both use it.
			LocationManager = Activity.GetSystemService (Context.LocationService) as LocationManager;

			ListAdapter = page_adapter;
			ListView.ChoiceMode = ChoiceMode.Single;

			HasOptionsMenu = true;

			var page_json = default(String);

			// Page JSON from saved state lets a recreated fragment rebuild without loading the
			// page again.
			if (savedInstanceState != null) {
				page_json = savedInstanceState.GetString ("page_json");
			}

			if (String.IsNullOrEmpty (page_json)) {
				Config.Instance.TrackCheckpoint ("PageFragment.OnActivityCreated");
				// RefreshAsync is async void and is not awaited, so this method returns before the
				// page has loaded.
				RefreshAsync (run_on_first_load: true);
			} else {
				// The adapter's setter can run here because OnCreateView has already supplied the
				// fragment's view.
				page_adapter.Page = Page = Page.FromJson (page_json);
				SetListShown (true);
			}
		}

		/// <summary>
		/// Submit recurses with the page-level options item. Items that name a page only navigate
		/// to it. Everything else shows a HUD and runs the action, then either reloads or returns
		/// to the schedule, depending on item.success.
		/// </summary>
		public async Task TapButton (ActionablePageItem item)
		{
			switch (item.action) {
			case PageRowButtonAction.Submit:
				// call recursively for submit button
				await TapButton (Page.opts);
				return;
			default:
				if (!String.IsNullOrEmpty (item.page)) {
					var fragment = new PageFragment (item.page);
					var nav_activity = Activity as MainNavActivity;
					nav_activity.ShowFragment (fragment);
					return;
				}
				break;
			}

			Config.Instance.ShowProgressHUD (Activity, item.progress_message);

			try {
				await Page.PerformAction (Config.Instance, item);
				if (String.IsNullOrEmpty (item.success_message)) {
					Config.Instance.HideHUD (Activity);
				} else {
					Config.Instance.ShowSuccessWithStatus (Activity, item.success_message);
				}

				// A Reload result refreshes this page in place. Any other result sends the
				// activity back to its schedule.
				if (item.success == PageActionSuccessAction.Reload) {
					RefreshAsync ();
				} else {
					await ((MainNavActivity)Activity).ReturnToSchedule ();
				}
			} catch (NextPageException e) {
				Config.Instance.HideHUD (Activity);
				var fragment = new PageFragment (e.NextPage);
				var nav_activity = Activity as MainNavActivity;
				nav_activity.ShowFragment (fragment);
			} catch (InvalidPageFieldException e) {
				Config.Instance.ShowErrorWithStatus (Activity, e.Message);
			} catch (ValidatorException e) {
				Config.Instance.ShowErrorWithStatus (Activity, e.Message);
			} catch (Exception e) {
				String message;

				// Requests that return a 409 error will have this structure in their body:
				//  { "id": "{pickup id}", "error": "409", "msg": "{description of error}" }
				// We need to extract response body and display the relevant msg in an alert.
				try {
					// If the message is not a JSON object of strings, or has no "msg" key, this
					// throws and the generic connection message is shown instead. For example,
					// {"id":"7","error":"409","msg":"Already taken"} shows "Already taken".
					var response_body = JsonConvert.DeserializeObject<Dictionary<String,String>> (e.Message);
					message = response_body ["msg"];
				} catch {
					message = t.loc (Resource.String.Check_Connection_Try_Again);
					Console.WriteLine ("Error: {0}\n{1}", e.Message, e.StackTrace);
				}

				Config.Instance.ShowErrorWithStatus (Activity, message);
			}
		}

		public override void OnSaveInstanceState (Bundle outState)
		{
			base.OnSaveInstanceState (outState);
			if (Page != null) {
				// OnActivityCreated reads this key back to skip reloading.
				outState.PutString ("page_json", Page.ToJson ());
			}
		}

		/// <summary>
		/// Shows the HUD, then asks GPS, or the network provider when GPS is off, for updates at
		/// most every 2000 ms and 1 m. Updates keep arriving until OnDestroy removes them, so the
		/// callback runs on every fix. When neither provider is enabled, an error is shown and the
		/// listener is kept but never registered.
		/// </summary>
		private void TrackLocation (Action<String> changed)
		{
			Config.Instance.ShowProgressHUD (Activity);

			var l = new LocationListener (delegate (String latlng) {
				Config.Instance.HideHUD (Activity);
				changed (latlng);
			});

			LocationListeners.Add (l);

			if (LocationManager.IsProviderEnabled (LocationManager.GpsProvider)) {
				LocationManager.RequestLocationUpdates (LocationManager.GpsProvider, 2000, 1, l);
			} else if (LocationManager.IsProviderEnabled (LocationManager.NetworkProvider)) {
				LocationManager.RequestLocationUpdates (LocationManager.NetworkProvider, 2000, 1, l);
			} else {
				Config.Instance.ShowErrorWithStatus (Activity, t.loc ("Have you turned your location on in Settings?"), 3);
			}
		}

		public class LocationListener : Java.Lang.Object, ILocationListener
		{
			private Action<String> callback;

			public LocationListener (Action<String> callback)
			{
				this.callback = callback;
			}

			/// <summary>
			/// Produces "lat,lng", for example "52.1,4.3". Formatting uses the invariant culture.
			/// </summary>
			public void OnLocationChanged (Android.Locations.Location location)
			{
				// Produces "lat,lng", for example "52.1,4.3". Formatting uses the invariant
				// culture.
				callback (String.Format ("{0},{1}", location.Latitude.ToString (System.Globalization.CultureInfo.InvariantCulture), location.Longitude.ToString (System.Globalization.CultureInfo.InvariantCulture)));
			}

			public void OnProviderDisabled (string provider)
			{
				// A disabled provider reaches the callback as a null location.
				callback (null);
			}

			public void OnProviderEnabled (string provider)
			{
			}

			public void OnStatusChanged (string provider, Availability status, Bundle extras)
			{
			}
		}

		/// <summary>
		/// When skip_load is set, the Page already held is kept rather than loaded. A null page
		/// leads to PageNotFound, which builds a local page and calls back here with skip_load, so
		/// that path ends after one extra pass.
		/// </summary>
		public async void RefreshAsync (bool run_on_first_load = false, bool skip_load = false)
		{
			SetListShown (false);

			if (skip_load == false) {
				Page = await Page.Load (PageName, Config.Instance);
			}

			if (Page == null) {
				PageNotFound ();
				return;
			}

			// if page requires location, track location automatically
			if (Page.opts.needs_location) {
				// Pages that need location keep the device location in config up to date on every
				// fix.
				TrackLocation (location => { Config.Instance.device_location = location; });
			}

			if (Data != null) {
				Page.data = Data;
			}

			// Both Activity checks are needed because the fragment can be detached while the load
			// or the action bar setup is awaited.
			if (Activity != null) {
				await SetupActionBar (Page.caption, PageIcon);

				// quit early if the activity went away while awaiting
				if (Activity == null) {
					return;
				}

				// Every collapsible section is toggled hidden and marked collapsed, so a fresh
				// load always starts with those sections closed.
				foreach (var section in Page.sections) {
					if (section.collapsible) {
						section.ToggleHidden ();
						section.collapsed = true;
					}
				}

				// A failure while building the rows is logged with the page name and does not
				// crash the fragment.
				try {
					var list_adapter = ListAdapter as PageListAdapter;
					if (list_adapter != null) {
						list_adapter.Page = Page;
					}
				} catch (Exception e) {
					Config.Instance.LogException (
						"Error setting page on adapter",
						e,
						data: new Dictionary<String,String> () {
							{ "page_name", PageName }
						}
					);
				}

				SetListShown (true);

				// Only the first load from OnActivityCreated sets this, so reloads never run the
				// OnFirstLoad hook.
				if (run_on_first_load) {
					OnFirstLoad ();
				}
			}
		}

		// called if pagefragment was opened with args and had to call API call to load JSON
		protected virtual void OnFirstLoad ()
		{
		}

		/// <summary>
		/// Builds an in-memory error page with one HTML row and displays it through the normal
		/// refresh path.
		/// </summary>
		protected virtual void PageNotFound ()
		{
			Page = new Page () {
				opts = new PageOptions (),
				sections = new List<PageSection> () {
					new PageSection () {
						title = t.loc ("Oops!"),
						rows = new List<PageSectionRow> () {
							new PageSectionRow {
								type = PageRowType.Html,
								html = t.loc ("<p>This page could not be found.</p><p>Please make sure you entered the URL correctly and try again.</p>")
							}
						}
					}
				}
			};

			// With skip_load the built page is kept, and run_on_first_load stays false.
			RefreshAsync (skip_load: true);
		}

		/// <summary>
		/// Updates the host activity's title, and its icon when one is given. The host must be a
		/// MainNavActivity.
		/// </summary>
		protected virtual async Task SetupActionBar (String title, String icon = null)
		{
			var activity = Activity as MainNavActivity;
			activity.SetTitle (title);
			if (icon != null) {
				await activity.SetIconAsync (icon);
			}
		}

		/// <summary>
		/// Builds a fresh view for the position and simulates a click on it, so the selection goes
		/// through OnListItemClick.
		/// </summary>
		public void SelectItem (int position)
		{
			var v = ListView.Adapter.GetView (position, null, null);
			var id = ListView.Adapter.GetItemId (position);
			ListView.PerformItemClick (v, position, id);
		}

		/// <summary>
		/// Opens the link in whatever app handles it. When no app can, it shows the given localized
		/// error instead of crashing.
		/// </summary>
		public void OpenHref (String href, int error_id = Resource.String.Check_Connection_Try_Again)
		{
			try {
				this.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (href)));
			} catch (ActivityNotFoundException) { 
				Alert.ShowError (Activity, t.loc (error_id));
			}
		}

		/// <summary>
		/// Normal mode shows the row in an in-app fragment. Fullscreen and modal modes start a
		/// separate activity with the row as JSON. Any other mode does nothing.
		/// </summary>
		private void ShowWebView (PageSectionRow row)
		{
			var fragment = new RowWebViewFragment () {
				Row = row
			};

			switch (row.webview_mode) {
			case PageRowWebviewMode.Normal:
				var nav_activity = Activity as MainNavActivity;
				nav_activity.ShowFragment (fragment);
				break;
			case PageRowWebviewMode.Fullscreen:
			case PageRowWebviewMode.Modal:
				var intent = new Intent (Activity.ApplicationContext, typeof (RowWebViewActivity));
				intent.PutExtra ("json", row.ToJson ());
				StartActivity (intent);
				break;
			}
		}

		public override async void OnListItemClick (Android.Widget.ListView l, Android.Views.View v, int position, long id)
		{
			base.OnListItemClick (l, v, position, id);

			var adapter = ListAdapter as PageListAdapter;
			var page_row = adapter [position];
			if (page_row == null)
				return;

			// handle toggle section
			if (page_row.Section != null && page_row.Section.collapsible) {
				page_row.Section.ToggleHidden ();
				page_row.Section.collapsed = !page_row.Section.collapsed;
				adapter.Page = Page;
				adapter.NotifyDataSetChanged ();
				return;
			}

			if (page_row.Row == null) {
				return;
			}

			// Marks the tapped row as the single checked item in the list.
			ListView.SetItemChecked (position, true);

			var type = page_row.Row.type;
			if (type == null || !type.HasValue) {
				return;
			}

			switch (type.Value) {
			case PageRowType.Option:
				// Option rows try, in order: an action, then an href, then a page.
				if (page_row.Row.action != PageRowButtonAction.None) {
					await TapButton (page_row.Row);
				} else if (!String.IsNullOrEmpty (page_row.Row.href)) {
					OpenHref (page_row.Row.href, Resource.String.Check_Connection_Try_Again);
				} else if (!String.IsNullOrEmpty (page_row.Row.page)) {
					ShowController (page_row.Row);
				}
				break;
			case PageRowType.Url:
				var href = page_row.Row.href;
				if (href.StartsWith ("map:")) {
					// A "map:" link becomes a geo query. For example, "map:Main St" becomes
					// "geo:0,0?q=Main St".
					href = href.Replace ("map:", "geo:0,0?q=");
					OpenHref (href, Resource.String.Reminder_Directions_Error);
				} else if (page_row.Row.webview) {
					ShowWebView (page_row.Row);
				} else {
					OpenHref (href, Resource.String.Check_Connection_Try_Again);
				}
				break;
			case PageRowType.Page:
			case PageRowType.Controller:
				ShowController (page_row.Row);
				break;
			case PageRowType.AppUrl:
				try {
					// First tries the app link for Android. If no app handles it, falls back to
					// the store link.
					StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (page_row.Row.GetHref ("android"))));
				} catch (ActivityNotFoundException) {
					OpenHref (page_row.Row.GetHref ("play"), Resource.String.Check_Connection_Try_Again);
				}
				break;
			case PageRowType.Map:
				try {
					// The coordinates fill both the geo position and the query, so map apps place
					// a pin on that spot.
					var geo = String.Format ("geo:{0},{1}?q={0},{1}", page_row.Row.geo.lat, page_row.Row.geo.lng);
					StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (geo)));
				} catch (ActivityNotFoundException) {
					Alert.ShowError (Activity, t.loc (Resource.String.Reminder_Directions_Error));
				}
				break;
			}
		}

		/// <summary>
		/// Controller rows open a built-in screen by controller kind. Other rows with a page open a
		/// new PageFragment carrying the row's icon. Anything else throws.
		/// </summary>
		public void ShowController (PageSectionRow row)
		{
			var nav_activity = Activity as MainNavActivity;
			Fragment fragment = null;

			var type = row.type;
			if (type == PageRowType.Controller && type != null && type.HasValue) {
				switch (row.controller) {
				case Lansalio.App.PageControllerType.Notifications:
					fragment = new NotificationsFragment ();
					break;
				case Lansalio.App.PageControllerType.Search:
					// The search controller is shown right away and returns, skipping the shared
					// ShowFragment call below.
					nav_activity.ShowFragment (new AddressSearchFragment ());
					return;
				default:
					throw new NotImplementedException (String.Format ("unknown controller type: {0}", row.controller));
				}
			} else if (!String.IsNullOrEmpty (row.page)) {
				fragment = new PageFragment (row.page, row.icon);
			} else {
				throw new NotImplementedException (String.Format ("unknown row type: {0}", row.type));
			}
			
			nav_activity.ShowFragment (fragment);
		}

		/// <summary>
		/// Unregisters every listener TrackLocation added, so no callbacks reach the fragment after
		/// it is destroyed.
		/// </summary>
		public override void OnDestroy ()
		{
			foreach (var listener in LocationListeners) {
				LocationManager.RemoveUpdates (listener);
			}
			LocationListeners.Clear ();

			base.OnDestroy ();
		}

		public override void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu (menu, inflater);

			// Menu id -2 identifies the refresh item, and OnOptionsItemSelected checks for that
			// same id.
			var i = menu.Add (0, -2, 0, t.loc ("Refresh"));
			i.SetShowAsAction (ShowAsAction.Always);
			i.SetIcon (Resource.Drawable.ic_menu_refresh);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == -2) {
				RefreshAsync ();
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}
	}
}
