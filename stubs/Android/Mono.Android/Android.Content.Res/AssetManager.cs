// Stand-in for Android.Content.Res.AssetManager of Mono.Android: the app's Assets folder.
namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
    }
}
