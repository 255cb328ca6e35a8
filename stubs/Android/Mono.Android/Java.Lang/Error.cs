// Stand-in for Java.Lang.Error of Mono.Android: a serious Java failure.
namespace Java.Lang
{
    public class Error : Throwable
    {
    }
}
