// Stand-in for MapboxMap of the map SDK: records what the app puts on the map (style, markers, camera, listener); nothing is drawn.
using System.Collections.Generic;
using Com.Mapbox.Mapboxsdk.Annotations;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Location;

namespace Com.Mapbox.Mapboxsdk.Maps
{
    public partial class MapboxMap : Java.Lang.Object
    {
        long nextMarkerId;

        public UiSettings UiSettings { get; } = new UiSettings();

        public LocationComponent LocationComponent { get; } = new LocationComponent();

        public Style Style { get; private set; }

        public List<Marker> Markers { get; } = new List<Marker>();

        public ICameraUpdate Camera { get; private set; }

        public IOnMarkerClickListener OnMarkerClickListener { get; private set; }

        // The style counts as loaded at once: no style is downloaded.
        public void SetStyle(Style.Builder builder, Style.IOnStyleLoaded callback)
        {
            Style = builder.Style;
            callback.OnStyleLoaded(Style);
        }

        public void GetStyle(Style.IOnStyleLoaded callback)
        {
            // The Mapbox SDK keeps a callback given before a style loads and calls it once one
            // does; here it is dropped, and a later SetStyle does not call it.
            if (Style != null)
                callback.OnStyleLoaded(Style);
        }

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(nextMarkerId++, options);
            Markers.Add(marker);
            return marker;
        }

        public void Clear() => Markers.Clear();

        public void MoveCamera(ICameraUpdate update) => Camera = update;

        public void AnimateCamera(ICameraUpdate update) => Camera = update;

        public void SetOnMarkerClickListener(IOnMarkerClickListener listener) => OnMarkerClickListener = listener;

        public interface IOnInfoWindowClickListener
        {
        }

        public interface IOnMarkerClickListener
        {
            bool OnMarkerClick(Marker marker);
        }
    }
}
