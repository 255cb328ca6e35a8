// Stand-in for AndroidX.Fragment.App.FragmentActivity of Xamarin.AndroidX.Fragment: an activity with a FragmentManager whose pending transactions run when it starts and whose fragments start again, pause, resume and end with it and add to its options menu; back pops its back stack first.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class FragmentActivity : Activity
    {
        FragmentManager fragmentManager;

        public FragmentManager SupportFragmentManager => fragmentManager ??= new FragmentManager(this);

        bool stopped;

        // Its fragments start again with the activity when it comes back after another screen covered it.
        protected override void OnStart()
        {
            base.OnStart();
            if (stopped)
            {
                stopped = false;
                SupportFragmentManager.Added.ToList().ForEach(f => f.OnStart());
            }
            SupportFragmentManager.ExecutePending();
        }

        protected override void OnStop()
        {
            stopped = true;
            base.OnStop();
        }

        protected override void OnResume()
        {
            base.OnResume();
            foreach (var f in SupportFragmentManager.Added.Where(f => !f.Resumed).ToList())
            {
                f.Resumed = true;
                f.OnResume();
            }
        }

        protected override void OnPause()
        {
            foreach (var f in SupportFragmentManager.Added.Where(f => f.Resumed).ToList())
            {
                f.Resumed = false;
                f.OnPause();
            }
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.Added.ForEach(f => f.OnDestroy());
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            if (SupportFragmentManager.BackStackEntryCount > 0) SupportFragmentManager.Pop(SupportFragmentManager.BackStackEntryCount - 1);
            else base.OnBackPressed();
        }

        /// <summary>The options menu the action bar shows: the activity's items, then those of its shown fragments that have a menu.</summary>
        public OptionsMenu OptionsMenu()
        {
            var menu = new OptionsMenu();
            OnCreateOptionsMenu(menu);
            MenuFragments().ForEach(f => f.OnCreateOptionsMenu(menu, new MenuInflater()));
            return menu;
        }

        /// <summary>A tap on a menu item: the activity handles it first, else its fragments.</summary>
        public bool SelectOptionsItem(IMenuItem item) => OnOptionsItemSelected(item) || MenuFragments().Any(f => f.OnOptionsItemSelected(item));

        List<Fragment> MenuFragments() => SupportFragmentManager.Added.Where(f => f.HasOptionsMenu && Shown(f.View)).ToList();

        static bool Shown(View view) => view != null && view.Visibility == ViewStates.Visible && (view.Parent == null || Shown(view.Parent));

        // A result for a request a fragment started goes to that fragment.
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            int index = (requestCode >> 16) - 1;
            if (index >= 0 && index < SupportFragmentManager.Requesters.Count)
                SupportFragmentManager.Requesters[index].OnActivityResult(requestCode & 0xffff, (int)resultCode, data);
            else base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
