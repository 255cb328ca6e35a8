// Stand-in for Android.Content.ClipData of Mono.Android: the items (Uris) a picker returned.
using System.Collections.Generic;

namespace Android.Content
{
    public class ClipData : Java.Lang.Object
    {
        public List<Item> Items { get; } = new List<Item>();

        public int ItemCount => Items.Count;

        public Item GetItemAt(int index) => Items[index];

        public class Item : Java.Lang.Object
        {
            public Item(Android.Net.Uri uri)
            {
                Uri = uri;
            }

            public Android.Net.Uri Uri { get; }
        }
    }
}
