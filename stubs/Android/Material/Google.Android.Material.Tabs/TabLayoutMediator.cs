// Stand-in for Google.Android.Material.Tabs.TabLayoutMediator of Xamarin.Google.Android.Material: one tab per ViewPager2 page, kept in step both ways.
using AndroidX.ViewPager2.Widget;

namespace Google.Android.Material.Tabs
{
    public partial class TabLayoutMediator : Java.Lang.Object
    {
        public interface ITabConfigurationStrategy
        {
            void OnConfigureTab(TabLayout.Tab tab, int position);
        }

        readonly TabLayout tabLayout;
        readonly ViewPager2 viewPager;
        readonly ITabConfigurationStrategy strategy;

        public TabLayoutMediator(TabLayout tabLayout, ViewPager2 viewPager, ITabConfigurationStrategy strategy)
        {
            this.tabLayout = tabLayout;
            this.viewPager = viewPager;
            this.strategy = strategy;
        }

        public void Attach()
        {
            for (int i = 0; i < viewPager.Adapter.ItemCount; i++)
            {
                var tab = tabLayout.NewTab();
                strategy.OnConfigureTab(tab, i);
                tabLayout.AddTab(tab);
            }
            tabLayout.TabSelected += (s, e) => viewPager.CurrentItem = e.Tab.Position;
            viewPager.RegisterOnPageChangeCallback(new PageSelected(tabLayout));
            tabLayout.SelectTab(tabLayout.GetTabAt(viewPager.CurrentItem));
        }

        class PageSelected : ViewPager2.OnPageChangeCallback
        {
            readonly TabLayout tabLayout;

            public PageSelected(TabLayout tabLayout) { this.tabLayout = tabLayout; }

            public override void OnPageSelected(int position) => tabLayout.SelectTab(tabLayout.GetTabAt(position));
        }
    }
}
