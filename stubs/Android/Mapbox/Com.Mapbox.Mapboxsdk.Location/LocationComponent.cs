// Stand-in for LocationComponent of the map SDK: holds how the user's location is to be shown; nothing is drawn.
namespace Com.Mapbox.Mapboxsdk.Location
{
    public partial class LocationComponent : Java.Lang.Object
    {
        public LocationComponentActivationOptions ActivationOptions { get; private set; }

        public bool LocationComponentEnabled { get; set; }

        public int CameraMode { get; set; }

        public int RenderMode { get; set; }

        public void ActivateLocationComponent(LocationComponentActivationOptions options) => ActivationOptions = options;
    }
}
