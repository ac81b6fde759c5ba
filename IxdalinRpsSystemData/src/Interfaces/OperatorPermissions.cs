using System;

namespace Ixdalin.RpsSystemData.Interfaces
{
    /// <summary>
    /// The current operator's edit rights on the system settings, one flag per settings page.
    /// </summary>
    [Flags]
    public enum OperatorPermissions
    {
        NoAccess = 0,
        DealerInfo = 1,
        CallBack = 2,
        Proxy = 4,
        Cloud = 8,
        VPN = 16,
        Cellular = 32,
        AnyAccess = DealerInfo | CallBack | Proxy | Cloud | VPN | Cellular,
        OperatorPermissionGlobalSettings = DealerInfo,
        OperatorPermissionCallback = CallBack,
        OperatorPermissionWebProxy = Proxy,
        OperatorPermissionCloudService = Cloud,
        OperatorPermissionVpn = VPN,
        OperatorPermissionProvisioning = Cellular
    }
}
