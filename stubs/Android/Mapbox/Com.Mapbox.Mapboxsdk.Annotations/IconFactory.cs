// Stand-in for IconFactory of the map SDK: makes marker icons, each with its own id; the SDK's default marker image is not shipped, so that icon has no bitmap.
using Android.Content;
using Android.Graphics;

namespace Com.Mapbox.Mapboxsdk.Annotations
{
    public partial class IconFactory : Java.Lang.Object
    {
        static readonly IconFactory instance = new IconFactory();
        int nextId;

        public static IconFactory GetInstance(Context context) => instance;

        public Icon DefaultMarker() => new Icon("default_marker", null);

        public Icon FromBitmap(Bitmap bitmap) => new Icon("icon_" + nextId++, bitmap);
    }
}
