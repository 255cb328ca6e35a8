// Stand-in for RenderMode of the map SDK: how the user's location is drawn.
namespace Com.Mapbox.Mapboxsdk.Location.Modes
{
    public static class RenderMode
    {
        public const int Compass = 4;
    }
}
