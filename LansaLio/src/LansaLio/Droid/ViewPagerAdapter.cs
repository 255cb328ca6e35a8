using System.Collections.Generic;
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Adapter;
using LansaLio.Shared;

namespace LansaLio.Droid
{
    /// <summary>
    /// Pages of the tabs: one PageFragment for each row of the navigation page, in row order.
    /// </summary>
    public class ViewPagerAdapter : FragmentStateAdapter
    {
        public List<PageSectionRow> Rows { get; }

        public ViewPagerAdapter(FragmentActivity activity, List<PageSectionRow> rows) : base(activity)
        {
            Rows = rows;
        }

        public override int ItemCount => Rows.Count;

        public override Fragment CreateFragment(int position)
        {
            return new PageFragment(Rows[position].Page, true, Rows[position].Icon);
        }
    }
}
