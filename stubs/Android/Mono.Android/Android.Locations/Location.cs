// Stand-in for Android.Locations.Location of Mono.Android: a position fix.
namespace Android.Locations
{
    public partial class Location : Java.Lang.Object
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
