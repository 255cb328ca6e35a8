/*
 * Device platforms for push requests; with no EnumMember values, names stand as written.
 */
namespace Lansalio.App
{
    public enum PushRequestPlatform
    {
        IOS,
        ANDROID,
    }
}
