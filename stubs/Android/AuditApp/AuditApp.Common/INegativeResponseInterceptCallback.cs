// Stand-in for INegativeResponseInterceptCallback of AuditApp.Common: told when the user answers a rating question negatively; false lets the library go on with its own dialog.
namespace AuditApp.Common
{
    public interface INegativeResponseInterceptCallback
    {
        bool OnNegativeUserResponse();
    }
}
