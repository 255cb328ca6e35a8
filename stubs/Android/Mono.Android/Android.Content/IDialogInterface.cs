// Stand-in for Android.Content.IDialogInterface of Mono.Android.
namespace Android.Content
{
    public interface IDialogInterface
    {
        void Dismiss();
    }
}
