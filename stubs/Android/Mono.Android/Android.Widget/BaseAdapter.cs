// Stand-in for Android.Widget.BaseAdapter of Mono.Android: an adapter whose NotifyDataSetChanged makes the lists showing it rebuild their rows.
using System;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        internal event Action DataSetChanged;

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual int GetItemViewType(int position) => 0;

        public virtual int ViewTypeCount => 1;

        public virtual bool IsEnabled(int position) => true;

        public void NotifyDataSetChanged() => DataSetChanged?.Invoke();
    }
}
