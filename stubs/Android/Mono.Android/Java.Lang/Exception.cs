// Stand-in for Java.Lang.Exception of Mono.Android.
namespace Java.Lang
{
    public partial class Exception : Throwable
    {
        public Exception() { }

        public Exception(string message) : base(message) { }
    }
}
