// Stand-in for AndroidX.Fragment.App.FragmentActivity of Xamarin.AndroidX.Fragment: an activity with a FragmentManager whose pending transactions run when it starts and whose fragments pause, resume and end with it; back pops its back stack first.
using System.Linq;
using Android.App;
using Android.Content;

namespace AndroidX.Fragment.App
{
    public partial class FragmentActivity : Activity
    {
        FragmentManager fragmentManager;

        public FragmentManager SupportFragmentManager => fragmentManager ??= new FragmentManager(this);

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.ExecutePending();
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
