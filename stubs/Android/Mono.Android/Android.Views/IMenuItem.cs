// Stand-in for Android.Views.IMenuItem of Mono.Android: one item of an options menu.
namespace Android.Views
{
    public interface IMenuItem
    {
        int ItemId { get; }

        IMenuItem SetShowAsAction(ShowAsAction actionEnum);

        IMenuItem SetIcon(int iconRes);
    }
}
