// Stand-in for AndroidX.RecyclerView.Widget.Helper.ItemTouchHelper of Xamarin.AndroidX.RecyclerView: nothing calls it; it holds the namespace ImagePreviewAdapter imports.
namespace AndroidX.RecyclerView.Widget.Helper
{
    public partial class ItemTouchHelper : Java.Lang.Object
    {
    }
}
