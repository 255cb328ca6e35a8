/*
 * Shows a modal popup for a map marker. It inflates custom_map_marker_alert, puts the marker's
 * label in the name view and adds one full-size button per action in PageGeoCoordinates.Actions.
 * Each action button closes the popup and asks NavigationFactory.AppNavigation to show that
 * action's page. The activity serves as the dialog's owner, while the inflater comes from the
 * application context.
 */
using System;
using Android.Content;
using Android.Views;
using Java.Lang;
using Naxam.Mapbox.Utils;
using Naxam.Mapbox.Annotations;
using Naxam.Mapbox.Views;
using Naxam.Mapbox.Geometry;
using System.Collections.Generic;
using Android.Widget;
using static Naxam.Mapbox.Views.MapView;
using LansaLio.Shared;
using static LansaLio.Shared.AppConfig;
using Android.App;

namespace LansaLio.Droid.Helpers
{
    
    public class CustomMarkerPopupListener : Java.Lang.Object
    {
        private Activity activity;
        LayoutInflater _layoutInflater;
        private Dictionary<string, PageGeoCoordinates> markersData;
        public CustomMarkerPopupListener(Activity activity, Dictionary<string, PageGeoCoordinates> markersData)
        {
            this.activity = activity;
            // The inflater comes from the application context, while the dialog itself is built on
            // the activity so that it has a window to attach to.
            this._layoutInflater = (LayoutInflater)activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService);
            this.markersData = markersData;
        }

        private void fnShowCustomAlertDialog(PageGeoCoordinates markerInfo)
        {
			View mView = this._layoutInflater.Inflate(Resource.Layout.custom_map_marker_alert, null);
            Android.App.AlertDialog alertDialog = new Android.App.AlertDialog.Builder(activity).Create();
            alertDialog.SetView(mView);
            // An outside tap does not close the popup; only the close button or an action button
            // does.
            alertDialog.SetCanceledOnTouchOutside(false);
            var closeModel = mView.FindViewById<Button>(Resource.Id.btnClose);
            closeModel.Click += (object a, System.EventArgs d) => {
                alertDialog.Dismiss();
            };
            var markerInfo_label = markerInfo.Label;
            mView.FindViewById<TextView>(Resource.Id.marker_info_name).Text = markerInfo_label;
			var layout = mView.FindViewById<LinearLayout>(Resource.Id.marker_info_actions);

            // Buttons are added in the order of markerInfo.Actions. An empty Actions list leaves
            // only the label and the close button.
            foreach (PointsActions point_action in markerInfo.Actions)
			{
				Button markerLayout = new Button(mView.Context);

				markerLayout.Text = point_action.Label;
                //button textSize should be 14
				markerLayout.TextSize = 14f;
				markerLayout.Gravity = GravityFlags.Center;
				//layout children's width and height should be match parent
				LinearLayout.LayoutParams rootParam = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                markerLayout.LayoutParameters = rootParam;
                markerLayout.Click += (object a, System.EventArgs d) =>
				{
					alertDialog.Dismiss();
                    // point_action is the foreach variable, so each click handler captures its own
                    // action and opens that action's page.
                    NavigationFactory.AppNavigation.ShowNextPage(point_action.Page, null, null, false, false);
				};
			    layout.AddView(markerLayout);
			}
            alertDialog.Show();
        }

    }

}
