/*
 * Handles taps on map markers by looking up per-marker data under the string form of the marker
 * id. When that data carries at least one action, it shows a dialog titled with the marker label,
 * with one button per action that opens the action's page. A marker click is routed through the
 * info-window handler. The dialog closes through its cancel button or an action button, but not by
 * touching outside it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Mapbox.Mapboxsdk.Annotations;
using Com.Mapbox.Mapboxsdk.Maps;
using LansaLio.Shared;

namespace LansaLio.Droid.Helpers
{
    public class CustomMarkerMapboxPopupListener: Java.Lang.Object, MapboxMap.IOnInfoWindowClickListener,
        MapboxMap.IOnMarkerClickListener

    {
        private Activity activity;
        LayoutInflater _layoutInflater;
        private Dictionary<string,PageGeoCoordinates> markersData;
        public CustomMarkerMapboxPopupListener(Activity activity, Dictionary<string,PageGeoCoordinates> markersData)
        {
            this.activity = activity;
            _layoutInflater = (LayoutInflater)this.activity.ApplicationContext.
                GetSystemService(Context.LayoutInflaterService);
            this.markersData = markersData;
        }

        public bool OnInfoWindowClick(Marker marker)
        {
            // The dialog opens only when the id is present, the action list is non-null and the
            // list is non-empty. In any other case the method returns false and shows nothing.
            if (markersData.ContainsKey(marker.Id.ToString()))
            {
                if (markersData[marker.Id.ToString()].Actions != null)
                {
                    if (markersData[marker.Id.ToString()].Actions.Count > 0)
                    {
                        fnShowCustomAlertDialog(markersData[marker.Id.ToString()]);
                        return true;
                    }
                }
            }

            return false;
        }

        public bool OnMarkerClick(Marker marker)
        {
            // The info-window result is ignored, so this returns true whether or not a dialog was
            // shown.
            OnInfoWindowClick(marker);
            return true;
        }

        /// <summary>
        /// Inflates the layout with no parent and builds an AlertDialog around it, so the dialog
        /// supplies the window the view appears in.
        /// </summary>
        private void fnShowCustomAlertDialog(PageGeoCoordinates markerInfo)
        {
            var view = _layoutInflater.Inflate(Resource.Layout.layout_map_infowindow,null);
            var dialog = new AlertDialog.Builder(activity).Create();
            dialog.SetView(view);
            dialog.SetCanceledOnTouchOutside(false);
            
           view.FindViewById<Button>(Resource.Id.dialog_title_cancel).Click+=(a, d) =>
           {
               dialog.Dismiss();
           };

           view.FindViewById<TextView>(Resource.Id.dialog_title_text).Text = markerInfo.Label;
           LinearLayout buttonContainer = view.FindViewById<LinearLayout>(Resource.Id.dialog_title_container);
           foreach (PointsActions markerOption in markerInfo.Actions)
           {
               Button button = new Button(view.Context);
               button.Text = markerOption.Label;
               button.TextSize = 14;
               button.Gravity = GravityFlags.Center;
               // Each action button fills its container's width and height, and the buttons are
               // stacked in the order the actions are listed.
               LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.MatchParent);
               button.LayoutParameters=layoutParams;
               // The handler captures this iteration's markerOption, so each button opens its own
               // page. It dismisses the dialog before navigating.
               button.Click += (a, d) =>
               {
                   
                   dialog.Dismiss();
                   NavigationFactory.AppNavigation.ShowNextPage(markerOption.Page);
               };
               buttonContainer.AddView(button);
           }
            

           dialog.Show();
        }
    }
}
