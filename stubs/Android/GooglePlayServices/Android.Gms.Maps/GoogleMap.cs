// Stand-in for GoogleMap of Google Maps (Play Services): records the markers, camera and info window adapter the app gives it; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public partial class GoogleMap : Java.Lang.Object
    {
        public List<Marker> Markers { get; } = new List<Marker>();

        public CameraUpdate Camera { get; private set; }

        public IInfoWindowAdapter InfoWindowAdapter { get; private set; }

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) => InfoWindowAdapter = adapter;

        public void MoveCamera(CameraUpdate update) => Camera = update;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options);
            Markers.Add(marker);
            return marker;
        }

        public void Clear() => Markers.Clear();

        public class InfoWindowClickEventArgs : EventArgs
        {
        }

        public interface IInfoWindowAdapter
        {
        }
    }
}
