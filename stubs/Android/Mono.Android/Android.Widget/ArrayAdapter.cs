// Stand-in for Android.Widget.ArrayAdapter of Mono.Android: the base of the app's filterable suggestion adapters, which give their own items, rows and filter.
using System.Collections;
using Android.Content;

namespace Android.Widget
{
    public abstract partial class ArrayAdapter : BaseAdapter, IFilterable
    {
        protected ArrayAdapter(Context context, int resource) { }

        protected ArrayAdapter(Context context, int resource, int textViewResourceId, IList objects) { }

        public abstract Filter Filter { get; }

        public override long GetItemId(int position) => position;
    }
}
