// Stand-in for CameraUpdate of the map SDK: a camera move the app asks the map for.
namespace Com.Mapbox.Mapboxsdk.Camera
{
    public interface ICameraUpdate
    {
    }
}
