// Stand-in for PermissionsListener of the map SDK's permissions manager: told whether the location permission was granted.
namespace Com.IxdeLio.Permissions
{
    public interface IPermissionsListener
    {
        void OnPermissionResult(bool granted);
    }
}
