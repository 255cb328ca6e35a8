// Stand-in for Android.Views.InputMethods.InputMethodManager of Mono.Android: the "input_method" service; there is no on-screen keyboard to show or hide.
namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { }

        public bool ShowSoftInput(View view, ShowFlags flags) => false;

        public bool HideSoftInputFromWindow(Java.Lang.Object windowToken, HideSoftInputFlags flags) => false;
    }
}
