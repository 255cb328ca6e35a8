// Stand-in for Google.Android.Material.Tabs.TabLayout of Xamarin.Google.Android.Material: holds its tabs (a view each, showing the text or the custom view) and which one is selected.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Tabs
{
    public partial class TabLayout : ViewGroup
    {
        readonly List<Tab> tabs = new List<Tab>();

        public TabLayout(Context context) : base(context) { }

        public int TabCount => tabs.Count;
        public int SelectedTabPosition { get; private set; } = -1;
        public event EventHandler<TabSelectedEventArgs> TabSelected;

        public Tab NewTab() => new Tab(this);

        // As on Android, the first tab added is selected.
        public void AddTab(Tab tab)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            AddView(tab.View);
            if (tabs.Count == 1) SelectTab(tab);
        }

        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

        public void SelectTab(Tab tab)
        {
            // Reselecting the current tab raises no event here, and a null tab is ignored;
            // Material raises TabReselected, and a null tab clears the selection.
            if (tab == null || tab.Position == SelectedTabPosition) return;
            SelectedTabPosition = tab.Position;
            // Only TabSelected is raised here; Material also raises TabUnselected for the tab that
            // was left.
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
        }

        public partial class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;
            readonly TextView label;

            internal Tab(TabLayout parent)
            {
                this.parent = parent;
                View = new LinearLayout(parent.Context);
                label = new TextView(parent.Context);
                View.AddView(label);
                View.Click += (s, e) => Select();
            }

            internal LinearLayout View { get; }
            public int Position { get; internal set; } = -1;
            public string Text => label.Text;
            public global::Android.Views.View CustomView { get; private set; }
            public bool IsSelected => parent.SelectedTabPosition == Position;

            public Tab SetText(string text)
            {
                label.Text = text;
                return this;
            }

            public Tab SetCustomView(global::Android.Views.View view)
            {
                View.RemoveAllViews();
                View.AddView(CustomView = view);
                return this;
            }

            public void Select() => parent.SelectTab(this);
        }

        public partial class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab) { Tab = tab; }

            public Tab Tab { get; }
        }
    }
}
