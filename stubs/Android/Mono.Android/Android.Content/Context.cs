// Stand-in for Android.Content.Context of Mono.Android.
namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
    }
}
