// Stand-in for Marker of the map SDK: a marker the map holds, with the id the map gave it and the options it was added with.
namespace Com.Mapbox.Mapboxsdk.Annotations
{
    public partial class Marker : Java.Lang.Object
    {
        internal Marker(long id, MarkerOptions options)
        {
            Id = id;
            Options = options;
        }

        public long Id { get; }

        public MarkerOptions Options { get; }
    }
}
