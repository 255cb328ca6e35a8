// Stand-in for AndroidX.RecyclerView.Widget.LinearLayoutManager of Xamarin.AndroidX.RecyclerView: the vertical list layout; placing rows is the renderer's part.
using Android.Content;

namespace AndroidX.RecyclerView.Widget
{
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }
    }
}
