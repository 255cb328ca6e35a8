// Stand-in for Java.Nio.ByteBuffer of Mono.Android: here so the app's `using Java.Nio;` finds its namespace.
namespace Java.Nio
{
    public abstract class ByteBuffer : Java.Lang.Object
    {
    }
}
