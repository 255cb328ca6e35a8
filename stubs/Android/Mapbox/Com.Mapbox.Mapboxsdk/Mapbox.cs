// Stand-in for Mapbox of the map SDK: the entry class the app starts with its access token; the map renderer is not rebuilt.
using Android.Content;

namespace Com.Mapbox.Mapboxsdk
{
    public partial class Mapbox : Java.Lang.Object
    {
        static readonly Mapbox instance = new Mapbox();

        public static Mapbox GetInstance(Context context, string accessToken) => instance;
    }
}
