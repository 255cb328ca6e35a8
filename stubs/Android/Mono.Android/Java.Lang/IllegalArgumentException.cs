// Stand-in for Java.Lang.IllegalArgumentException of Mono.Android.
namespace Java.Lang
{
    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException(string message) : base(message) { }
    }
}
