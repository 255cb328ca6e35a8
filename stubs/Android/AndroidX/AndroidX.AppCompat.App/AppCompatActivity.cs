// Stand-in for AndroidX.AppCompat.App.AppCompatActivity of Xamarin.AndroidX.AppCompat: a FragmentActivity whose action bar is the toolbar it is given.
using AndroidX.AppCompat.Widget;

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);

        // Window features shape the decor the renderer draws; there is none here.
        public bool SupportRequestWindowFeature(int featureId) => true;
    }
}
