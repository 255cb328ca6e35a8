// Stand-in for the options menu Android builds behind IMenu (its internal MenuBuilder and MenuItemImpl): the items an activity and its fragments add, as the action bar shows them.
using System.Collections.Generic;

namespace Android.Views
{
    public class OptionsMenu : Java.Lang.Object, IMenu
    {
        public List<Item> Items { get; } = new List<Item>();

        public void Clear() => Items.Clear();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new Item(itemId, title);
            Items.Add(item);
            return item;
        }

        public class Item : Java.Lang.Object, IMenuItem
        {
            internal Item(int itemId, string title)
            {
                ItemId = itemId;
                Title = title;
            }

            public int ItemId { get; }

            public string Title { get; }

            // Where and with which icon the action bar draws the item is the renderer's.
            public IMenuItem SetShowAsAction(ShowAsAction actionEnum) => this;

            public IMenuItem SetIcon(int iconRes) => this;
        }
    }
}
