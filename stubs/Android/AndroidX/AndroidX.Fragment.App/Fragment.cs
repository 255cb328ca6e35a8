// Stand-in for AndroidX.Fragment.App.Fragment of Xamarin.AndroidX.Fragment: a screen part whose lifecycle its FragmentManager runs.
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        internal FragmentManager Manager;
        internal int ContainerId;
        internal bool Created, Resumed;

        public FragmentActivity Activity { get; internal set; }
        public Bundle Arguments { get; set; }
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public bool RetainInstance { get; set; }
        public bool HasOptionsMenu { get; set; }
        /// <summary>
        /// Null here when the fragment is not attached, where the library throws.
        /// </summary>
        public Resources Resources => Activity?.Resources;

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnDestroy() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        // As AndroidX does: the fragment's index rides in the upper 16 bits, so FragmentActivity hands the result back here.
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            Manager.Requesters.Add(this);
            Activity.StartActivityForResult(intent, (Manager.Requesters.Count << 16) | (requestCode & 0xffff));
        }
    }
}
