// Stand-in for Android.Views.IMenu of Mono.Android: an options menu the app fills.
namespace Android.Views
{
    public interface IMenu
    {
        void Clear();

        IMenuItem Add(int groupId, int itemId, int order, string title);
    }
}
