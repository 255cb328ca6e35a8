// Stand-in for LatLngBounds of the map SDK: the area spanned by the points it was built from.
using System.Collections.Generic;

namespace Com.Mapbox.Mapboxsdk.Geometry
{
    public partial class LatLngBounds : Java.Lang.Object
    {
        public List<LatLng> Points { get; } = new List<LatLng>();

        public partial class Builder : Java.Lang.Object
        {
            readonly LatLngBounds bounds = new LatLngBounds();

            public Builder Include(LatLng latLng)
            {
                bounds.Points.Add(latLng);
                return this;
            }

            public LatLngBounds Build() => bounds;
        }
    }
}
