// Stand-in for Android.App.Service of Mono.Android: a context without a screen.
namespace Android.App
{
    public partial class Service : Android.Content.Context
    {
    }
}
