// Stand-in for Android.Content.IDialogInterfaceOnDismissListener of Mono.Android.
namespace Android.Content
{
    public interface IDialogInterfaceOnDismissListener
    {
        void OnDismiss(IDialogInterface dialog);
    }
}
