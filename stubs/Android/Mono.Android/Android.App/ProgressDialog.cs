// Stand-in for Android.App.ProgressDialog of Mono.Android: an alert dialog that shows progress.
using Android.Content;

namespace Android.App
{
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }
    }
}
