// Stand-in for MarkerOptions of the map SDK: holds the position, icon and title of a marker to add.
using Com.Mapbox.Mapboxsdk.Geometry;

namespace Com.Mapbox.Mapboxsdk.Annotations
{
    public partial class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }

        public Icon Icon { get; private set; }

        public string Title { get; private set; }

        public MarkerOptions SetPosition(LatLng position)
        {
            Position = position;
            return this;
        }

        public MarkerOptions SetIcon(Icon icon)
        {
            Icon = icon;
            return this;
        }

        public MarkerOptions SetTitle(string title)
        {
            Title = title;
            return this;
        }
    }
}
