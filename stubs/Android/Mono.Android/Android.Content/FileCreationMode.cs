// Stand-in for Android.Content.FileCreationMode of Mono.Android.
namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }
}
