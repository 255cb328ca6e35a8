// Stand-in for AndroidX.RecyclerView.Widget.RecyclerView of Xamarin.AndroidX.RecyclerView: builds one row view per adapter item, as its children, whenever the adapter is set or notifies a change.
using Android.Content;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        Adapter adapter;

        public RecyclerView(Context context) : base(context) { }

        public LayoutManager Layout { get; private set; }

        public void SetLayoutManager(LayoutManager layout) => Layout = layout;

        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null) this.adapter.Changed = null;
            this.adapter = adapter;
            if (adapter != null) adapter.Changed = Rebuild;
            Rebuild();
        }

        void Rebuild()
        {
            RemoveAllViews();
            // AndroidX creates and binds only the rows in view and recycles them; this stub gives
            // every item a fresh holder.
            for (int i = 0; adapter != null && i < adapter.ItemCount; i++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                holder.AdapterPosition = i;
                adapter.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            internal System.Action Changed;

            public abstract int ItemCount { get; }
            public virtual int GetItemViewType(int position) => 0;
            public virtual ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => null;
            public virtual void OnBindViewHolder(ViewHolder holder, int position) { }

            public void NotifyDataSetChanged() => Changed?.Invoke();
            /// <summary>
            /// Each notify call here rebuilds all rows, not just the named item or range.
            /// </summary>
            public void NotifyItemRemoved(int position) => Changed?.Invoke();
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Changed?.Invoke();
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View ItemView { get; }
            public int AdapterPosition { get; internal set; } = NoPosition;
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
        }
    }
}
