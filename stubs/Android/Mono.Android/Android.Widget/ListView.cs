// Stand-in for Android.Widget.ListView of Mono.Android: builds one row per adapter item, as its children, by calling the adapter's GetView when the adapter is set or notifies a change (not while the list is gone).
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class ListView : AdapterView
    {
        IListAdapter adapter;

        public ListView(Context context) : base(context) { }

        public IListAdapter Adapter
        {
            get => adapter;
            set {
                if (adapter is BaseAdapter old) {
                    old.DataSetChanged -= Rebuild;
                }
                adapter = value;
                if (adapter is BaseAdapter changing) {
                    changing.DataSetChanged += Rebuild;
                }
                Rebuild();
            }
        }

        public override ViewStates Visibility
        {
            get => base.Visibility;
            set {
                var wasGone = base.Visibility == ViewStates.Gone;
                base.Visibility = value;
                if (wasGone && value != ViewStates.Gone) {
                    Rebuild();
                }
            }
        }

        // The scroll position is the renderer's.
        public void SetSelectionAfterHeaderView() { }

        void Rebuild()
        {
            RemoveAllViews();
            for (int i = 0; adapter != null && Visibility != ViewStates.Gone && i < adapter.Count; i++) {
                var row = adapter.GetView(i, null, this);
                if (row != null && row.Parent == null) {
                    AddView(row);
                }
            }
        }
    }
}
