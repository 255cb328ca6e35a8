// Stand-in for Java.Security.GeneralSecurityException of Mono.Android: here so the app's `using Java.Security;` finds its namespace.
namespace Java.Security
{
    public class GeneralSecurityException : Java.Lang.Exception
    {
    }
}
