// Stand-in for AndroidX.Fragment.App.ListFragment of Xamarin.AndroidX.Fragment: a fragment showing an adapter in the ListView of its view (id android:list).
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AndroidX.Fragment.App
{
    public partial class ListFragment : Fragment
    {
        IListAdapter listAdapter;

        public ListView ListView { get; private set; }

        public IListAdapter ListAdapter
        {
            get => listAdapter;
            set
            {
                listAdapter = value;
                if (ListView != null) ListView.Adapter = value;
            }
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            ListView = view as ListView ?? view.FindViewById<ListView>(Android.Resource.Id.List);
            if (ListView == null) return;
            ListView.ItemClick += (s, e) => OnListItemClick(ListView, e.View, e.Position, e.Id);
            if (listAdapter != null) ListView.Adapter = listAdapter;
        }

        /// <summary>
        /// The body is empty here; in AndroidX this switches between the progress indicator and the
        /// list.
        /// </summary>
        public virtual void SetListShown(bool shown) { }

        public virtual void OnListItemClick(ListView l, View v, int position, long id) { }
    }
}
