// Stand-in for Android.Widget.IListAdapter of Mono.Android: the items of a list and their row views.
using Android.Views;

namespace Android.Widget
{
    public interface IListAdapter
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }
}
