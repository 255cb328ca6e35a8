// Stand-in for CameraMode of the map SDK: how the camera follows the user's location.
namespace Com.Mapbox.Mapboxsdk.Location.Modes
{
    public static class CameraMode
    {
        public const int Tracking = 24;
    }
}
