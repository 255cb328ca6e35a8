// Stand-in for Java.Lang.OutOfMemoryError of Mono.Android.
namespace Java.Lang
{
    public class OutOfMemoryError : Error
    {
    }
}
