// Stand-in for AndroidX.ViewPager2.Widget.ViewPager2 of Xamarin.AndroidX.ViewPager2: shows the page of its current item; a FragmentStateAdapter's fragment for each page shown is added into it at layout (on the UI loop) and kept.
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager2.Adapter;
using RecyclerAdapter = AndroidX.RecyclerView.Widget.RecyclerView.Adapter;

namespace AndroidX.ViewPager2.Widget
{
    public partial class ViewPager2 : ViewGroup
    {
        RecyclerAdapter adapter;
        int currentItem;
        readonly Dictionary<int, AndroidX.Fragment.App.Fragment> pages = new Dictionary<int, AndroidX.Fragment.App.Fragment>();
        readonly List<OnPageChangeCallback> callbacks = new List<OnPageChangeCallback>();

        public ViewPager2(Context context) : base(context) { }

        public RecyclerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null) adapter.Changed = null;
                adapter = value;
                if (adapter != null) adapter.Changed = ShowCurrent;
                ShowCurrent();
            }
        }

        public int CurrentItem
        {
            get => currentItem;
            set
            {
                if (currentItem == value) return;
                currentItem = value;
                ShowCurrent();
                callbacks.ForEach(c => c.OnPageSelected(value));
            }
        }

        public void RegisterOnPageChangeCallback(OnPageChangeCallback callback) => callbacks.Add(callback);

        public void SetCurrentItem(int item, bool smoothScroll) => CurrentItem = item;

        void ShowCurrent()
        {
            if (adapter is not FragmentStateAdapter fsa || currentItem < 0 || currentItem >= fsa.ItemCount) return;
            if (!pages.ContainsKey(currentItem))
            {
                // The layout pass runs on the UI loop once the caller's code is done: only the page shown then gets its fragment.
                Android.App.SyncContext.Main.Post(_ => AddCurrent(fsa), null);
            }
            foreach (var page in pages)
            {
                if (page.Value.View != null) page.Value.View.Visibility = page.Key == currentItem ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        void AddCurrent(FragmentStateAdapter fsa)
        {
            if (adapter != fsa || currentItem >= fsa.ItemCount || pages.ContainsKey(currentItem)) return;
            pages[currentItem] = fsa.CreateFragment(currentItem);
            fsa.Manager.BeginTransaction().Add(Id, pages[currentItem], "f" + currentItem).CommitAllowingStateLoss();
            // The add runs on the UI loop: the pages are shown or hidden again once its view is there.
            Android.App.SyncContext.Main.Post(_ => ShowCurrent(), null);
        }

        public abstract partial class OnPageChangeCallback : Java.Lang.Object
        {
            public virtual void OnPageSelected(int position) { }
        }
    }
}
