// Stand-in for Android.Views.MenuInflater of Mono.Android: handed to OnCreateOptionsMenu; the app inflates no menu file.
namespace Android.Views
{
    public class MenuInflater : Java.Lang.Object
    {
    }
}
