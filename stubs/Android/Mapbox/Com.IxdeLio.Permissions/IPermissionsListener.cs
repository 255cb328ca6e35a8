// Stand-in for PermissionsListener of the map SDK's permissions manager: told whether the location permission was granted.
using System.Collections.Generic;

namespace Com.IxdeLio.Permissions
{
    public interface IPermissionsListener
    {
        void OnExplanationNeeded(IList<string> permissionsToExplain);

        void OnPermissionResult(bool granted);
    }
}
