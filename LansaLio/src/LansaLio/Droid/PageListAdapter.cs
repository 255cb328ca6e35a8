/*
 * Turns a page description into Android views for a fragment, acting as a list adapter over a flat
 * list of display items. CreateRowsContent first walks the page sections and appends headers, the
 * required-field legend, rows, hidden content sections and footers to Items. It then walks the
 * sections again in the same order and calls GetView for each position, adding the views straight
 * into the fragment's root layout and hiding the ListView. GetView inflates a fresh view every
 * time, wires row-type behaviour once in InitializeFreshView and then fills in content through
 * UpdateViewForListItem and UpdateViewForRowListItem. Map pages and map rows host a Mapbox map
 * fragment; the adapter takes the map, style and location-permission callbacks and draws
 * CurrentGeoPoints as a labelled symbol layer and as markers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Accessibility;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidHUD;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.IxdeLio.Permissions;
using Com.Mapbox.Mapboxsdk.Annotations;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Location;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Style.Expressions;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using LansaLio.Droid.Helpers;
using LansaLio.Shared;
using LansaLio.TextUtils;

namespace LansaLio.Droid
{
	public partial class PageListAdapter : BaseAdapter<PageDisplayListItem>, IOnMapReadyCallback, Com.Mapbox.Mapboxsdk.Maps.Style.IOnStyleLoaded, IPermissionsListener
	{
		/// <summary>
		/// Hosting activity, used for permission checks, inflation, alerts and system services; the
		/// build in CreateRowsContent stops early if it is null.
		/// </summary>
		RCActivity Activity;
		PageFragment Fragment;
		/// <summary>
		/// Flat list of display items whose indexes are the positions used by GetView,
		/// GetItemViewType and Fragment.ClickItemAtPosition. CreateRowsContent clears and refills
		/// it, and the layout pass reads it back with a cursor in the same order.
		/// </summary>
		private List<PageDisplayListItem> Items = new List<PageDisplayListItem>();

		//Mapbox
		public MapboxMap MapboxMap;
		/// <summary>
		/// Zoom level copied from the page map options by LoadMapView or from a map row by
		/// InitializeFreshView.
		/// </summary>
		public int ZoomLevel;
		public SupportMapFragment MapFragmentMapbox;
		PermissionsManager permissionsManager;
		private GPSLocationListener GPSLocationListener;
		/// <summary>
		/// Maps a marker Id, as a string, to the point it was drawn for. DrawGeoPointsMapbox clears
		/// it and AddMarkerMapbox refills it, and the same dictionary instance is given to the
		/// marker click listener in OnMapReady, so that listener always sees the current markers.
		/// </summary>
		Dictionary<string, PageGeoCoordinates> MarkersData = new Dictionary<string, PageGeoCoordinates>();
		/// <summary>
		/// Language chosen on Options radio rows. Each rebuild resets it to the activity's default
		/// language, a radio click replaces it, and the UpdateLanguage button saves it.
		/// </summary>
		string selectedLanguage;
		bool isFullMap;
		View footerView;
		/// <summary>
		/// Address handed to LocationManager.startFetchPoints; it is only used while
		/// FetchPointsOnLocationChange is true.
		/// </summary>
		string FetchPointsOnLocationChangeURL = "";
		/// <summary>
		/// Points shared by map setup and drawing. LoadMapView, a map row in InitializeFreshView
		/// and DrawNewPointsMapbox replace it; OnMapReady builds the symbol layer from it and
		/// DrawGeoPointsMapbox places markers from it.
		/// </summary>
		List<PageGeoCoordinates> CurrentGeoPoints;
		bool ShowCurrentLocationOnMap;
		bool FetchPointsOnLocationChange;
		private RelativeLayout row_map;
		/// <summary>
		/// Stays true until a map row supplies at least one point. Once it is false, map and style
		/// loading draw the stored points at once instead of activating the location component or
		/// fetching the user location.
		/// </summary>
		bool needsUserLocation = true;
		/// <summary>
		/// Set again by the Page setter and by the page header, then cleared by the first Header
		/// item; only an empty-titled header that comes while it is true collapses to zero height.
		/// </summary>
		bool isFirstRow = true;
		bool isHeader;
		private bool collapsible;
		/// <summary>
		/// Text of the page header row, cleared at the start of each build. The next empty-titled
		/// Header reads it to decide whether to hide its borders and then clears it.
		/// </summary>
		private String addressHeader;
		public bool isAddressSearchOpened;
		public bool hasAddress;
		/// <summary>
		/// Raised when the background area named none is tapped. The page header and the
		/// non-material search rows subscribe to it to close their search bars and hide the
		/// keyboard.
		/// </summary>
		private EventHandler ClickOutSide;
		/// <summary>
		/// Set by ShowUserInfoCognito; while it is non-null, Input rows prefill email, phone and
		/// account number from it.
		/// </summary>
		private CognitoUser cognitoUser = null;
		private RelativeLayout cognitoRow;
		private TextView username;
		private TextView welcome;
		private Button signOutBtn;
		/// <summary>
		/// Radio buttons of every Options input row in the current build. A click on one unchecks
		/// all of them before checking the clicked one, and CreateRowsContent empties the list on
		/// each rebuild.
		/// </summary>
		private List<RadioButton> RadioButtons = new List<RadioButton>();

		/// <summary>
		/// Static, so it is shared by every adapter instance. Every holder built by
		/// InitializeFreshView is added here, and CreateRowsContent clears it at the start of each
		/// build.
		/// </summary>
		public static List<PageRowHolder> TempHolders = new List<PageRowHolder>();
		/// <summary>
		/// Lets only the first RichContent row send a focus accessibility event; CreateRowsContent
		/// does not reset it.
		/// </summary>
		public bool isAccessibilityAccordionSet;
		private LinearLayout rootLinearLayout;
		/// <summary>
		/// Number of images stored for the photo field, read after a new photo is taken to decide
		/// whether the stack indicator shows.
		/// </summary>
		private int imageCount = 0;
        /// <summary>
        /// Downloaded background bitmaps keyed by image id. When the id is already cached,
        /// SetImageIdAsync still makes the request but skips decoding and leaves the layout
        /// parameters alone.
        /// </summary>
        private Dictionary<string, Bitmap> _bitmaps = new Dictionary<string, Bitmap>();
		
		/// <summary>
		/// Keeps the activity and fragment and registers a rebuild callback with the fragment.
		/// </summary>
		public PageListAdapter(RCActivity activity, PageFragment fragment)
		{
			Activity = activity;
			Fragment = fragment;

			// Gives the fragment a way to rebuild Items and the root layout. The task returned by
			// CreateRowsContent is not awaited, so the callback returns once the first await
			// inside it is reached.
			Fragment.RefreshPhotoPreviewRow = () => 
			{
				CreateRowsContent();
			};
		}

		/// <summary>
		/// Returns whether the permission is currently granted to this app or its caller.
		/// </summary>
		Permission CheckPerm(string perm)
		{
			return Activity.CheckCallingOrSelfPermission(perm);
		}

		Page _page;

		/// <summary>
		/// Assigning a page resets isFirstRow and starts a full rebuild. The setter does not await
		/// CreateRowsContent, so it returns before the awaited Cognito lookup and the layout pass
		/// have finished.
		/// </summary>
		public Page Page
		{
			get 
			{
				return _page;
			}
			set
			{
				isFirstRow = true;
				_page = value;
				CreateRowsContent();
			}
		}

		/// <summary>
		/// Does nothing when phone state access is already granted. If Android says a rationale
		/// should be shown, a dialog offers the app settings screen; otherwise the activity asks
		/// for the permission and the fragment refreshes when its callback runs.
		/// </summary>
		public void showPhoneStatePermission()
		{
			if (CheckPerm(Manifest.Permission.ReadPhoneState) != Permission.Granted)
			{
				if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, Manifest.Permission.ReadPhoneState))
				{
					Alert.ShowPermissionRationale(Activity, t.loc("app__displayMap"), t.loc("app__androidMapPermission"), () => openSettings(), t.loc("app__goToSettings"));
				}
				else
				{
					Activity.CheckPhoneStatePermissions(Activity, async () =>
					{
						await Fragment.RefreshAsync();
					});
				}
			}
		}

		/// <summary>
		/// Only acts on Android 13 (Tiramisu) and later while notification posting is not granted.
		/// A missing NOTIFICATION_PERMISSION_IGNORED key is stored as true and the dialog is shown
		/// once. Later automatic calls with the key true return silently, while calls with
		/// userEnabled true, such as a user ticking a notification checkbox, always show it.
		/// Without a rationale the activity asks directly and refreshes the fragment afterwards.
		/// </summary>
		public void showPushNotificationPermission(bool userEnabled = false)
		{
			if (CheckPerm(Manifest.Permission.PostNotifications) != Permission.Granted && Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
			{
				if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, Manifest.Permission.PostNotifications) || userEnabled)
				{
					if (Config.Instance.HasKey("NOTIFICATION_PERMISSION_IGNORED"))
					{
						// The stored flag is only read here, so an automatic prompt is shown at
						// most once unless something else sets the key back to false.
						if (Config.Instance.BoolForKey("NOTIFICATION_PERMISSION_IGNORED", false) && !userEnabled)
						{
							return;
						}
					}
					else
					{
						Config.Instance.SetBool("NOTIFICATION_PERMISSION_IGNORED", true);
					}

					Alert.ShowPermissionRationale(Activity, t.loc("app__receiveNotifications"), t.loc("app__androidPushNotificationPermission"), () => openSettings(), t.loc("app__goToSettings"));
				}
				else
				{
					Activity.CheckPushNotificationsPermissions(Activity, async () => 
					{
						await Fragment.RefreshAsync();

					});
				}
			}
		}

		/// <summary>
		/// Same rationale-or-request flow as the phone state prompt, for ReadMediaImages, and only
		/// on Android 13 and later.
		/// </summary>
		public void showPhotoPermission()
		{
			if (CheckPerm(Manifest.Permission.ReadMediaImages) != Permission.Granted && Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
			{
				if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, Manifest.Permission.ReadMediaImages))
				{
					Alert.ShowPermissionRationale(Activity, t.loc("permissions__title"), t.loc("enable__permissions_camera"), () => openSettings(), t.loc("app__goToSettings"));
				}
				else
				{
					Activity.CheckPhotoPermissions(Activity, async () =>
					{
						await Fragment.RefreshAsync();
					});
				}
			}
		}

		/// <summary>
		/// Opens the system details screen for this package, where the user can grant permissions
		/// by hand. Rationale dialogs and OpenSettings buttons both lead here.
		/// </summary>
		void openSettings() 
		{
			var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
			Android.Net.Uri uri = Android.Net.Uri.FromParts("package", Activity.PackageName, null);
			intent.SetData(uri);
			Activity.StartActivity(intent);
		}

		/// <summary>
		/// Rebuilds the whole page: a map page gets a single full-screen map, any other page gets
		/// Items built from its sections and then rendered into the root layout. Both passes must
		/// skip and order items identically, because the second pass finds each view's item only by
		/// a running position.
		/// </summary>
		public async Task CreateRowsContent()
		{
			Items.Clear();
			// Holders from the previous build are dropped here; InitializeFreshView adds the new
			// ones.
			TempHolders.Clear();
			RadioButtons.Clear();
			addressHeader = null;
			RCActivity activity = Activity;

			// The radio rows compare their values against this on every rebuild, so a language
			// picked but not saved is lost here.
			selectedLanguage = Activity.GetDefaultLanguage();

			if (Page.Options.View == "map")
			{
				// The request is asynchronous, so the second check below only passes if access was
				// already granted; otherwise no map is built in this pass.
				if (CheckPerm(Manifest.Permission.ReadPhoneState) == Permission.Denied)
				{
					showPhoneStatePermission();
				}

				if (CheckPerm(Manifest.Permission.ReadPhoneState) == Permission.Granted)
				{
					// The only item on a map page; it sits at index 0, which LoadMapView receives
					// just below.
					Items.Add(new PageDisplayListItem(Activity, PageDisplayType.Row)
					{
						Row = new PageSectionRow { Type = PageRowType.MapFullScreen }
					});

					// The map is placed in its own container instead of the list, and the list
					// stays hidden.
					Fragment.ListView.Visibility = ViewStates.Gone;
					var mapLayoutParams = new LinearLayout.LayoutParams(
					   ViewGroup.LayoutParams.MatchParent,
					   ViewGroup.LayoutParams.MatchParent);

					GPSLocationListener = new GPSLocationListener(Activity);

					// LoadMapView also reads the page map options into CurrentGeoPoints and the
					// location settings before the map is returned.
					View row = LoadMapView(Items[0]);

					RelativeLayout mapLayout = Fragment.View.FindViewById<RelativeLayout>(Resource.Id.relativeLayoutMap);

					mapLayout.AddView(row, mapLayoutParams);

					if (Page.Options.Map.ToolTip != null)
					{
						ShowToolTip(Page.Options.Map.ToolTip);
					}

					isFullMap = true;
					mapLayout.Visibility = ViewStates.Visible;
				}
			}
			else
			{
				//Header if is address search
				if ((Config.Instance.Place != null && Config.Instance.Place.Exists && !string.IsNullOrWhiteSpace(Config.Instance.Place.Name))
					|| (Config.Instance.Client != null && !String.IsNullOrEmpty(Config.Instance.Client.PageSetTitle)))
				{
					// MapResult rows read this to decide whether to show the car icon.
					hasAddress = true;
					// Without a named place the title comes from Client, whose PageSetTitle the
					// condition above has already checked is not empty.
					var title = (Config.Instance.Place != null && Config.Instance.Place.Exists && !string.IsNullOrWhiteSpace(Config.Instance.Place.Name)) ? Config.Instance.Place.Name : Config.Instance.Client.PageSetTitle;
					// Always index 0 when present; the layout pass looks for it there first.
					Items.Add(new PageDisplayListItem(Activity, PageDisplayType.PageHeader)
					{
						Section = new PageSection { Title = title }
					});
				}

				// isRequired ensures the red-star legend is added before the first section that
				// has a required row and nowhere else. requiredLabelShown makes the layout pass
				// render it once. onlyOnceMinimum limits the Minimum suffix to one row per page.
				bool isRequired = false;
				bool requiredLabelShown = false;
				bool onlyOnceMinimum = false;
				// For each section, the inner loop below adds its header, rows, hidden content and
				// footer. The layout pass reads Items by position in this same order.
				foreach (var section in _page.Sections)
				{
					// Adds a PopularSearch item carrying the section rows, ahead of that section's
					// header.
					if (section.Class == "WizardActivePages")
					{
						Items.Add(new PageDisplayListItem(Activity, PageDisplayType.PopularSearch)
						{
							Section = section,
							Rows = section.Rows
						});
					}

					// The Cognito banner views live in the fragment layout, not in any row, and
					// are looked up again for each section.
					cognitoRow = Fragment.View.FindViewById<RelativeLayout>(Resource.Id.cognito_row);
					username = Fragment.View.FindViewById<TextView>(Resource.Id.username);
					welcome = Fragment.View.FindViewById<TextView>(Resource.Id.welcome);
					signOutBtn = Fragment.View.FindViewById<Button>(Resource.Id.signout);

					// Runs once per section, so the user lookup is repeated for every section of
					// the page.
					await ShowUserInfoCognito();
					// The banner is set up on every pass: its button keeps one Click handler.
					signOutBtn.Click -= SignOutClick;
					signOutBtn.Click += SignOutClick;

					foreach (var section_sub in _page.Sections)
					{
						// Each section adds only its own items; popular searches are drawn from
						// their rows, not from Items.
						if (section_sub != section || section_sub.Class == "popularSearches")
						{
							continue;
						}
						// Stops the build without the layout pass when the activity is gone.
						if (Activity == null)
						{
							return;
						}
						Items.Add(new PageDisplayListItem(Activity, PageDisplayType.Header)
						{
							Section = section_sub
						});

						// Example: with two sections where only the second has a required row, the
						// first adds nothing here, the second adds the legend right after its
						// header and sets isRequired.
						if (!isRequired)
						{
							for(var i = 0; i < section_sub.Rows.Count; i++)
							{
								if (section_sub.Rows[i].Required)
								{
									// The legend text is HTML with a red asterisk; CreateHtmlRow
									// sets isRequiredDesc so the layout pass can recognise it.
									var label = " <font color=\"rgb(255,0,0)\">*</font> "+ t.loc("app_required_field_label");
									Items.Add(new PageDisplayListItem(Activity, PageDisplayType.Row)
									{
										Row = CreateHtmlRow(label, label, 0, 0)
									});
									isRequired = true;
									break;				
								}
							}
						}

						//Register push when the notifications page has no time of day field
						if (Page.Name == "app_notifications" && Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu){
							bool hasTimeOfDay = false;
							for (var i = 0; i < section_sub.Rows.Count; i++)
							{
								if (section_sub.Rows[i].Field == "time_of_day")
								{
									hasTimeOfDay = true;
								}
							}
							// Registration only happens when notification posting is already
							// granted.
							if (!hasTimeOfDay && CheckPerm(Manifest.Permission.PostNotifications) == Permission.Granted)
							{
								Config.Instance.RegisterPush(Activity);
							}
						}

						for (var i = 0; i < section_sub.Rows.Count; i++)
						{
							PageSectionRow sec_row = section_sub.Rows[i];
							// Only the first row on the page with a minimum gets the suffix, for
							// example "Photos" with Min 2 becomes "Photos (Minimum 2)". The label
							// itself is changed on the row object, so a rebuild finds it there.
							if (!onlyOnceMinimum && sec_row.Min > 0)
							{
								var minimum = " (Minimum " + sec_row.Min + ")";
								if (sec_row.Label == null || !sec_row.Label.EndsWith(minimum))
								{
									// A null label becomes just the suffix, since concatenating
									// null yields an empty string.
									sec_row.Label = sec_row.Label + minimum;
								}
								onlyOnceMinimum = true;
							}

							// Hidden rows add no item; the layout pass skips the same rows, which
							// keeps the two passes aligned.
							if (!sec_row.Hidden)
							{
								//Check if needs permissions
								switch (sec_row.Type)
								{
									// Unknown rows are skipped completely, in the layout pass too.
									case PageRowType.Unknown:
										// The continue applies to the enclosing row loop, so no
										// item and no content section is added for the row.
										continue;
									case PageRowType.LocationInput:
										if (CheckPerm(Manifest.Permission.AccessFineLocation) == Permission.Denied)
										{
											// Requests fine location for location inputs right
											// away if it is denied.
											ActivityCompat.RequestPermissions(Activity, new String[] { Manifest.Permission.AccessFineLocation }, 0);
										}
										break;
									case PageRowType.PhotoInput:
										// The photo inputs ask for media access first, then for
										// the two storage permissions with the request codes also
										// used by AddPhotoOptions.
										showPhotoPermission();
										if (CheckPerm(Manifest.Permission.WriteExternalStorage) == Permission.Denied)
										{
											ActivityCompat.RequestPermissions(Activity, new String[] { Manifest.Permission.WriteExternalStorage }, 2);
										}
										if (CheckPerm(Manifest.Permission.ReadExternalStorage) == Permission.Denied)
										{
											ActivityCompat.RequestPermissions(Activity, new String[] { Manifest.Permission.ReadExternalStorage }, 6);
										}
										break;
									case PageRowType.Map:
										if (CheckPerm(Manifest.Permission.ReadPhoneState) == Permission.Denied)
										{
											showPhoneStatePermission();
										}
										// Checked again after the prompt: if access is still
										// denied, the map row is turned into a button that opens
										// the settings screen. The row object itself is changed,
										// so InitializeFreshView later wires it as an OpenSettings
										// button.
										if (CheckPerm(Manifest.Permission.ReadPhoneState) == Permission.Denied)
										{
											sec_row.Type = PageRowType.Button;
											sec_row.Action = PageRowButtonAction.OpenSettings;
											sec_row.Label = t.loc("app_enablePhonePermission");
										}
										break;
									default:
										break;
								}

								if (Activity == null)
								{
									return;
								}
								Items.Add(new PageDisplayListItem(Activity, PageDisplayType.Row)
								{
									Row = sec_row
								});

								//When content type is defines, add hidden sections
								if (sec_row.Content != null && sec_row.Content.ContentSection != null)
								{
									for (var j = 0; j < sec_row.Content.ContentSection.Count; j++)
									{
										if (sec_row.Content.ContentSection[j].Hidden)
										{
											Items.Add(new PageDisplayListItem(Activity, PageDisplayType.ContentHeader)
											{
												Section = sec_row.Content.ContentSection[j]
											});

											// The same denied-permission rewrite into a settings
											// button is applied to map rows inside content
											// sections.
											foreach (var sec_row_map in sec_row.Content.ContentSection[j].Rows)
											{
												//Check if map needs permissions
												if ((sec_row_map.Type == PageRowType.Map) && CheckPerm(Manifest.Permission.ReadPhoneState) == Permission.Denied)
												{
													showPhoneStatePermission();

													if (CheckPerm(Manifest.Permission.ReadPhoneState) == Permission.Denied)
													{
														sec_row_map.Type = PageRowType.Button;
														sec_row_map.Action = PageRowButtonAction.OpenSettings;
														sec_row_map.Label = t.loc("app_enablePhonePermission");
													}
												}

												Items.Add(new PageDisplayListItem(Activity, PageDisplayType.Row)
												{
													Row = sec_row_map
												});
											}
										}
									}
								}
							}
						}

						// Uses the outer section, which at this point is the same object as
						// section_sub.
						if (!string.IsNullOrEmpty(section.Footer))
						{
							if (Activity == null)
							{
								return;
							}
							Items.Add(new PageDisplayListItem(Activity, PageDisplayType.Footer)
							{
								Section = section
							});
						}

					}
				}

				ScrollView scrollView = Fragment.View.FindViewById<ScrollView>(Resource.Id.scrollView);
				ListView listView = Fragment.ListView;
				ScrollView mapLayout = Fragment.View.FindViewById<ScrollView>(Resource.Id.scrollViewBackground);
				RelativeLayout relativeBg = Fragment.View.FindViewById<RelativeLayout>(Resource.Id.relativeLayoutMain);
				ImageView imageBg = Fragment.View.FindViewById<ImageView>(Resource.Id.imageBg);


				//Set background image
				if (Page.Options.Background != null)
				{
					scrollView.Background = null;

					if (!string.IsNullOrWhiteSpace(Page.Options.Background.Image))
					{
						ImageAnchor anchor = Page.Options.Background.Anchor;

						// Async void: the download finishes later, and any failure is swallowed
						// inside SetImageIdAsync.
						SetImageIdAsync(activity, Page.Options.Background.Image, imageBg, mapLayout, relativeBg, anchor, PageRowStyle.RowFull);
					}
				}

				scrollView.Visibility = ViewStates.Visible;
				listView.Visibility = ViewStates.Gone;

				var mar = new LinearLayout.LayoutParams(-1, -2);
				mar.BottomMargin = 2;

				rootLinearLayout = Fragment.View.FindViewById<LinearLayout>(Resource.Id.rootLayout);
				var none = Fragment.View.FindViewById<RelativeLayout>(Resource.Id.none);

				// Views from the previous build are removed before the new ones are added.
				rootLinearLayout.RemoveAllViews();
				// Tapping the empty background raises ClickOutSide, which closes any open search
				// bar.
				none.Click += (a, d) =>
				{
					if (ClickOutSide != null)
					{
						ClickOutSide(null, EventArgs.Empty);
					}
				};

				// Cursor into Items; every view rendered below advances it by one, mirroring the
				// order in which the first pass appended.
				int currentPosition = 0;
				// The page header is rendered first, and showing it also triggers the notification
				// prompt.
				if (Items[currentPosition].Type == PageDisplayType.PageHeader)
				{
					View column = GetView(currentPosition, null, null);
					rootLinearLayout.AddView(column);

					currentPosition++;

					showPushNotificationPermission(false);
				}

				foreach (var section_sub in _page.Sections)
				{
					// Popular search sections are drawn directly from their rows and consume no
					// Items positions, matching the first pass.
					if (!string.IsNullOrWhiteSpace(section_sub.Class) && section_sub.Class == "popularSearches")
					{
						//Poploar search widget
						LayoutInflater inflater = (LayoutInflater)activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService);

						//Title
						View view = inflater.Inflate(Resource.Layout.wizard_popular_searches, rootLinearLayout, false);
						view.FindViewById<TextView>(Android.Resource.Id.Text1).Text = section_sub.Title;
						GridLayout glist = view.FindViewById<GridLayout>(Resource.Id.linear);

						//Options
						rootLinearLayout.ShowDividers = ShowDividers.None;

						view.FindViewById<TextView>(Resource.Id.ortexttview).Text = t.loc("app__or").ToUpper();

						foreach (var row in section_sub.Rows)
						{
							if (!row.Hidden)
							{
								//Row
								LayoutInflater inflaterPopular = (LayoutInflater)activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService);
								// Inflated without attaching, then detached from any parent before
								// it goes into the grid, because a view can only have one parent.
								View viewPopular = inflaterPopular.Inflate(Resource.Layout.wizard_popular_search_grid_item, rootLinearLayout, false);
								if (viewPopular.Parent != null)
								{
									((ViewGroup)viewPopular.Parent).RemoveView(viewPopular);
								}

								glist.AddView(viewPopular);
								TextView label = viewPopular.FindViewById<TextView>(Resource.Id.number);
								var rowIcon = viewPopular.FindViewById<ImageView>(Resource.Id.numimg);

								label.Text = row.Label;
								// The first image of the row supplies the grid icon; it is loaded
								// without awaiting.
								SetPopularSearchesImage(rowIcon, row.Images[0]);

								viewPopular.Click += (a, d) =>
								{
									Fragment.ClickOnRow(row);
								};
							}

							
						}
						rootLinearLayout.AddView(view);
					}
					else
					{
						//Section Header
						if (Items[currentPosition].Type == PageDisplayType.Header)
						{
							View column = GetView(currentPosition, null, null);
							rootLinearLayout.AddView(column);

							// The click handler captures a copy, because currentPosition keeps
							// changing while the build continues.
							var headerPosition = currentPosition;
							column.Click += (a, d) =>
							{
								Fragment.ClickItemAtPosition(headerPosition);
							};

							currentPosition++;
						}
						PageDisplayListItem item = Items[currentPosition];

						//Required field
						if (isRequired && item.Row.isRequiredDesc && !requiredLabelShown)
						{
							View row_required_field = GetView(currentPosition, null, null);
							rootLinearLayout.AddView(row_required_field);

							currentPosition++;
							requiredLabelShown = true;
						}

						

						// Card sections place every row in one inflated card.
						if(!string.IsNullOrEmpty(section_sub.Class) && section_sub.Class == "card")
						{
							LayoutInflater inflater = (LayoutInflater)activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService);
							// Rows of a card section, including their content sections, go inside
							// this square instead of the root layout.
							LinearLayout square = inflater.Inflate(Resource.Layout.page_widget_card, rootLinearLayout, false).FindViewById<LinearLayout>(Resource.Id.square);

							//Options

							rootLinearLayout.ShowDividers = ShowDividers.None;

							for (var i = 0; i < section_sub.Rows.Count; i++)
							{
								PageSectionRow sec_row = section_sub.Rows[i];
								// Same skip rule as the first pass, so positions stay aligned.
								if (sec_row.Hidden || sec_row.Type == PageRowType.Unknown)
								{
									continue;
								}

								// A row separator turns dividers off for the whole root layout,
								// not just this row.
								if (!string.IsNullOrEmpty(sec_row.Separator))
								{
									rootLinearLayout.ShowDividers = ShowDividers.None;
								}

								View column = GetView(currentPosition, null, null);
								square.AddView(column);
								var position = currentPosition;
								column.Click += (a, d) =>
								{
									Fragment.ClickItemAtPosition(position);
								};
								currentPosition++;

								//When content type is defines, add hidden sections
								if (sec_row.Content != null && sec_row.Content.ContentSection != null)
								{
									// Container for the rows of hidden content sections; it stays
									// Gone unless at least one hidden content section exists.
									LinearLayout contentSection = inflater.Inflate(Resource.Layout.page_widget_content_row, rootLinearLayout, false).FindViewById<LinearLayout>(Resource.Id.contentSection);
									contentSection.Visibility = ViewStates.Gone;
									for (var j = 0; j < sec_row.Content.ContentSection.Count; j++)
									{
										if (sec_row.Content.ContentSection[j].Hidden)
										{
											contentSection.Visibility = ViewStates.Visible;

											View area = GetView(currentPosition, null, null);
											contentSection.AddView(area);

											currentPosition++;


											// Each content row gets its own captured position for
											// its click handler, since the cursor keeps moving.
											foreach (var sec_row_map in sec_row.Content.ContentSection[j].Rows)
											{
												View rowMap = GetView(currentPosition, null, null);
												contentSection.AddView(rowMap);

												int positionAccordion = currentPosition;

												rowMap.Click += (a, d) =>
												{
													Fragment.ClickItemAtPosition(positionAccordion);
												};

												currentPosition++;
											}
										}
									}
									if (contentSection.Parent != null)
									{
										((ViewGroup)contentSection.Parent).RemoveView(contentSection);
									}
									square.AddView(contentSection);
								}
							}

							// The square was inflated with its card layout as parent and is moved
							// to the root layout here.
							if (square.Parent != null)
							{
								((ViewGroup)square.Parent).RemoveView(square);
							}
							rootLinearLayout.AddView(square);
						}
						else
						{
							for (var i = 0; i < section_sub.Rows.Count; i++)
							{
								PageSectionRow sec_row = section_sub.Rows[i];
								if (!sec_row.Hidden && sec_row.Type != PageRowType.Unknown)
								{
									if (!string.IsNullOrEmpty(sec_row.Separator))
									{
										rootLinearLayout.ShowDividers = ShowDividers.None;
									}

									// Hidden and unknown rows are skipped here just as they were
									// skipped when Items was built, which keeps positions matching.
									View column = GetView(currentPosition, null, null);

									// GetView inflates with a null root, so this only matters if a
									// parent was attached elsewhere.
									if (column.Parent != null)
									{
										((ViewGroup)column.Parent).RemoveView(column);
									}

									// Replaces the holder that GetView stored in Tag with the
									// section's class list. The Options radio handlers search
									// these tags for SectionToggleOn and SectionToggleOff text.
									column.Tag = section_sub.Classes;
									rootLinearLayout.AddView(column);

									var position = currentPosition;
									column.Click += (a, d) =>
									{
										Fragment.ClickItemAtPosition(position);
									};
									currentPosition++;
								}
							}
						}

						//Section Footer
						if (currentPosition < Items.Count && Items[currentPosition].Type == PageDisplayType.Footer)
						{
							View footer = GetView(currentPosition, null, null);
							rootLinearLayout.AddView(footer);

							var footerPosition = currentPosition;
							footer.Click += (a, d) =>
							{
								Fragment.ClickItemAtPosition(footerPosition);
							};
							currentPosition++;
						}
					}
				}
			}
		}


		/// <summary>
		/// Builds an Html row flagged with isRequiredDesc, which is how the layout pass recognises
		/// the required-field legend.
		/// </summary>
		protected virtual PageSectionRow CreateHtmlRow(string html, string accessibilityLabel, int row_index, int section_index)
		{
			PageSectionRow row = new PageSectionRow();

			row.Html = html;
			row.AccessibilityLabel = accessibilityLabel;
			row.Type = PageRowType.Html;
			row.isRequiredDesc = true;

			return row;
		}

		/// <summary>
		/// Loads the popular search icon for the page and sets it only if the view's native handle
		/// is still alive after the await.
		/// </summary>
		public async void SetPopularSearchesImage(ImageView view, string rowIcon)
		{
			Bitmap bitmap = await Icon.FromName(rowIcon, Fragment.Resources.DisplayMetrics.Density).GetBitmapAsync(Page.Name);

		   if(view.Handle != IntPtr.Zero)
		   {
			   view.SetImageBitmap(bitmap);
		   }
		}

		/// <summary>
		/// Builds the Cognito logout address from the app scheme, the package name and the
		/// service's Cognito settings, then opens it in the activity's authentication web view.
		/// </summary>
		void SignOutClick(object a, EventArgs d)
		{
			if (Config.Instance.Service != null)
			{
				CognitoConfig cognitoConfig = Config.Instance.Service.cognito_config;
				string urlLogout = AuthenticationCognito.Logout(AppConfig.SCHEME, AppConfig.PACKAGE_NAME, cognitoConfig);
				Activity.OpenWebViewCognitoAuthentication(urlLogout, "");
			}
		}

		/// <summary>
		/// Looks up the Cognito user only when an access token is stored; without one the user is
		/// cleared. The banner shows a bold welcome and the user name, for example at
		/// DynamicFontSize 16 the welcome is set at 15 and the name at 14.
		/// </summary>
		private async Task ShowUserInfoCognito()
		{
			if (!string.IsNullOrEmpty(Config.PlatformInstance.StringForKey("ACCESS_TOKEN_COGNITO")))
			{
				cognitoUser = await AuthenticationCognito.GetUser(Config.Instance.Service.cognito_config);
			} 
			else
			{
				cognitoUser = null;
			}

			if (cognitoUser != null)
			{
				cognitoRow.Visibility = ViewStates.Visible;
				username.Text = cognitoUser.Name;
				welcome.Text = t.loc("cognito__welcome");

				ReText text1 = new ReText("<b> " + welcome.Text + "</b>, ");
				ReText text2 = new ReText(username.Text);

				text1.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
				text1.FontSize = Config.Instance.DynamicFontSize - 1;

				text2.Font = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans.ttf");
				text2.FontSize = Config.Instance.DynamicFontSize - 2;

				welcome.TextFormatted = text1.FormattedText;
				username.TextFormatted = text2.FormattedText;
			}
			else
			{
				cognitoRow.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Downloads a background image sized to the screen and places it behind the page. The
		/// requested width is twice the screen width in dp: 1080 px at density 2.625 gives 411.43,
		/// rounded to 411, so the URL asks for 822. Any exception is caught and ignored, leaving
		/// the views as they are at that point.
		/// </summary>
		public async void SetImageIdAsync(Activity activity, string id, ImageView image, ScrollView scrollView, RelativeLayout layout, ImageAnchor anchor, PageRowStyle rowStyle)
		{
			try
			{
				image.Visibility = ViewStates.Visible;
				scrollView.Visibility = ViewStates.Visible;
				// Marks every touch on the background scroll view as handled, so the background
				// does not scroll with the user.
				scrollView.Touch += (view, ev) =>
				{
					ev.Handled = true;
				};

				var client = new HttpClient(new ModernHttpClient.NativeMessageHandler());

				double screenSize = Math.Round(activity.Resources.DisplayMetrics.WidthPixels / activity.Resources.DisplayMetrics.Density);
				var url = string.Format("{0}/api/image/{1}/{2}.png", LansaLio.Shared.AppConfig.LANSALIO_IMAGE_BASE, screenSize * 2, id);

				Config.Instance.LogDebug("Fetching URL: {0}", url);
				var response = await client.GetAsync(url);

				// A failed response leaves the background views visible but without an image.
				if (!response.IsSuccessStatusCode)
				{
					return;
				}

				Stream stream = await response.Content.ReadAsStreamAsync();

				if (!_bitmaps.ContainsKey(id))
				{
					Bitmap originalBitmap = BitmapFactory.DecodeStream(stream);

					// RowFull keeps the bitmap at full size; other styles are scaled down by
					// ResizeBitmap, and the original is recycled only when a new bitmap was
					// created.
					if (rowStyle == PageRowStyle.RowFull)
					{
						_bitmaps.Add(id, originalBitmap);
					}
					else
					{
						Bitmap bitmap = ResizeBitmap(originalBitmap);
						_bitmaps.Add(id, bitmap);
						if (originalBitmap != bitmap)
						{
							originalBitmap.Recycle();
						}
					}

					var layoutParams = new RelativeLayout.LayoutParams(image.LayoutParameters);
					var layoutbg = new FrameLayout.LayoutParams(-1, -1);


					// The anchor chooses where the background sits vertically; an unknown anchor
					// is centred like CenterAnchor.
					switch (anchor)
					{
						case ImageAnchor.TopAnchor:
							layoutbg.Gravity = GravityFlags.Top;
							layout.LayoutParameters = layoutbg;
							break;
						case ImageAnchor.CenterAnchor:
							layoutbg.Gravity = GravityFlags.CenterVertical;
							layout.LayoutParameters = layoutbg;
							break;
						case ImageAnchor.BottomAnchor:
							layoutbg.Gravity = GravityFlags.Bottom;
							layout.LayoutParameters = layoutbg;
							break;
						default:
							layoutbg.Gravity = GravityFlags.CenterVertical;
							layout.LayoutParameters = layoutbg;
							break;
					}

					image.LayoutParameters = layoutParams;

				}

				stream.Close();

				// Uses the cached bitmap, whether it was decoded just now or on an earlier call.
				image.SetImageBitmap(_bitmaps[id]);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Scales the bitmap to fit a box as wide as the screen and a quarter of its height,
		/// keeping its aspect ratio. Example: a 1000 by 500 image on a 1080 by 1920 screen fits
		/// 1080 by 480; the smaller factor, 0.96, wins and the result is 960 by 480.
		/// </summary>
		private Bitmap ResizeBitmap(Bitmap originalBitmap)
		{
			// windows manager object
			var windowManager = Android.App.Application.Context.GetSystemService("window").JavaCast<IWindowManager>();

			// getting display metrics
			DisplayMetrics displayMetrics = new DisplayMetrics();

			windowManager.DefaultDisplay.GetMetrics(displayMetrics);

			Matrix matrix = new Matrix();

			// change height - width according to needs
			matrix.SetRectToRect(new RectF(0, 0, originalBitmap.Width, originalBitmap.Height),
			new RectF(0, 0, displayMetrics.WidthPixels, displayMetrics.HeightPixels / 4f), Matrix.ScaleToFit.Center);

			return Bitmap.CreateBitmap(originalBitmap, 0, 0, originalBitmap.Width, originalBitmap.Height, matrix, true);
		}

		/// <summary>
		/// Positions double as item ids, so ids change whenever Items is rebuilt.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override PageDisplayListItem this[int position]
		{
			get { return Items[position]; }
		}

		public override int Count
		{
			get { return Items.Count; }
		}

		/// <summary>
		/// Maps each item to one of the fragment's view types; the same registry supplies the
		/// layout that InitializeFreshView inflates.
		/// </summary>
		public override int GetItemViewType(int position)
		{
			return Fragment.ViewTypes.ByRow(Items[position]).Index;
		}

		public override int ViewTypeCount
		{
			get { return Fragment.ViewTypes.Count; }
		}

		/// <summary>
		/// Ignores convertView and parent and inflates a new view for every call. IgnoreChanges is
		/// true only while content is filled in and is cleared before the view is returned.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			PageDisplayListItem item = Items[position];

			View view = InitializeFreshView(item);

			PageRowHolder holder = (PageRowHolder)view.Tag;

			holder.IgnoreChanges = true;
			UpdateViewForListItem(holder, item, view, position);
			holder.IgnoreChanges = false;

			return view;
		}

		/// <summary>
		/// Turns on Mapbox attribution; the location puck itself is enabled in
		/// EnableLocationComponent.
		/// </summary>
		public void EnableLocation(MapboxMap map)
		{
			map.UiSettings.AttributionEnabled = true;
		}

		/// <summary>
		/// Marks the map as loaded, then either draws the stored points or, when user location is
		/// needed and GPS access is granted, starts location handling.
		/// </summary>
		public void OnMapLoaded()
		{
			Fragment.LocationManager.IsMapLoaded = true;

			if (!needsUserLocation)
			{
				DrawGeoPointsMapbox(false);
				return;
			}
            if (Activity.HasGPSPermissions(Activity))
            {
                FetchLocationMapbox();
            }
		}

		/// <summary>
		/// Called after OnMapReady sets the style and again after a location permission grant.
		/// </summary>
		public void OnStyleLoaded(Com.Mapbox.Mapboxsdk.Maps.Style style)
		{
			EnableLocationComponent(style);
		}

		/// <summary>
		/// Starts the camera, then draws the stored points and stops if a map row supplied them.
		/// Otherwise it activates the location component in tracking and compass mode when location
		/// access is granted, or asks for it through a PermissionsManager that reports back to
		/// OnPermissionResult.
		/// </summary>
		private void EnableLocationComponent(Com.Mapbox.Mapboxsdk.Maps.Style loadedMapStyle)
		{
			Fragment.LocationManager.startCamera();
			Fragment.LocationManager.IsMapLoaded = true;

			if (!needsUserLocation)
			{
				DrawGeoPointsMapbox(false);
				return;
			}

			if (PermissionsManager.AreLocationPermissionsGranted(Activity))
			{
				// Get an instance of the component
				LocationComponent locationComponent = MapboxMap.LocationComponent;

				// Activate with a built LocationComponentActivationOptions object
				locationComponent.ActivateLocationComponent(LocationComponentActivationOptions.InvokeBuilder(Activity, loadedMapStyle).Build());

				// Enable to make component visible
				locationComponent.LocationComponentEnabled = true;

				// Set the component's camera mode
				locationComponent.CameraMode = Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode.Tracking;

				// Set the component's render mode
				locationComponent.RenderMode = Com.Mapbox.Mapboxsdk.Location.Modes.RenderMode.Compass;

			}
			else
			{
				permissionsManager = new PermissionsManager(this);
				permissionsManager.RequestLocationPermissions(Activity);
			}
			// Location fetching also runs after the component is set up, as long as the activity
			// reports GPS access.
			if (Activity.HasGPSPermissions(Activity)){
				FetchLocationMapbox();
			}
		}

		public void OnExplanationNeeded(IList<string> p0)
		{
		}

		/// <summary>
		/// On a grant the style is requested again, which calls OnStyleLoaded and finishes enabling
		/// location.
		/// </summary>
		public void OnPermissionResult(bool granted)
		{
			if (granted)
			{
                MapboxMap.GetStyle(this);
			}
		}

		/// <summary>
		/// Stores the map and builds a GeoJSON source from CurrentGeoPoints, then sets the street
		/// style with a symbol layer that prints each point's label. This adapter is passed as the
		/// style callback, so OnStyleLoaded runs next.
		/// </summary>
		public void OnMapReady(MapboxMap map)
		{
			MapboxMap = map;

			Console.WriteLine("map style: " + map.Style);

			List<Com.Mapbox.Geojson.Feature> singlePointList = new List<Com.Mapbox.Geojson.Feature>();
			foreach (var geoPoint in CurrentGeoPoints)
			{
				// Points whose coordinates do not parse as numbers are left out of the layer; the
				// strings are parsed with the invariant culture so a comma decimal separator in
				// the device locale does not matter.
				if (Utility.isDouble(geoPoint?.Longitude) && Utility.isDouble(geoPoint?.Latitude))
				{
					double Longitude = double.Parse(geoPoint.Longitude, CultureInfo.InvariantCulture);
					double Latitude = double.Parse(geoPoint.Latitude, CultureInfo.InvariantCulture);
					var point1 = Com.Mapbox.Geojson.Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat(Longitude, Latitude));
					point1.AddStringProperty("description", geoPoint.Label);
					singlePointList.Add(point1);
				}
			}

			// The symbol layer below finds this source by its id, so the two ids must match.
			var poiSource = new GeoJsonSource("poi_source_id", Com.Mapbox.Geojson.FeatureCollection.FromFeatures(singlePointList));

			// Style the icons
			Color colorMap;

			// The themed GetColor overload exists from Android 6.0 (API 23); older devices go
			// through ContextCompat.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M){
				colorMap = Activity.Resources.GetColor(Resource.Color.mapLabel, null);
			}else{
				colorMap = new Color(ContextCompat.GetColor(Activity, Resource.Color.mapLabel));
			}

			MapboxMap.SetStyle(
				new Com.Mapbox.Mapboxsdk.Maps.Style.Builder()
				.FromUrl("mapbox://styles/mapbox/streets-v11")
				.WithSource(poiSource)
				.WithLayer(
					new SymbolLayer("layel_id", "poi_source_id")
					.WithProperties(
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextField(Expression.Get("description")),
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextSize(new Java.Lang.Float(14f)),
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextFont(new string[] { "Open Sans SemiBold" }),
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextVariableAnchor(new string[] { "top", "left", "bottom", "right" }),
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextColor(colorMap),
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextJustify("auto"),
						Com.Mapbox.Mapboxsdk.Style.Layers.PropertyFactory.TextRadialOffset(new Java.Lang.Float(0.6f))
					)
				),
				this
			);


			if (map == null) return;

			// When location is to be shown without GPS access, the activity asks for it and, once
			// granted, enables location and starts fetching.
			if (ShowCurrentLocationOnMap)
			{
				if (Activity.HasGPSPermissions(Activity))
				{
					EnableLocation(map);
				}
				else
				{

					Activity.CheckGPSPermissions(Activity, () =>
					{
						EnableLocation(map);
						FetchLocationMapbox();
					});
				}
			}
			// The marker click listener gets the live MarkersData dictionary, which later draws
			// clear and refill in place.
			MapboxMap.SetOnMarkerClickListener(new CustomMarkerMapboxPopupListener(Activity, MarkersData));

		}

		/// <summary>
		/// With fetch-on-location-change configured, the location manager starts fetching points
		/// from the configured address, moves the camera to the user and stores each tracked
		/// location in Config.device_location. The current points are drawn in either case.
		/// </summary>
		public void FetchLocationMapbox()
		{
			if (FetchPointsOnLocationChange)
			{
				Fragment.LocationManager.startFetchPoints(FetchPointsOnLocationChangeURL, this);
				Fragment.LocationManager.UpdateCameraToUser = true;

				Fragment.LocationManager.TrackLocation((string location) =>
				{
					Config.Instance.device_location = location;
				});
			}

			DrawGeoPointsMapbox(false);
		}

		/// <summary>
		/// Replaces the shared points, clears everything drawn on the map and draws again. A
		/// failure while clearing is logged and drawing still goes ahead.
		/// </summary>
		public void DrawNewPointsMapbox(List<PageGeoCoordinates> points, bool hasUserLocation)
		{
			CurrentGeoPoints = points;

			try
			{
				MapboxMap.Clear();
			}
			catch (System.Exception e)
			{
				var props = new Dictionary<string, string>();
				props.Add("MapboxMap", MapboxMap.ToString());
				props.Add("hasUserLocation", hasUserLocation.ToString());
				props.Add("CurrentGeoPoints", CurrentGeoPoints.ToString());

				Config.Instance.LogException("Exception clearing markers on gmap", e, null);
			}

			DrawGeoPointsMapbox(hasUserLocation);
		}

		/// <summary>
		/// Rebuilds the markers and frames the camera. Each point with valid coordinates gets a
		/// marker and widens the bounds. With no user location and exactly one point the camera
		/// animates to it at zoom 17; with more points it moves to fit the bounds with 90 pixels of
		/// padding. When hasUserLocation is true the camera is left alone.
		/// </summary>
		public void DrawGeoPointsMapbox(bool hasUserLocation)
		{
			if (CurrentGeoPoints == null) return;

			// Cleared before markers are added, so ids from earlier draws do not linger.
			MarkersData.Clear();

			LatLngBounds.Builder lls = new LatLngBounds.Builder();

			foreach (var point in CurrentGeoPoints)
			{
				// A point that fails is logged with its coordinates and label, and the remaining
				// points are still drawn.
				try
				{
					if(Utility.CheckLatLng(point?.Latitude, point?.Longitude))
					{
						LatLng pos = new LatLng(double.Parse(point.Latitude, CultureInfo.InvariantCulture), double.Parse(point.Longitude, CultureInfo.InvariantCulture));
						AddMarkerMapbox(point, pos);
						lls.Include(pos);
					}
				}
				catch (Exception e)
				{
					Config.Instance.LogException("Error putting marker on the map", e, new Dictionary<string, string>
				{
					{ "point.Latitude", point.Latitude },
					{ "point.Longitude", point.Longitude },
					{ "point.Label", point.Label },
				});
				}
			}

			if (!hasUserLocation && (CurrentGeoPoints.Count == 1))
			{
				//Zoom camera to Location
				MapboxMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(double.Parse(CurrentGeoPoints[0].Latitude, CultureInfo.InvariantCulture), double.Parse(CurrentGeoPoints[0].Longitude, CultureInfo.InvariantCulture)), 17));

			}
			else if (!hasUserLocation && CurrentGeoPoints.Count > 0)
			{
				var bounds = lls.Build();
				ICameraUpdate cu = CameraUpdateFactory.NewLatLngBounds(bounds, 90);
				MapboxMap.MoveCamera(cu);
			}
		}

		/// <summary>
		/// Adds one marker and records its id in MarkersData. Without an icon name the default
		/// marker is used right away; with one, the icon is loaded at half the screen density and
		/// scaled to 75 by 75 pixels, so that marker appears after the await.
		/// LocationManager.UpdateCameraToUser is cleared at the end of every call.
		/// </summary>
		private async void AddMarkerMapbox(PageGeoCoordinates point, LatLng latLng)
		{
			if(point.Icon == null || string.IsNullOrWhiteSpace(point.Icon))
			{
				try
				{
					Com.Mapbox.Mapboxsdk.Annotations.Icon icon1 = IconFactory.GetInstance(Activity).DefaultMarker();

					Marker marker = MapboxMap.AddMarker(new MarkerOptions().SetPosition(latLng).SetIcon(icon1).SetTitle(point.Label));

					MarkersData.Add(marker.Id.ToString(), point);
				}
				catch (Exception ex)
				{
					Config.Instance.LogException("Error putting marker on the map add marker", ex, new Dictionary<string, string>
					{
						{ "point.Latitude", point.Latitude },
						{ "point.Longitude", point.Longitude },
						{ "point.Label", point.Label },
					});
				}
			}
			else
			{
				//Custom marker icon
				IconFactory iconFactory = IconFactory.GetInstance(Activity);
				Bitmap originalBitmap = await Icon.FromName(point.Icon, Activity.Resources.DisplayMetrics.Density / 2).GetBitmapAsync(Page.Name);
				if(originalBitmap != null) {
					Bitmap resizedBitmap = Bitmap.CreateScaledBitmap(originalBitmap, 75, 75, true);

					if (resizedBitmap != null) {
						Com.Mapbox.Mapboxsdk.Annotations.Icon icon3 =  iconFactory.FromBitmap(resizedBitmap);

						if(icon3 != null){
							try 
							{
								Marker marker = MapboxMap.AddMarker(new MarkerOptions().SetPosition(latLng).SetIcon(icon3).SetTitle(point.Label));

								MarkersData.Add(marker.Id.ToString(), point);
							}
							catch (Exception ex)
							{
								Config.Instance.LogException("Error putting marker on the map", ex, new Dictionary<string, string>
								{
									{ "point.Latitude", point.Latitude },
									{ "point.Longitude", point.Longitude },
									{ "point.Label", point.Label },
								});
							}
						}
					}
				}
			}

			Fragment.LocationManager.UpdateCameraToUser = false;
		}

		/// <summary>
		/// Decides what a tap on the address header does, based on the service's wizard page mode.
		/// </summary>
		private  async void AddressBarClick(PageRowHolder holder, RelativeLayout SearchBarLayout)
		{
			switch (Config.Instance.Service.opts.wizard_page)
			{
				case WizardPage.WizardSetList:
					// With a client selected, the client is removed and the app returns to the
					// schedule; without one this falls through to the WizardSearch behaviour.
					if (Config.Instance.Client != null)
					{
						AndHUD.Shared.Show(Activity);
						Config.Instance.RemoveClient();
						await NavigationFactory.AppNavigation.ReturnToSchedule("");
					} 
					else 
					{
						goto case WizardPage.WizardSearch;
					}

					break;
				case WizardPage.WizardSetSearch:
					// Goes to the configured redirect page, or behaves like WizardSearch when none
					// is set.
					if (!string.IsNullOrEmpty(Config.Instance.Service.wizard_page_address_redirect))
					{
						NavigationFactory.AppNavigation.ShowNextPage(Config.Instance.Service.wizard_page_address_redirect);
					} 
					else 
					{
						goto case WizardPage.WizardSearch;
					}
					break;
				case WizardPage.WizardSearch:
				case WizardPage.WizardSetSearchAndList:
					// Either navigates to the configured page, first saving the selected tab name
					// under tab_selected_name, or opens the inline search bar with the keyboard.
					if (!string.IsNullOrEmpty(Config.Instance.Service.opts.address_bar_on_click))
					{
						string selectedTabName = NavigationFactory.AppNavigation.GetSelectedTab();
						Config.Instance.SetString("tab_selected_name", selectedTabName);
						NavigationFactory.AppNavigation.ShowNextPage(Config.Instance.Service.opts.address_bar_on_click);
					}
					else
					{
						isAddressSearchOpened = true;
						holder.EditTextSearch.RequestFocus();
						showSoftKeyboard(holder.EditTextSearch);
						holder.PageHeaderRowContainer.Visibility = ViewStates.Gone;
						SearchBarLayout.Visibility = ViewStates.Visible;
					}
					break;
			}
		}

		/// <summary>
		/// Fills a freshly inflated view with content for one item, choosing by display type; Row
		/// items go on to UpdateViewForRowListItem.
		/// </summary>
		private void UpdateViewForListItem(PageRowHolder holder, PageDisplayListItem item, View view, int position)
		{
			collapsible = false;

			holder.PageName = Page.Name;

			switch (item.Type)
			{
				// The address search bar, its results list and its border belong to the fragment
				// layout rather than this row, so they are looked up on the fragment view.
				case PageDisplayType.PageHeader:
					{
						holder.SearchType = PageSearchRowType.Address;
						RelativeLayout SearchBarLayout = Fragment.View.FindViewById<RelativeLayout>(Resource.Id.search_bar);
						Icon iconsearch = Icon.FromName("search:rgb(0,0,0)", Fragment.Resources.DisplayMetrics.Density);
						holder.EditTextSearch = Fragment.View.FindViewById<EditText>(Resource.Id.searchbar_field);
						holder.SearchBarIcon = Fragment.View.FindViewById<ImageView>(Resource.Id.searchbar_icon);
						holder.SearchListView = Fragment.View.FindViewById<ListView>(Resource.Id.address_listview);
						holder.bottomBorderListview = Fragment.View.FindViewById<View>(Resource.Id.bottom_border_address_listview);

						holder.PageHeaderText = item.PageHeader;
						holder.AccessibilityLabel = holder.TextView1.Text;
						// Remembered so the first empty-titled Header that follows can hide its
						// borders.
						addressHeader = holder.TextView1.Text;

						holder.EditTextSearch.ImeOptions = ImeAction.Search;

						holder.IconView.SetImageResource(Resource.Drawable.icon_address);
						holder.IconView.Visibility = ViewStates.Visible;
						holder.NextPage = Page.Options.NextPage;
						isFirstRow = true;
						holder.SetIconAsync(Activity, iconsearch, holder.SearchBarIcon);
						string hintSearch =  t.loc("placeholder__pageHeader");
						holder.EditTextSearch.Hint = hintSearch;
						holder.PageHeaderRowContainer.Click += (a, d) =>
						{
							AddressBarClick(holder, SearchBarLayout);
						};
						holder.TextView1.Click += (a, d) =>
						{
							AddressBarClick(holder, SearchBarLayout);
						};

						// ClickOutSide and the fragment's close action both restore the header and
						// hide the bar, its results and the keyboard.
						ClickOutSide += (a, d) =>
						{
							isAddressSearchOpened = false;
							holder.PageHeaderRowContainer.Visibility = ViewStates.Visible;
							hideSoftKeyboard();
							SearchBarLayout.Visibility = ViewStates.Gone;
							holder.SearchListView.Visibility = ViewStates.Gone;
							holder.bottomBorderListview.Visibility = ViewStates.Gone;
						};

						Fragment.CloseSearchbarAction += (a, d) =>
						{
							isAddressSearchOpened = false;
							holder.PageHeaderRowContainer.Visibility = ViewStates.Visible;
							hideSoftKeyboard();
							SearchBarLayout.Visibility = ViewStates.Gone;
							holder.SearchListView.Visibility = ViewStates.Gone;
							holder.bottomBorderListview.Visibility = ViewStates.Gone;
						};

						// After each change the results list and its border show only while the
						// search adapter has entries, and then the adapter gets the new search
						// term.
						holder.Changed += (a, d) =>
						{
							var r = holder.SearchListView.Adapter as PageSearchListAdapter;
							if (r.Count > 0)
							{
								holder.SearchListView.Visibility = ViewStates.Visible;
								holder.bottomBorderListview.Visibility = ViewStates.Visible;
							} 
							else 
							{
								holder.SearchListView.Visibility = ViewStates.Gone;
								holder.bottomBorderListview.Visibility = ViewStates.Gone;

							}
							r.Term = holder.EditTextSearch.Text;


							
						};
						
						break;
					}
				// A header without a title becomes a 10dp spacer whose borders show only if no
				// page header text came before it; the first such header right after a page header
				// shrinks to zero height and hides its heading container. A collapsible header
				// shows a caret pointing right when collapsed and down when expanded, and a tap on
				// it is passed to the fragment with its position.
				case PageDisplayType.Header:
					{
						holder.HeaderText = item.UpperCaseTitle;
						holder.AccessibilityLabel = holder.TextView1.Text;
						isHeader = true;

						string border = !string.IsNullOrEmpty(item.Section.Border) ? item.Section.Border : "";

						if (string.IsNullOrEmpty(holder.TextView1.Text))
						{
							if (string.IsNullOrEmpty(addressHeader))
							{
								holder.topBorder.Visibility = ViewStates.Visible;
								holder.bottomBorder.Visibility = ViewStates.Visible;
							}
							else
							{
								holder.topBorder.Visibility = ViewStates.Gone;
								holder.bottomBorder.Visibility = ViewStates.Gone;
							}

							var dp = 10;
							// Converts 10dp to pixels for this screen, for example 20 pixels at
							// density 2.0.
							int result = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, Activity.Resources.DisplayMetrics);

							holder.TextView1.Visibility = ViewStates.Visible;

							holder.TextView1.SetHeight(result);

							// Cleared so only the first empty header after the page header hides
							// its borders.
							addressHeader = null;

							//Add border color top & bottom
							if (Page.PageType.Equals("material"))
							{
								Android.Graphics.Color color;
								if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
								{
									color = Activity.Resources.GetColor(Resource.Color.borderColor, null);
								}
								else
								{
									color = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.borderColor));
								}

								holder.topBorder.SetBackgroundColor(color);
								holder.bottomBorder.SetBackgroundColor(color);
							}

							if (isFirstRow)
							{
								var dp_padding = 0;
								int result_b = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp_padding, Activity.Resources.DisplayMetrics);

								holder.TextView1.Visibility = ViewStates.Visible;

								holder.TextView1.SetHeight(result_b);

								holder.ContainerHeadingRow.Visibility = ViewStates.Gone;
								isFirstRow = false;
							}

						}

						// A section border of none, or a card section, hides both borders whatever
						// was decided above.
						if (border.Equals("none"))
						{
							holder.topBorder.Visibility = ViewStates.Gone;
							holder.bottomBorder.Visibility = ViewStates.Gone;
						}
						if (!string.IsNullOrEmpty(item.Section.Class) && item.Section.Class.Equals("card"))
						{
							holder.topBorder.Visibility = ViewStates.Gone;
							holder.bottomBorder.Visibility = ViewStates.Gone;
						}


						if (item.Section.Collapsible)
						{
							collapsible = true;

							string img = item.Section.Collapsed ? "caret-right" : "caret-down";
							// Screen readers hear the state, for example "Details collapsed".
							holder.TextView1.ContentDescription = holder.TextView1.Text + (item.Section.Collapsed ? " collapsed" : " expanded");

							string labelColor = LansaLio.Shared.AppConfig.COLOR_LINK;

							Icon icon2 = Icon.FromName(String.Format("{0}:rgb({1})", img, labelColor), Fragment.Resources.DisplayMetrics.Density);
							holder.SetIconAsync(Activity, icon2);

							holder.TextView1.Click += (object sender, EventArgs e) =>
							{
								Fragment.ClickItemAtPosition(position);
							};
						}
						else if (holder.IconView != null)
						{
							holder.IconView.Visibility = ViewStates.Gone;
						}


						// Any header ends the first-row state, so only the earliest header can
						// collapse.
						isFirstRow = false;
						break;
					}
				case PageDisplayType.ContentHeader:
					{
						// A content header with a title is announced as a heading and made
						// focusable; without one its heading container is hidden.
						if (item.Section.Title != null)
						{
							holder.TextView1.Text = item.Section.Title;
							holder.TextView1.ContentDescription = "heading, " + item.Section.Title;
							holder.TextView1.Focusable = true;
						}
						else
						{
							holder.ContainerHeadingRow.Visibility = ViewStates.Gone;
						}
						break;
					}
				case PageDisplayType.Footer:
					{
						holder.Text1 = item.FooterHtml;
						break;
					}
				case PageDisplayType.Row:
					{
						isHeader = false;
						UpdateViewForRowListItem(holder, item, view, position);
						break;
					}
			}
		}

		/// <summary>
		/// Async void because Options inputs wait before setting their radio state. The row's Icon
		/// wins over InvertedIcon, and the open icon is CloseIcon while the first content section
		/// is hidden and OpenIcon otherwise. A colour is added when the name has none, so "fa-star"
		/// with a default colour of 0,0,0 becomes "fa-star:rgb(0,0,0)".
		/// </summary>
		private async void UpdateViewForRowListItem(PageRowHolder holder, PageDisplayListItem item, View view, int position)
		{
			holder.TemporaryRow = item.Row;

			Icon icon = null;
			Icon iconOpen = null;
			string iconString = "";
			string iconOpenString = "";

			if (item.Row.InvertedIcon != null)
			{
				iconString = item.Row.InvertedIcon.Icon;
			}
			if (item.Row.Icon != null)
			{
				iconString = item.Row.Icon;
			}
			//Only if expanded
			if(item.Row.Content != null)
			{
				iconOpenString = item.Row.Content.OpenIcon;
				if (item.Row.Content.ContentSection != null)
				{
					iconOpenString = item.Row.Content.ContentSection[0].Hidden ? item.Row.Content.CloseIcon : item.Row.Content.OpenIcon;
				}
			}

			if (!string.IsNullOrEmpty(iconString))
			{
				//Add default color if missing
				if (!Regex.IsMatch(iconString, ":rgb"))
				{
					iconString = String.Format("{0}:rgb({1})", iconString, Fragment.DefaultColor);
				}
				icon = Icon.FromName(iconString, Fragment.Resources.DisplayMetrics.Density);
			}

			if (!string.IsNullOrEmpty(iconOpenString))
			{
				//Add default color if missing
				if (!Regex.IsMatch(iconOpenString, ":rgb"))
				{
					iconOpenString = String.Format("{0}:rgb({1})", iconOpenString, Fragment.DefaultColor);
				}
				iconOpen = Icon.FromName(iconOpenString, Fragment.Resources.DisplayMetrics.Density);
			}


			holder.AccessibilityLabel = item.Row.AccessibilityLabel;
			switch (item.Row.Type)
			{
				// Rich content rows need Content to be present; they draw the icon on a rounded
				// badge whose colour comes from the inverted icon background, or stays
				// transparent.
				case PageRowType.RichContent:
					{
						holder.Text1 = item.RowHtml;
						if (!string.IsNullOrEmpty(item.Row.Content.PageName))
						{
							holder.RightIcon.ContentDescription = "open_icon";
						}
						// Only the first rich content row in the adapter's lifetime sends the
						// focus event.
						if (!isAccessibilityAccordionSet)
						{
							holder.TextView1.SendAccessibilityEvent(EventTypes.Focused);
							isAccessibilityAccordionSet = true;
						}


						if (item.Row.InvertedIcon != null)
						{
							Android.Graphics.Color color = Android.Graphics.Color.Transparent;
							if(!string.IsNullOrEmpty(item.Row.InvertedIcon.Background)) 
							{
								color = ReColor.Parse(item.Row.InvertedIcon.Background).AndroidColor;
							}

							//Inverted icon row
							GradientDrawable background = (GradientDrawable)holder.roundedBackgroundImageCard.Background;
							// Mutate gives this view its own drawable state, so changing the
							// colour does not change other views inflated from the same background
							// resource.
							background.Mutate();
							background.SetColor(color);
							holder.roundedBackgroundImageCard.Visibility = ViewStates.Visible;
							holder.AccessibilityLabel = item.Row.Html + ", Expandable region" + item.Row.AccessibilityLabel;

						}
						else if (item.Row.Icon != null)
						{
							Android.Graphics.Color color = Android.Graphics.Color.Transparent; 

							//Icon row
							GradientDrawable background = (GradientDrawable)holder.roundedBackgroundImageCard.Background;
							background.Mutate();
							background.SetColor(color);
							holder.roundedBackgroundImageCard.Visibility = ViewStates.Visible;
						}
						else
						{
							holder.roundedBackgroundImageCard.Visibility = ViewStates.Gone;
						}


						if(item.Row.Content.OpenIcon != null)
						{
							holder.SetIconAsync(Activity, iconOpen, holder.RightIcon);
						}


						holder.TextView1.Click += (object a, EventArgs d) =>
						{
							Fragment.ClickItemAtPosition(position);
						};

						holder.SetIconAsync(Activity, icon);
						break;
					}
				case PageRowType.Html:
					{
						holder.Text1HtmlHeader = item.RowHtml;
						holder.SetIconAsync(Activity, icon);

						// Clear style paints both the row and its text white.
						if (item.Row.Style == PageRowStyle.Clear) {
							Android.Graphics.Color color = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.app_white));
							view.SetBackgroundColor(color);
							holder.TextView1.SetBackgroundColor(color);
						}

						if (!string.IsNullOrEmpty(item.Row.Separator))
						{
							holder.SeparatorContainer.Visibility = ViewStates.Visible;
						}

						holder.TextView1.Click += (object a, EventArgs d) =>
						{
							Fragment.ClickItemAtPosition(position);
						};
						break;
					}
				// Adds one tappable circle with icon and label per action; a tap passes that
				// action to Config.ActionItemClick together with the activity and fragment.
				case PageRowType.ContactAction:
					{
						LayoutInflater inflater = (LayoutInflater)Activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService);

						for (var i = 0; i < item.Row.Actions.Count; i++)
						{
							var row = item.Row.Actions[i];
							View contactItemView = inflater.Inflate(Resource.Layout.row_contact_item_layout, holder.ContactHorizontalLayout, false);
							RelativeLayout square = contactItemView.FindViewById<RelativeLayout>(Resource.Id.square);
							RelativeLayout circle = square.FindViewById<RelativeLayout>(Resource.Id.circleColor);

							ImageView circlecolor = square.FindViewById<ImageView>(Resource.Id.circlecolor);
							TextView labelText = square.FindViewById<TextView>(Resource.Id.label);

							Icon iconcircle = Icon.FromName(row.InvertedIcon.Icon, Activity.Resources.DisplayMetrics.Density);
							holder.SetIconAsync(Activity, iconcircle, circlecolor);

							labelText.Text = row.Label;


							square.Click += (a, d) =>
							{
								Config.Instance.ActionItemClick(row, Activity, Fragment);

							};

							holder.ContactHorizontalLayout.AddView(contactItemView);

						}

						break;
					}
				case PageRowType.Wifi:
					{
						var mTextViewTitleFont = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-Bold.ttf");
						var mTextViewDescFont = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-Regular.ttf");

						holder.NoWifiTitle.Typeface = mTextViewTitleFont;
						holder.NoWifiDesc.Typeface = mTextViewDescFont;

						// Try again refreshes the fragment, passing false to RefreshAsync.
						holder.TryAgain.Click += async (a, d) =>
						{
							await Fragment.RefreshAsync(false);
						};

						break;
					}
				case PageRowType.Option:
					{
						holder.Text1 = item.RowHtml;
						holder.Focusable = false;
						holder.SetIconAsync(Activity, icon);
						break;
					}
				case PageRowType.Url:
				case PageRowType.Page:
				case PageRowType.AppUrl:
				case PageRowType.Controller:
					{
						if(item.Row.HelperHtml != null) 
						{
							if (item.Row.Label != null)
							{
								var title = item.Row.Label;
								// Example: label "Pay" with helper "<p>Card</p>" becomes "<h3> Pay
								// </h3><p>Card</p>"; on a rebuild the label already ends with "
								// </h3><p>Card</p>", so it is not wrapped again.
								var html = "<h3> " + title + " </h3>";
								html += item.Row.HelperHtml;
								
								// Puts the title in an h3 heading and writes it back into the row
								// label once; a rebuild finds the heading and helper there.
								if (!title.EndsWith(" </h3>" + item.Row.HelperHtml))
								{
									item.Row.Label = html;
								}
								holder.Text3 = item.RowLabel;
							}
						}
						else 
						{
							holder.Text1 = item.RowLabel;
						}
						holder.Focusable = false;
						holder.SetIconAsync(Activity, icon);
						break;
					}
				case PageRowType.Image:
					{
						// Only the first image of the row is shown, with the row's style and
						// padding.
						holder.SetImageIdAsync(Activity, item.Row.Images[0], item.Row.Style, item.Row.Padding);
						break;
					}
				case PageRowType.Map:
					{
						holder.Text1 = item.RowLabel;

						// Map rows without an icon of their own get the map marker icon.
						if (icon == null)
						{
							icon = Icon.FromName("map_marker", Fragment.Resources.DisplayMetrics.Density);
						}

						holder.SetIconAsync(Activity, icon);
						break;
					}
				case PageRowType.MapResult:
					{
						holder.Text1Bold = item.RowLabel;
						holder.Focusable = false;

						break;
					}
				case PageRowType.Search:
					{
						// Material search rows find their own widgets inside the row view; other
						// search rows use a field that swaps to a search bar.
						if (item.Row.SearchType == PageSearchRowType.Material)
						{
							holder.WizardRowLayout = view.FindViewById<RelativeLayout>(Resource.Id.wizard_search_row_container);
							holder.AutoCompleteTextView = view.FindViewById<AutoCompleteTextView>(Resource.Id.search_field_wizard);

							holder.TextView1 = view.FindViewById<TextView>(Resource.Id.searchLabel);
							holder.WizardSearchListView = view.FindViewById<ListView>(Resource.Id.wizard_listview);
							holder.clearImageView = view.FindViewById<ImageView>(Resource.Id.clearImage);

							Icon iconsearch = Icon.FromName("app.fa-search:rgb(140,140,140)", Fragment.Resources.DisplayMetrics.Density);

							holder.TextView1.Text = item.Row.Label;
							holder.WizardRowLayout.Visibility = ViewStates.Visible;
							holder.SetIconAsync(Activity, iconsearch, holder.WizardSearchBarIcon);
							holder.AccessibilityLabel = item.Row.AccessibilityLabel;

							if (string.IsNullOrEmpty(item.Row.AccessibilityLabel))
                            {
								holder.AccessibilityLabel = "search-input";
                            }

							showWizardSearchIcon(iconsearch, holder);

							// A prefilled value is put in the field and the row gets the border
							// colour as its background.
							if (!string.IsNullOrEmpty(item.Row.InputValue))
							{
								holder.AutoCompleteTextView.Text = item.Row.InputValue;
								if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
								{
									holder.WizardRowLayout.SetBackgroundColor(Activity.Resources.GetColor(Resource.Color.borderColor, null));
								}
								else
								{
									holder.WizardRowLayout.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.borderColor)));
								}
							}

							// The first touch on a prefilled value clears it and consumes the
							// press; lifting a finger focuses the field.
							holder.AutoCompleteTextView.Touch += (s, e) =>
							{
								bool handled = false;
								if (e.Event.Action == MotionEventActions.Down)
								{
									if (holder.AutoCompleteTextView.Text.Equals(item.Row.InputValue))
									{
										holder.AutoCompleteTextView.Text = "";
										handled = true;
									}
								}
								else if (e.Event.Action == MotionEventActions.Up)
								{
									holder.AutoCompleteTextView.RequestFocus();
								}
								e.Handled = handled;
							};

							if (!string.IsNullOrEmpty(holder.AutoCompleteTextView.Text))
							{
								holder.clearImageView.Visibility = ViewStates.Visible;
							}

							holder.AutoCompleteTextView.Click += (a, d) =>
							{
								if (holder.AutoCompleteTextView.Adapter.Count > 0)
								{
									holder.AutoCompleteTextView.ShowDropDown();
								}
							};

							// Ignores empty input. On the search key, address searches are
							// geocoded and confirmed; other searches fetch a results page, show a
							// network error when nothing comes back, and otherwise open the next
							// page.
							holder.AutoCompleteTextView.EditorAction += async (sender, e) =>
							{
								if (string.IsNullOrWhiteSpace(holder.AutoCompleteTextView.Text)) return;

								if (e.ActionId == ImeAction.Search)
								{
									if (item.Row.SearchType == PageSearchRowType.Address)
									{
										AddressSearch.SearchAddress(Activity, holder.AutoCompleteTextView.Text, (LansaLio.Shared.GeocodedResult result) =>
										{
											holder.Confirm(result);
										});
									}
									else
									{
										var search_json = await LansaLio.Shared.PageSearch.GetResultsPageAsync(holder.AutoCompleteTextView.Text, holder.SearchType, holder.PageSet, Config.Instance);

										if (search_json == null)
										{
											Alert.ShowNetworkError(Activity);
											return;
										}

										holder.LoadNextPage(search_json);
									}
								}
							};

							// An address result is confirmed; otherwise a material page switches
							// the fragment to the chosen page id and refreshes it, and other pages
							// load the next page.
							holder.AutoCompleteTextView.ItemClick += (sender, e) =>
							{
								var adapter_auto = holder.AutoCompleteTextView.Adapter as PageSearchListAdapter;

								if (holder.SearchType == PageSearchRowType.Address)
								{
									holder.ConfirmAddress(adapter_auto.GetGeocodedResult(e.Position));
								}
								else
								{
									if(Page.PageType == "material")
									{
										Fragment.PageName = adapter_auto.GetId(e.Position);
										Fragment.RefreshAsync();
									}
									else
									{
										holder.LoadNextPage(adapter_auto.GetId(e.Position));
									}
								}
							};

							holder.Changed += (a, d) => {
								var r = holder.WizardSearchListView.Adapter as PageSearchListAdapter;
								r.Term = holder.WizardEditextSearch.Text;
							};

							holder.ClearText(holder.clearImageView, holder.AutoCompleteTextView);

							// Invisible keeps the clear icon's space in the layout while the field
							// is empty, so the text does not shift.
							holder.AutoCompleteTextView.TextChanged += (a,d) => 
							{
								if (string.IsNullOrEmpty(holder.AutoCompleteTextView.Text))
								{
									holder.clearImageView.Visibility = ViewStates.Invisible;
								} 
								else 
								{
									holder.clearImageView.Visibility = ViewStates.Visible;
								}
							};

						}
						else
						{
							holder.Placeholder = item.Row.Placeholder;
							holder.TextCalendarSearch = new ReText(item.Row.Label);

							holder.SetIconAsync(Activity, icon, holder.IconSearch);
							holder.FieldSearch.Hint = item.Row.Placeholder;
							var typefaceBold = Typeface.CreateFromAsset(Activity.Assets, "Fonts/OpenSans-SemiBold.ttf");
							holder.FieldSearch.Typeface = typefaceBold;
							holder.FieldSearch.SetHintTextColor(Android.Graphics.Color.ParseColor(Icon.RGBStringToHex(LansaLio.Shared.AppConfig.COLOR_PLACEHOLDER)));
							holder.FieldSearch.SetTextColor(Android.Graphics.Color.ParseColor(Icon.RGBStringToHex(LansaLio.Shared.AppConfig.COLOR_TEXT)));

							holder.SearchRowLayout = view.FindViewById<RelativeLayout>(Resource.Id.search_row_container);
							holder.SearchBarLayout = view.FindViewById<RelativeLayout>(Resource.Id.search_bar);
							holder.EditTextSearch = view.FindViewById<EditText>(Resource.Id.searchbar_field);
							holder.SearchBarIcon = view.FindViewById<ImageView>(Resource.Id.searchbar_icon);
							holder.SearchListView = view.FindViewById<ListView>(Resource.Id.address_listview);
							holder.SearchRowLayout.Visibility = ViewStates.Visible;
							holder.SetIconAsync(Activity, icon, holder.SearchBarIcon);

							// Tapping the field swaps the row for the search bar and opens the
							// keyboard; ClickOutSide swaps back and copies the typed text into the
							// field.
							holder.FieldSearch.Click += (a, d) => {
								holder.SearchRowLayout.Visibility = ViewStates.Gone;
								holder.SearchBarLayout.Visibility = ViewStates.Visible;
								holder.EditTextSearch.RequestFocus();
								showSoftKeyboard(holder.EditTextSearch);
							};

							ClickOutSide += (a, d) =>
							{
								hideSoftKeyboard();
								holder.SearchRowLayout.Visibility = ViewStates.Visible;
								holder.SearchBarLayout.Visibility = ViewStates.Gone;

								holder.FieldSearch.Text = holder.EditTextSearch.Text;
							};

							holder.Changed += (a, d) =>
							{
								var r = holder.SearchListView.Adapter as PageSearchListAdapter;
								r.Term = holder.EditTextSearch.Text;
							};

							// Also makes the root layout transparent and may show the notification
							// prompt.
							Fragment.View.FindViewById<LinearLayout>(Resource.Id.rootLayout).SetBackgroundColor(Android.Graphics.Color.Transparent);
							showPushNotificationPermission();
							break;
						}
						break;
					}
				case PageRowType.Input:
					{						
						holder.SetIconAsync(Activity, icon);
						
						// Required inputs show their label with a red star.
						if(item.Row.Required){
							holder.Text1RedStar = item.RowLabel;	
						}else{
							holder.Text1 = item.RowLabel;
						}

						// With a signed-in Cognito user every input gets a forced value, empty for
						// fields it does not map. Email fields, or any Email input type, get the
						// email and phone fields the phone number. Account numbers take the first
						// entry of ZoneInfo: ["A1","B2"] loses its brackets, splits at the comma
						// and drops quotes to give A1.
						if(cognitoUser != null) {
							//Cognito enabled
							//Pre fill fields
							string valueForced = "";

							if (item.Row.Field != null)
							{
								if (item.Row.Field.Equals("email") || item.Row.InputType == PageRowInputType.Email)
								{
									valueForced = cognitoUser.Email;
								}
							}

							if (item.Row.Field != null && item.Row.Field.Equals("phone"))
							{
								valueForced = cognitoUser.PhoneNumber;
							}
							else if (item.Row.Field != null && item.Row.Field.Equals("account_number"))
							{
								valueForced = cognitoUser.ZoneInfo.Replace("[", "").Replace("]", "").Split(",")[0].Replace("\"", "");
							}
							holder.EditValue = valueForced;
						}

						holder.Text2 = string.IsNullOrEmpty(item.Row.Description) ? null : new ReText(item.Row.Description) { FontSize = Config.Instance.DynamicFontSize };
						holder.Disabled = item.Row.Disabled;

                        switch (item.Row.InputType)
                        {
                            case PageRowInputType.Select:
                                {
                                    holder.Options = item.Row.Options;
                                    holder.SelectedOption = item.Row.Value;
                                    holder.Placeholder = item.Row.Placeholder;
                                    // Without a chosen value the placeholder shows in italics and
                                    // in a fixed placeholder colour.
                                    if (!string.IsNullOrEmpty(item.Row.Placeholder) && string.IsNullOrEmpty(item.Row.Value))
                                    {
                                        holder.Text2 = new ReText(item.Row.Placeholder);
                                        holder.TextView2.SetTextColor(Android.Graphics.Color.ParseColor("#757575"));
                                        holder.TextView2.HintFormatted = Android.Text.Html.FromHtml("<i>" + item.Row.Placeholder + "</i>");
                                    }

                                    if (holder.RightIcon != null)
                                    {
                                        holder.RightIcon.ContentDescription = "edit " + item.Row.Label;
                                        icon = Icon.FromName("fa-angle-down", Fragment.Resources.DisplayMetrics.Density);
                                        holder.SetIconAsync(Activity, icon, holder.RightIcon);

                                    }
                                    break;
                                }
                            case PageRowInputType.Options:
                                {
                                    holder.RadioLabel.Text = item.Row.Label;
                                    // The await returns control, so the check is applied after
                                    // GetView has returned with IgnoreChanges cleared. The
                                    // CheckedChange handler wired in InitializeFreshView then runs
                                    // and toggles the tagged sections in the root layout.
                                    await Task.Delay(200);
                                    holder.RadioButton.Checked = (item.Row.Value == selectedLanguage || item.Row.Checked);
                                    break;
                                }
                            case PageRowInputType.Time:
                                {
                                    holder.CalendarTime = holder.TimeStringToCalendar(item.Row.Value);

                                    if (holder.RightIcon != null)
                                    {
                                        holder.RightIcon.ContentDescription = "edit " + HtmlConvert.FromHtml(item.Row.Label);
                                        icon = Icon.FromName("fa-angle-down", Fragment.Resources.DisplayMetrics.Density);
                                        holder.SetIconAsync(Activity, icon, holder.RightIcon);
                                    }
                                    break;
                                }
                            case PageRowInputType.Checkbox:
                                {
                                    // On the notifications page on Android 13 and later without
                                    // permission, a checked row prompts again and falls back to 0
                                    // if access is still denied. Otherwise Value wins, and an
                                    // empty Value follows Checked, so Checked true gives "1".
                                    if (holder.PageName == "app_notifications" && Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu && CheckPerm(Manifest.Permission.PostNotifications) == Permission.Denied)
                                    {
										if (item.Row.Checked)
										{
											showPushNotificationPermission(true);

											if (CheckPerm(Manifest.Permission.PostNotifications) == Permission.Denied)
											{
												holder.SetCheckboxIndicator("0");
												holder.SetQuantity("0");
											}
										}

                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(item.Row.Value))
                                        {
											holder.SetCheckboxIndicator(item.Row.Checked ? "1" : "0");
                                            holder.SetQuantity(item.Row.Checked ? "1" : "0");
										}
                                        else
                                        {
											holder.SetCheckboxIndicator(item.Row.Value);
											holder.SetQuantity(item.Row.Value);
                                        }
                                    }

                                    break;
                                }
                            case PageRowInputType.Stepper:
                                {
                                    holder.Focusable = false;
                                    holder.SetQuantity(item.Row.Value);
                                    holder.EditText.SetAccessibilityDelegate(new CustomAccessibility(HtmlConvert.FromHtml(item.Row.Label), holder.EditText));
                                    // Keeps the row value in step with the text field, writing "0"
                                    // when the field is empty.
                                    holder.Changed += (a, d) =>
                                    {
                                        if (!string.IsNullOrEmpty(holder.EditText.Text))
                                        {
                                            item.Row.Value = holder.EditText.Text;
                                        }
                                        else
                                        {
                                            item.Row.Value = "0";
                                        }
                                    };

                                    break;
                                }
                            case PageRowInputType.Date:
                                {
                                    holder.EditText.Hint = "YYYY-MM-DD";
                                    holder.EditText.Text = item.Row.Value;
                                    // A null input type stops the keyboard, so the date can only
                                    // be picked through the dialog.
                                    holder.EditText.InputType = Android.Text.InputTypes.Null;
                                    holder.EditText.Click += (a, d) =>
                                    {
                                        holder.ShowDatePicker();
                                    };

                                    break;
                                }
                            default:
                                {
                                    //Count remaining characters on each change
                                    if (item.Row.InputType == PageRowInputType.Multiline && item.Row.ShowCharacterCount == 1)
                                    {
                                        holder.EditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(item.Row.MaxLength) });
                                        holder.Changed += (a, d) =>
                                        {
                                            holder.MultiLineCountText = new ReText(t.loc("multiline_max_length", (item.Row.MaxLength - holder.EditText.Text.Length).ToString()));
                                        };
                                        holder.MultiLineCountText = new ReText(t.loc("multiline_max_length", item.Row.MaxLength.ToString()));
                                    }
                                    holder.EditText.ContentDescription = item.Row.AccessibilityLabel;

                                    // SetFilters replaces the whole filter list, so a card field
                                    // here drops the multiline length filter; card numbers allow
                                    // 16 characters and CVCs 3.
                                    if (!string.IsNullOrEmpty(item.Row.Field) && item.Row.Field.Equals("card_number"))
                                    {
                                        holder.EditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(16) });
                                    }
                                    else if (!string.IsNullOrEmpty(item.Row.Field) && item.Row.Field.Equals("card_exp_date"))
                                    {
                                        holder.EditText.SetFilters(new IInputFilter[] { new CreditCardExpiryInputFilter() });
                                    }
                                    else if (!string.IsNullOrEmpty(item.Row.Field) && item.Row.Field.Equals("card_cvc"))
                                    {
                                        holder.EditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(3) });
                                    }

                                    // A press on the label focuses the field and sends it a
                                    // synthetic press and release at its corner, so touching the
                                    // label acts like touching the field.
                                    holder.TextView1.Touch += (object sender, View.TouchEventArgs e) =>
                                    {
                                        if (e.Event.Action == MotionEventActions.Down)
                                        {
											holder.EditText.RequestFocus();
											holder.EditText.DispatchTouchEvent(
												MotionEvent.Obtain(
													SystemClock.UptimeMillis(),
													SystemClock.UptimeMillis(),
													MotionEventActions.Down,
													0f, 0f, 0));
											holder.EditText.DispatchTouchEvent(
												MotionEvent.Obtain(
													SystemClock.UptimeMillis(),
													SystemClock.UptimeMillis(),
													MotionEventActions.Up,
													0f, 0f, 0));
                                        }
                                    };
                                    if (!string.IsNullOrEmpty(item.Row.KeyBoardDone))
                                    {
                                        holder.EditText.ImeOptions = ImeAction.Done;
                                        holder.EditText.InputType = Android.Text.InputTypes.ClassText;
                                    }

                                    holder.Placeholder = !string.IsNullOrEmpty(item.Row.Placeholder) ? item.Row.Placeholder : "Text entry";

                                    if (PageRowInputType.Tel == item.Row.InputType)
                                    {
                                        holder.EditText.SetAccessibilityDelegate(new CustomAccessibility(HtmlConvert.FromHtml(item.Row.Label), holder.EditText));
                                    }

                                    // The shown value comes from Value, then InputValue, then the
                                    // row's cached value, in that order.
                                    if (!string.IsNullOrEmpty(item.Row.Value))
                                    {
                                        holder.EditValue = item.Row.Value;

                                    }
                                    else if (!string.IsNullOrEmpty(item.Row.InputValue))
                                    {
                                        holder.EditValue = item.Row.InputValue;
                                    }
                                    else
                                    {
                                        var value = item.Row.LoadCache(Config.Instance);
                                        if (!string.IsNullOrEmpty(value))
                                        {
                                            holder.EditValue = value;
                                        }
                                    }

                                    break;
                                }
                        }


						break;
					}
				case PageRowType.LocationInput:
					{
						holder.Text1 = item.RowLabel;
						holder.SetIconAsync(Activity, "map_marker");
						// The checkbox starts ticked whenever a location value is stored.
						holder.Checked = !string.IsNullOrEmpty(item.Row.Value);
						holder.CheckBox.ContentDescription = item.Row.Label;

                        holder.TextView1.Click += (a, d) =>
                        {
                            // Tapping the label asks for fine location if it is denied: with a
                            // rationale an alert leads to the settings screen, otherwise the
                            // permission is requested directly.
                            if (CheckPerm("android.permission.ACCESS_FINE_LOCATION") == Android.Content.PM.Permission.Denied)
                            {
                                if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, "android.permission.ACCESS_FINE_LOCATION"))
                                {
                                    Alert.ShowAlert(Activity, t.loc("permissions__title"), t.loc("enable__permissions_location"), () => openSettings());
                                }
                                else
                                {
                                    String[] permissionsArray = { "android.permission.ACCESS_FINE_LOCATION" };
                                    ActivityCompat.RequestPermissions(Activity, permissionsArray, 2);

                                }
                            }
                        };

                        item.Row.getter = () => item.Row.Value;

						// Ticking starts location tracking and stores each reported location only
						// while the box is still ticked; unticking clears the value.
						holder.CheckBox.CheckedChange += (sender, e) => {
							if (e.IsChecked) {
								Fragment.LocationManager.TrackLocation((string location) => {
									if (holder.CheckBox.Checked) {
										item.Row.Value = location;
									}
								});
							} 
							else 
							{
								item.Row.Value = null;
							}

						};
						break;
					}
				case PageRowType.PhotoInput:
					{
						holder.Text1 = item.RowLabel;
						holder.SetIconAsync(Activity, "camera");
						holder.TextView1.MovementMethod = null;
						imageCount = 0;

						// The selected images and uploaded image ids are kept per field name in
						// shared dictionaries, created on the first build of that field.
						if (!Utility.selectedImages.ContainsKey(item.Row.Field))
						{
							Utility.selectedImages.Add(item.Row.Field, new List<SelectedImageInfo>());
							Utility.imagesUUID.Add(item.Row.Field, new List<string>());
						}

                        item.Row.ImagesCount = () => Utility.selectedImages[item.Row.Field].Count;

						// Uploads each selected image through the activity, appends the returned
						// id to the field's list and returns that list.
						item.Row.ImageGetter = async () => {
							foreach (SelectedImageInfo selectedInfo in Utility.selectedImages[item.Row.Field])
							{
								string imageUuid = await Activity.UploadImageAndRetrieveUUID(selectedInfo.imagePath, selectedInfo.imageSize, selectedInfo.imageUri);

								Utility.imagesUUID[item.Row.Field].Add(imageUuid);
							}

							return Utility.imagesUUID[item.Row.Field];
						};
	
						//photoContainer
						holder.ImageCountContainer = view.FindViewById<LinearLayout>(Resource.Id.photos_count_container);
						holder.StackLayout = view.FindViewById<LinearLayout>(Resource.Id.stack_layout);
						holder.ImagePreview = view.FindViewById<ImageView>(Resource.Id.previewImage);
						holder.AddPhotoContainer = view.FindViewById<LinearLayout>(Resource.Id.add_photo_container);

						if (Utility.selectedImages.ContainsKey(item.Row.Field))
						{
							int size = Utility.selectedImages[item.Row.Field].Count;
							if (size > 0)
							{
								// The preview shows the newest selected image, and the stack
								// indicator appears only when there is more than one.
								int position_p = size - 1;
								var uri = Utility.selectedImages[item.Row.Field][position_p].imageUri;

								try
								{
									holder.ImagePreview.SetImageURI(uri);
									holder.ImageCountContainer.Visibility = ViewStates.Visible;
									if (size > 1)
									{
										holder.StackLayout.Visibility = ViewStates.Visible;
									}
									else
									{
										holder.StackLayout.Visibility = ViewStates.Invisible;
									}
								} 
								catch(Exception e)
								{
									// If the stored image can no longer be shown, the field's
									// images are reset and the preview is hidden.
									Utility.InitializeImages(item.Row.Field);
									holder.ImageCountContainer.Visibility = ViewStates.Gone;
									holder.StackLayout.Visibility = ViewStates.Gone;
								}
							}
							else
							{
								holder.ImageCountContainer.Visibility = ViewStates.Gone;
								holder.StackLayout.Visibility = ViewStates.Gone;
							}
						}

						holder.ImageCountContainer.Click += (a, d) =>
						{
							Intent intent = new Intent(Activity, typeof(PhotoViewActivity));
							intent.PutExtra("field", item.Row.Field);
							Activity.StartActivity(intent);
						};

						holder.AddPhotoContainer.Click += (a, d) =>
						{
							AddPhotoOptions(item, holder);
						};

						break;
					}
				case PageRowType.Payment:
					{
						holder.TextButton1 = item.RowPaymentLabel;
						break;
					}
				case PageRowType.Button:
					{
						if (!string.IsNullOrEmpty(item.Row.Amount))
						{
							// A button's amount is handed to the fragment as the payment amount
							// when the row is built.
							Fragment.payments_amount = item.Row.Amount;
						}
						holder.TextButton1 = item.RowLabel;
						break;
					}
			}
		}

		/// <summary>
		/// Runs the media and storage permission checks, records the row's maximum and field name
		/// on the fragment, then either reports the photo limit or offers camera or gallery. At the
		/// limit, for example Max 3 with 3 images stored, the confirmation offers to open the photo
		/// viewer instead.
		/// </summary>
		private void AddPhotoOptions(PageDisplayListItem item, PageRowHolder holder)
		{
			showPhotoPermission();

			if (CheckPerm(Manifest.Permission.WriteExternalStorage) == Permission.Denied)
			{
				if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, Manifest.Permission.WriteExternalStorage))
				{
					Alert.ShowAlert(Activity, t.loc("permissions__title"), t.loc("enable__permissions_camera"), () => openSettings());
				}
				else
				{
					String[] permissionsArray = { Manifest.Permission.WriteExternalStorage };
					ActivityCompat.RequestPermissions(Activity, permissionsArray, 2);
				}
			}
			if (CheckPerm(Manifest.Permission.ReadExternalStorage) == Permission.Denied)
			{
				if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, Manifest.Permission.ReadExternalStorage))
				{
					Alert.ShowAlert(Activity, t.loc("permissions__title"), t.loc("enable__permissions_camera"), () => openSettings());
				}
				else
				{
					String[] permissionsArray = { Manifest.Permission.ReadExternalStorage };
					ActivityCompat.RequestPermissions(Activity, permissionsArray, 6);
				}
			}

			Fragment.MaxImage = item.Row.Max;
			Fragment.FieldName = item.Row.Field;

			if (Utility.selectedImages.ContainsKey(item.Row.Field) && Utility.selectedImages[item.Row.Field].Count >= item.Row.Max)
			{
				string photoMaxMessage = t.loc("app_photo_limit_reached_message", item.Row.Max.ToString());

				Alert.ShowConfirmation(Activity, t.loc("app_photo_limit_reached_title"), photoMaxMessage, () =>
				{
					Intent intent = new Intent(Activity, typeof(PhotoViewActivity));
					intent.PutExtra("field", item.Row.Field);
					Activity.StartActivity(intent);
				}, t.loc("app__photos"));
				return;
			}

			Alert.SelectImage(Activity, t.loc("app__takePhoto"), "Select from gallery", () =>
			{

				Activity.TakePhoto((Android.Graphics.Bitmap bitmap) =>
				{
					//Compress and get size
					Task.Run(() => {
						Activity.RunOnUiThread(() =>
						{
							Config.Instance.ShowProgressHUD(Activity);
						});

						MemoryStream stream = new MemoryStream();
						bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
						byte[] byteArray = stream.ToArray();

						Activity.RunOnUiThread(() =>
						{
							Config.Instance.HideHUD(Activity);

							holder.ImagePreview.SetImageBitmap(bitmap);

							// The count is read from the field's selected images, so the stack
							// indicator reflects what is stored when the photo arrives.
							imageCount = Utility.selectedImages[item.Row.Field].Count;
							
							holder.ImageCountContainer.Visibility = ViewStates.Visible;
							if (imageCount > 1)
							{
								holder.StackLayout.Visibility = ViewStates.Visible;
							}
							else
							{
								holder.StackLayout.Visibility = ViewStates.Invisible;
							}

						});

					});


				}, item.Row.Field);
			},
			()=>
			{
				// The gallery path passes an empty callback to the activity.
				Activity.SelectPhoto((Android.Graphics.Bitmap bitmap) =>
				{
				}, item.Row.Field);

			});

		}

		public void hideSoftKeyboard()
		{			
			View view = Activity.CurrentFocus;

			// Hiding needs the window token of the focused view, so nothing happens when no view
			// has focus.
			if (view != null)
			{
				InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
			}
		}

		public void showSoftKeyboard(View view)
		{
			InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);

			view.RequestFocus();
			imm.ShowSoftInput(view, 0);
		}

		/// <summary>
		/// Builds the full-screen map view for a map page. For the mapbox service it starts the map
		/// fragment inside the view and asks for the map. Points come from the map Coordinates as
		/// one point, are replaced by GeoPoints when given, and default to an empty list. Its
		/// holder is not added to TempHolders.
		/// </summary>
		private View LoadMapView(PageDisplayListItem item)
		{
			View view = Activity.LayoutInflater.Inflate(Fragment.ViewTypes.ByRow(item).Resource, null);
			var holder = new PageRowHolder();
			holder.Activity = Activity;

			//Map
			if (Config.Instance.Service.opts.map_service != null && Config.Instance.Service.opts.map_service.Equals("mapbox"))
			{
				Com.Mapbox.Mapboxsdk.Mapbox.GetInstance(Activity, AppConfig.MAPBOX_KEY);

				MapFragmentMapbox = new SupportMapFragment();

				AndroidX.Fragment.App.FragmentTransaction tx = Activity.SupportFragmentManager.BeginTransaction();
				tx.Add(Resource.Id.viewmap, MapFragmentMapbox, "map");
				tx.CommitAllowingStateLoss();
				tx.AddToBackStack("mapbox");

				// The map arrives later through OnMapReady, which reads the CurrentGeoPoints set
				// below.
				MapFragmentMapbox.GetMapAsync(this);
			}
			

			var map = Page.Options.Map;
			if (map.Coordinates != null) 
			{
				var defaultLocation = new PageGeoCoordinates { Latitude = map.Coordinates.Latitude, Longitude = map.Coordinates.Longitude };
				CurrentGeoPoints = new List<PageGeoCoordinates>() { defaultLocation };
			}

			ZoomLevel = map.ZoomLevel;

			if (map.GeoPoints != null)
			{
				CurrentGeoPoints = map.GeoPoints;
			}

			if (CurrentGeoPoints == null)
			{
				CurrentGeoPoints = new List<PageGeoCoordinates>();
			}

			// This only turns location display on; a page without it keeps the value from earlier
			// builds.
			if (map.ShowLocation)
			{
				ShowCurrentLocationOnMap = true;
			}

			if (!string.IsNullOrEmpty(map.FetchPointsOnLocationChange))
			{
				FetchPointsOnLocationChangeURL = map.FetchPointsOnLocationChange;
				FetchPointsOnLocationChange = true;
			}
			else
			{
				FetchPointsOnLocationChange = false;
			}

			view.Tag = holder;
			holder.IgnoreChanges = true;
			// The full-screen map uses position 0, the index of its single item.
			UpdateViewForListItem(holder, item, view, 0);
			holder.IgnoreChanges = false;

			return view;
		}

		/// <summary>
		/// SetCompoundDrawables draws a drawable at its explicit bounds, so the icon is given 60 by
		/// 60 pixels before it is placed at the start of the field.
		/// </summary>
		public async void showWizardSearchIcon(Icon iconsearch, PageRowHolder holder)
		{
			Bitmap bitmap = await iconsearch.GetBitmapAsync(Page.Name);

			Drawable d1 = new BitmapDrawable(Activity.Resources, bitmap);

			d1.SetBounds(0, 0, 60, 60);
			holder.AutoCompleteTextView.SetCompoundDrawables(d1, null, null, null);

		}

		/// <summary>
		/// Inflates the layout for the item's view type and finds every widget a row might use;
		/// most lookups return null for any given layout. Wiring that depends only on the row type
		/// is attached here, once per view, and the holder is stored in the view's Tag and in
		/// TempHolders.
		/// </summary>
		private View InitializeFreshView(PageDisplayListItem item)
		{
			View view = Activity.LayoutInflater.Inflate(Fragment.ViewTypes.ByRow(item).Resource, null);
			var holder = new PageRowHolder();
			holder.Activity = Activity;


			holder.EditText = view.FindViewById<EditText>(Android.Resource.Id.Edit);
			holder.IconView = view.FindViewById<ImageView>(Android.Resource.Id.Icon1);
			holder.RightIcon = view.FindViewById<ImageView>(Android.Resource.Id.Icon2);
			holder.ImageView = view.FindViewById<ImageView>(Resource.Id.image1);
			holder.ImageView1 = view.FindViewById<ImageView>(Resource.Id.image2);
			holder.ProgressBar = view.FindViewById<ProgressBar>(Resource.Id.progress);
			holder.TextView1 = view.FindViewById<TextView>(Android.Resource.Id.Text1);
			holder.TextView2 = view.FindViewById<TextView>(Android.Resource.Id.Text2);
			holder.MultiLineCountTextView = view.FindViewById<TextView>(Resource.Id.multiLineCount);
			holder.CheckboxLabel = view.FindViewById<TextView>(Resource.Id.checkbox_label);
			holder.Button1 = view.FindViewById<Button>(Android.Resource.Id.Button1);
			holder.Button2 = view.FindViewById<Button>(Android.Resource.Id.Button2);
			holder.CheckBox = view.FindViewById<CheckBox>(Android.Resource.Id.Checkbox);
			holder.RadioButton = view.FindViewById<RadioButton>(Resource.Id.radio);
			holder.RadioLabel = view.FindViewById<TextView>(Resource.Id.radioLabel);
			holder.SeparatorContainer = view.FindViewById<LinearLayout>(Resource.Id.separatorContainer);
			holder.topBorder = view.FindViewById<View>(Resource.Id.topBorder);
			holder.bottomBorder = view.FindViewById<View>(Resource.Id.bottomBorder);
			holder.clickSelect = view.FindViewById<LinearLayout>(Resource.Id.click_select);
			holder.IconSearch = view.FindViewById<ImageView>(Resource.Id.search_icon);
			holder.FieldSearch = view.FindViewById<EditText>(Resource.Id.search_field);

			holder.roundedBackgroundImageCard = view.FindViewById<RelativeLayout>(Resource.Id.roundedBackgroundImageCard);

			holder.ContainerHeadingRow = view.FindViewById<LinearLayout>(Resource.Id.container_heading);
			holder.PageHeaderRowContainer = view.FindViewById<LinearLayout>(Resource.Id.page_header_container);

			holder.ContactHorizontalLayout = view.FindViewById<LinearLayout>(Resource.Id.squareRow);

			holder.NoWifiTitle = view.FindViewById<TextView>(Resource.Id.wifi_title);
			holder.NoWifiDesc = view.FindViewById<TextView>(Resource.Id.wifi_desc);
			holder.TryAgain = view.FindViewById<Button>(Resource.Id.wifi_button);

			holder.RequestLayout = view.FindViewById<LinearLayout>(Resource.Id.requestContainer);

			holder.carImage = view.FindViewById<ImageView>(Resource.Id.carIcon);

			// With live update on, any change reported by a row performs the page action right
			// away, or shows a network error when offline.
			if (Page.Options.LiveUpdate)
			{
				holder.Changed += async (a, d) => 
				{
					if (Fragment.isConnected())
					{
						await Page.PerformAction(Config.Instance, Page.Options, false);
					}
					else
					{
						Alert.ShowNetworkError(Activity);
					}

				};
			}

			if (item.Type == PageDisplayType.Row)
			{
				PageSectionRow pageRow = item.Row;

				switch (pageRow.Type)
				{
					case PageRowType.MapFullScreen:
						break;
					case PageRowType.Map:
					{
						// The map row's own container is hidden; the map fragment is added into
						// the support map container of the layout.
						LinearLayout rowView  = view.FindViewById<LinearLayout>(Resource.Id.row_map);
						rowView.Visibility = ViewStates.Gone;

						//Map
						if (Config.Instance.Service.opts.map_service != null && Config.Instance.Service.opts.map_service.Equals("mapbox"))
						{
							Com.Mapbox.Mapboxsdk.Mapbox.GetInstance(Activity, AppConfig.MAPBOX_KEY);

							MapFragmentMapbox = new SupportMapFragment();

							AndroidX.Fragment.App.FragmentTransaction transaction = Activity.SupportFragmentManager.BeginTransaction();
							transaction.Add(Resource.Id.support_map, MapFragmentMapbox, "support_map");
							transaction.Commit();

							MapFragmentMapbox.GetMapAsync(this);
						}

						// Coordinates become a single point that is also written back into the
						// row's GeoPoints. Either source with at least one point stops the map
						// from waiting for the user location.
						if (pageRow.Coordinates != null)
						{
							var defaultLocation = new PageGeoCoordinates { Latitude = pageRow.Coordinates.Latitude, Longitude = pageRow.Coordinates.Longitude };
							CurrentGeoPoints = new List<PageGeoCoordinates>() { defaultLocation };
							item.Row.GeoPoints = CurrentGeoPoints;

							if(CurrentGeoPoints.Count > 0)
							{
								needsUserLocation = false;
							}
						} 
						else if (item.Row.GeoPoints != null)
						{
							CurrentGeoPoints = item.Row.GeoPoints;

							if (CurrentGeoPoints.Count > 0)
							{
								needsUserLocation = false;
							}
						}

						if (CurrentGeoPoints == null)
						{
							CurrentGeoPoints = new List<PageGeoCoordinates>();
						}

						ZoomLevel = item.Row.ZoomLevel;

						if (item.Row.GeoPoints != null)
						{
							CurrentGeoPoints = item.Row.GeoPoints;
							// With a single point, tapping the title opens a geo link: latitude
							// 51.5 and longitude -0.1 give geo:51.5,-0.1?q=51.5,-0.1.
							if (CurrentGeoPoints.Count == 1)
							{
								//Add direction link
								holder.TextView1.Click += (object a, EventArgs d) =>
								{
									string uriGMaps = string.Format("geo:{0},{1}?q={0},{1}", item.Row.GeoPoints[0].Latitude, item.Row.GeoPoints[0].Longitude);
									Fragment.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uriGMaps)));

								};
							}
						}

						if (item.Row.ShowLocation)
						{
                                ShowCurrentLocationOnMap = true;
						}
						if (!string.IsNullOrEmpty(item.Row.FetchPointsOnLocationChange))
						{
							FetchPointsOnLocationChangeURL = item.Row.FetchPointsOnLocationChange;
							FetchPointsOnLocationChange = true;
						} 
						else 
						{
							FetchPointsOnLocationChange = false;
						}

					
						break;
					}
					case PageRowType.MapResult:
					{
						TextView resultLabel = view.FindViewById<TextView>(Resource.Id.resultmapLabel);
						RelativeLayout navigation = view.FindViewById<RelativeLayout>(Resource.Id.resultmapLayout);
						ImageView navigationImage = view.FindViewById<ImageView>(Resource.Id.resultIcon);
						holder.carImage = view.FindViewById<ImageView>(Resource.Id.carIcon);

						// The car icon shows only when the page has an address header.
						if (hasAddress)
						{
							Icon iconCar = Icon.FromName("car:rgb(0,0,0)", Fragment.Resources.DisplayMetrics.Density);
							holder.SetIconAsync(Activity, iconCar, holder.carImage);
						}
						else
						{
							holder.carImage.Visibility = ViewStates.Gone;

						}

						if (!string.IsNullOrEmpty(item.Row.Icon))
						{
							Icon icon = Icon.FromName(item.Row.Icon, Activity.Resources.DisplayMetrics.Density);
							holder.SetIconAsync(Activity, icon);
						}
						else
						{
							holder.IconView.Visibility = ViewStates.Gone;
						}

						if (item.Row.ResultActions != null)
						{
							// Tapping the result asks for confirmation and then opens the action's
							// address; the action icon is loaded at a third of the screen density.
							foreach (PageAction action in item.Row.ResultActions)
							{
								navigation.Click += (a, d) =>
								{
									Alert.ShowConfirmation(Activity, t.loc("search__confirm"), "Are you sure you want to get directions to " + item.Row.Label + " ?", () =>
									{
										Fragment.OpenHref(action.Url, "app__badLink");
									}, t.loc("app__yes"), t.loc("app__no"));
								};
								navigation.ContentDescription = "Get directions to " + item.Row.Label;

								Icon iconNavigation = Icon.FromName(action.Icon, Activity.Resources.DisplayMetrics.Density / 3);
								holder.SetIconAsync(Activity, iconNavigation, navigationImage);
							}

						}

						// The condition holds whenever a duration is present, giving a label such
						// as "2 km• 5 min"; without one the address is shown.
						if (!string.IsNullOrEmpty(item.Row.ResultDuration) || (!string.IsNullOrEmpty(item.Row.ResultDuration) && hasAddress))
						{
							resultLabel.Text = item.Row.Distance + "• " + item.Row.ResultDuration;
						}
						else
						{
							resultLabel.Text = item.Row.ResultAddress;
						}



						break;
					}
					case PageRowType.Search:
					{
						holder.SearchType = pageRow.SearchType;
						holder.PageSet = Fragment.Page.Options.SetFilter;

						// Keeps the hidden ListView from taking focus away from the search field.
						Fragment.ListView.Focusable = false;


						break;
					}
					case PageRowType.Button:
					{
						// Saves the language chosen on the radio rows, shows a success message and
						// returns to the schedule.
						if (item.Row.Action == PageRowButtonAction.UpdateLanguage)
						{
							holder.Button1.Click += async (object a, EventArgs d) =>
							{
								Activity.SaveDefaultLanguage(selectedLanguage);

								Config.Instance.ShowSuccessWithStatus(Activity, "Default Language set successfully", 5);
								Config.Instance.HideHUD(Activity, true);
								await NavigationFactory.AppNavigation.ReturnToSchedule("");
							};


						}
						else if (item.Row.Action == PageRowButtonAction.OpenSettings)
						{
							holder.Button1.Click += (a, d) =>
							{
								openSettings();
							};
						}
						else
						{
							holder.Button1.Click += async (a, d) =>
							{


								await holder.TapButton(Fragment);



							};
						}
						break;
					}
					case PageRowType.LocationInput:
					{
						//Row click
						view.Click += (object a, EventArgs d) =>
						{
							holder.CheckBox.Toggle();
						};
						break;
					}
					case PageRowType.Input:
					{



						switch (pageRow.InputType)
						{
							case PageRowInputType.Checkbox:
								// The indicator and quantity follow the checkbox. On the
								// notifications page, ticking without permission prompts again,
								// and on Android 13 and later a still-missing permission turns the
								// row back to 0.
								holder.CheckBox.Click += (object sender, EventArgs e) =>
								{
									holder.SetCheckboxIndicator(((CheckBox)sender).Checked ? "1" : "0");
									holder.SetQuantity(((CheckBox)sender).Checked ? "1" : "0");

									//Encourage to grant the permission again
									if (holder.PageName == "app_notifications" && CheckPerm(Manifest.Permission.PostNotifications) == Permission.Denied && ((CheckBox)sender).Checked)
									{
										showPushNotificationPermission(true);

										//Don't allow turn ON without permissions
										if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu && CheckPerm(Manifest.Permission.PostNotifications) == Permission.Denied)
										{
											holder.SetCheckboxIndicator("0");
											holder.SetQuantity("0");
										}
									}
								};
								break;
							case PageRowInputType.Options:
								// Choosing an option shows root views whose tag contains
								// SectionToggleOn and hides those whose tag contains
								// SectionToggleOff; a view matching both is shown.
								holder.RadioButton.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
								{
									if (e.IsChecked)
									{
										// Choosing an option shows the views whose Tag contains
										// SectionToggleOn and hides those whose Tag contains
										// SectionToggleOff.
										for (int i = 0; i < rootLinearLayout.ChildCount; i++)
										{
											View child = rootLinearLayout.GetChildAt(i);

											//Toggle ON
											if (child.Tag != null && !string.IsNullOrEmpty(child.Tag.ToString()) && !string.IsNullOrEmpty(item.Row.SectionToggleOn) && child.Tag.ToString().Contains(item.Row.SectionToggleOn))
											{
												child.Visibility = ViewStates.Visible;
											}
									
											//Toggle OFF 
											else if (child.Tag != null && !string.IsNullOrEmpty(child.Tag.ToString()) && !string.IsNullOrEmpty(item.Row.SectionToggleOff) && child.Tag.ToString().Contains(item.Row.SectionToggleOff))
											{
												child.Visibility = ViewStates.Gone;

											}
										}
									}
								};
                                // Unchecks every radio of this build before checking the clicked
                                // one and records its value as selectedLanguage and in Page.Data
                                // under the row's field, replacing any earlier entry.
                                holder.RadioButton.Click += (object sender, EventArgs e) => {
                                    foreach (RadioButton radioButton in RadioButtons) {
                                        radioButton.Checked = false;
                                    }
                                    ((RadioButton)sender).Checked = true;
                                    selectedLanguage = item.Row.Value;

                                    if (Page.Data.ContainsKey(item.Row.Field)) Page.Data.Remove(item.Row.Field);
                                    Page.Data.Add(item.Row.Field, item.Row.Value);
                                };

                                RadioButtons.Add(holder.RadioButton);
                                break;
							case PageRowInputType.Stepper:
								// The minus and plus buttons change the quantity and carry spoken
								// descriptions built from the plain-text label.
								holder.Button1.Click += (a, d) =>
								{
									holder.Decrement();
								};
								holder.Button1.ContentDescription = "Decrease " + HtmlConvert.FromHtml(item.Row.Label) + " count";

								holder.Button2.Click += (object a, EventArgs d) =>
								{
									holder.Increment();
								};

								holder.Button2.ContentDescription = "Increase " + HtmlConvert.FromHtml(item.Row.Label) + " count";

								break;
							case PageRowInputType.Select:
								//CLosed state, avoid keyboard
								holder.clickSelect.Click += (a, d) =>
								{
									holder.ShowOptions(Activity);
								};
								holder.TextView1.Click += (a, d) =>
								{
									holder.ShowOptions(Activity);
								};

								holder.TextView2.Click += (a, d) =>
								{
									holder.ShowOptions(Activity);
								};

								holder.RightIcon.Click += (a, d) =>
								{
									holder.ShowOptions(Activity);
									
								}; 
								break;
							case PageRowInputType.Time:
								holder.clickSelect.Click += (a, d) =>
								{
									holder.ShowTimePicker();
								};
								holder.TextView2.Click += (a, d) =>
								{
									holder.ShowTimePicker();
								};
								holder.TextView1.Click += (a, d) =>
								{
									holder.ShowTimePicker();
								};

								holder.RightIcon.Click += (a, d) =>
								{
									holder.ShowTimePicker();
								};

								break;
							default:
								// The row reads its value straight from the text field, and the
								// Done key submits the page with the row's reload flag.
								item.Row.getter = () => holder.EditText.Text;

								holder.EditText.EditorAction += async (sender, e) =>
								{
									e.Handled = false;
									if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
									{
										await Fragment.TapButton(Page.Options, item.Row.Reload);
										e.Handled = true;
									}
								};

								break;
						}

						holder.field = item.Row.Field;

						break;
					}
					// Fills the request container with a header and one inflated entry per
					// request. Titles and dates use DynamicFontSize minus 2, status and date type
					// minus 4, and the status bar takes one colour when status_class is COMPLETE
					// in any letter case and another otherwise.
					case PageRowType.Request:
						{
						//Add Requests

							//Title
							LayoutInflater inflaterRequestLayout = (LayoutInflater)Activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService);
							LinearLayout requestLayout = holder.RequestLayout;

							TextView headerLabel = requestLayout.FindViewById<TextView>(Android.Resource.Id.Text1);
							headerLabel.TextFormatted = new ReText(item.Row.Title) { FontSize = Config.Instance.DynamicFontSize }.FormattedText;

							if (item.Row.requests != null)
							{
								foreach (LansaLio.Shared.Request request_col in item.Row.requests)
								{

									View headerTable = inflaterRequestLayout.Inflate(Resource.Layout.row_request_item, requestLayout, false);
									//Title

									TextView requestTitle = headerTable.FindViewById<TextView>(Android.Resource.Id.Text1);
									requestTitle.TextFormatted = new ReText(request_col.name) { FontSize = Config.Instance.DynamicFontSize - 2 }.FormattedText;

									TextView statusTitle = headerTable.FindViewById<TextView>(Android.Resource.Id.Text2);
									statusTitle.TextFormatted = new ReText(request_col.status) { FontSize = Config.Instance.DynamicFontSize - 4 }.FormattedText;

									TextView dateTitle = headerTable.FindViewById<TextView>(Resource.Id.dateTitle);
									dateTitle.TextFormatted = new ReText(request_col.date) { FontSize = Config.Instance.DynamicFontSize - 2 }.FormattedText;

									TextView dateSubTitle = headerTable.FindViewById<TextView>(Resource.Id.dateSubTitle);
									dateSubTitle.TextFormatted = new ReText(request_col.date_type) { FontSize = Config.Instance.DynamicFontSize - 4 }.FormattedText;

									ImageView headerColor = headerTable.FindViewById<ImageView>(Android.Resource.Id.Icon1);

									string colorStatus = request_col.status_class.ToUpper().Equals("COMPLETE") ? "#219f4d" : "#e1e1e1";
									headerColor.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorStatus));

									Icon icon1 = Icon.FromName(request_col.status_icon, Activity.Resources.DisplayMetrics.Density / 2);
									holder.SetIconAsync(Activity, icon1, headerColor);

									requestLayout.AddView(headerTable);
								}
							}


							break;
						}
				}
			}
			// The holder is stored in the view's Tag so GetView can fill it; the layout pass may
			// later replace that Tag with section classes.
			TempHolders.Add(holder);
			view.Tag = holder;

			return view;
		}
	}
}
