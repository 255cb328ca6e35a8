// Stand-in for AndroidX.DrawerLayout.Widget.DrawerLayout of Xamarin.AndroidX.DrawerLayout: a view group that keeps which drawers are open and tells its listeners.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
    public partial class DrawerLayout : ViewGroup
    {
        public interface IDrawerListener
        {
            void OnDrawerOpened(View drawerView);
            void OnDrawerClosed(View drawerView);
        }

        readonly HashSet<View> open = new HashSet<View>();
        readonly List<IDrawerListener> listeners = new List<IDrawerListener>();

        public DrawerLayout(Context context) : base(context) { }

        public void SetDrawerShadow(int resId, int gravity) { }
        public void AddDrawerListener(IDrawerListener listener) => listeners.Add(listener);
        public bool IsDrawerOpen(View drawerView) => open.Contains(drawerView);

        /// <summary>
        /// Opening and closing take effect at once and tell the listeners straight away, where the
        /// library slides the drawer and tells them when the slide ends.
        /// </summary>
        public void OpenDrawer(View drawerView)
        {
            if (open.Add(drawerView)) listeners.ForEach(l => l.OnDrawerOpened(drawerView));
        }

        public void CloseDrawer(View drawerView)
        {
            if (open.Remove(drawerView)) listeners.ForEach(l => l.OnDrawerClosed(drawerView));
        }
    }
}
