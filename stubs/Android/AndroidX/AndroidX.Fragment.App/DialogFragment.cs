// Stand-in for AndroidX.Fragment.App.DialogFragment of Xamarin.AndroidX.Fragment: a fragment that shows the dialog it creates, and leaves when that dialog is dismissed.
using Android.App;
using Android.Content;
using Android.OS;

namespace AndroidX.Fragment.App
{
    public partial class DialogFragment : Fragment, IDialogInterfaceOnDismissListener
    {
        int backStackId = -1;

        public Dialog Dialog { get; private set; }

        /// <summary>
        /// This stub gives null, so no dialog shows unless a subclass makes one; the library's
        /// version returns a plain dialog.
        /// </summary>
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => null;

        public int Show(FragmentTransaction transaction, string tag)
        {
            transaction.Add(0, this, tag);
            return backStackId = transaction.Commit();
        }

        public override void OnStart()
        {
            base.OnStart();
            Dialog ??= OnCreateDialog(null);
            if (Dialog == null) return;
            Dialog.SetOnDismissListener(this);
            Dialog.Show();
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (backStackId >= 0) Manager?.Pop(backStackId);
            else Manager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
            backStackId = -1;
        }
    }
}
