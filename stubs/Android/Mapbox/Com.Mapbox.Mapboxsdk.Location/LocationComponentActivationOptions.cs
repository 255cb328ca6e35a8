// Stand-in for LocationComponentActivationOptions of the map SDK: the context and loaded style the location component is turned on with.
using Android.Content;

namespace Com.Mapbox.Mapboxsdk.Location
{
    public partial class LocationComponentActivationOptions : Java.Lang.Object
    {
        public Context Context { get; private set; }

        public Com.Mapbox.Mapboxsdk.Maps.Style Style { get; private set; }

        public static Builder InvokeBuilder(Context context, Com.Mapbox.Mapboxsdk.Maps.Style style) =>
            new Builder { options = new LocationComponentActivationOptions { Context = context, Style = style } };

        public partial class Builder : Java.Lang.Object
        {
            internal LocationComponentActivationOptions options;

            public LocationComponentActivationOptions Build() => options;
        }
    }
}
