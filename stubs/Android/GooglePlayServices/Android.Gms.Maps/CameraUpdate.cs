// Stand-in for CameraUpdate of Google Maps (Play Services): a camera move, recording where the camera is to go.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public partial class CameraUpdate : Java.Lang.Object
    {
        public LatLng Target { get; internal set; }

        public float Zoom { get; internal set; }
    }
}
