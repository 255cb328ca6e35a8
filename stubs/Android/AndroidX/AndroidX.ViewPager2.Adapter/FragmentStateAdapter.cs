// Stand-in for AndroidX.ViewPager2.Adapter.FragmentStateAdapter of Xamarin.AndroidX.ViewPager2: gives ViewPager2 one fragment per page, added through the activity's FragmentManager.
using AndroidX.Fragment.App;

namespace AndroidX.ViewPager2.Adapter
{
    public abstract partial class FragmentStateAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        internal readonly FragmentManager Manager;

        protected FragmentStateAdapter(FragmentActivity fragmentActivity) { Manager = fragmentActivity.SupportFragmentManager; }

        public abstract AndroidX.Fragment.App.Fragment CreateFragment(int position);
    }
}
