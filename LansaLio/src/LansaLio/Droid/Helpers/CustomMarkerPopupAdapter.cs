/*
 * The constructor keeps a layout inflater taken from the given context's system service, along
 * with the marker data dictionary keyed by string; the shown code does nothing further with
 * either.
 */
using System;
using Android.Content;
using Android.Views;
using Java.Lang;
using System.Collections.Generic;
using LansaLio.Shared;
namespace LansaLio.Droid.Helpers
{
    public class CustomMarkerPopupAdapter : Java.Lang.Object
    {
        LayoutInflater _layoutInflater;
        private Dictionary<string, PageGeoCoordinates> markersData;

        public CustomMarkerPopupAdapter(Context myContext, Dictionary<string, PageGeoCoordinates> markersData)
        {
            this._layoutInflater = (LayoutInflater)myContext.GetSystemService(Context.LayoutInflaterService);
            this.markersData = markersData;
        }
    }
}
