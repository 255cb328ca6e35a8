// Stand-in for CameraUpdateFactory of the map SDK: makes camera moves that record where the camera is to go.
using Com.Mapbox.Mapboxsdk.Geometry;

namespace Com.Mapbox.Mapboxsdk.Camera
{
    public static class CameraUpdateFactory
    {
        public static ICameraUpdate NewLatLngZoom(LatLng target, double zoom) => new Update { Target = target, Zoom = zoom };

        public static ICameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new Update { Bounds = bounds, Padding = padding };

        public class Update : Java.Lang.Object, ICameraUpdate
        {
            public LatLng Target;
            public double Zoom;
            public LatLngBounds Bounds;
            public int Padding;
        }
    }
}
