// Stand-in for Android.Widget.GridLayout of Mono.Android: a view group placing children in a grid.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class GridLayout : ViewGroup
    {
        public GridLayout(Context context) : base(context) { }
    }
}
