// Stand-in for AndroidX.AppCompat.Widget.Toolbar of Xamarin.AndroidX.AppCompat: a view group holding its title.
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
    public partial class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }

        public string Title { get; set; }
    }
}
