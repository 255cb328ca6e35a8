/*
 * Kinds of push request, with no EnumMember values, so names stand.
 */
namespace Lansalio.App
{
    public enum PushRequestType
    {
        REGISTER,
        UNREGISTER,
        ACKNOWLEDGE
    }
}
