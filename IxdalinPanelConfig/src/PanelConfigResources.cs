using System.Globalization;
using System.Resources;

namespace Ixdalin.PanelConfig
{
    /// <summary>
    /// The validation messages of PanelConfigResources.resx.
    /// </summary>
    public static class PanelConfigResources
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("Ixdalin.PanelConfig.PanelConfigResources", typeof(PanelConfigResources).Assembly));

        public static CultureInfo Culture { get; set; }

        public static string PanelNameRequired => ResourceManager.GetString("PanelNameRequired", Culture);

        public static string InvalidAccountNumber => ResourceManager.GetString("InvalidAccountNumber", Culture);

        public static string InvalidExitDelay => ResourceManager.GetString("InvalidExitDelay", Culture);

        public static string DoorNameRequired => ResourceManager.GetString("DoorNameRequired", Culture);

        public static string InvalidDoorNumber => ResourceManager.GetString("InvalidDoorNumber", Culture);

        public static string InvalidDoorSource => ResourceManager.GetString("InvalidDoorSource", Culture);

        public static string InvalidPortRange => ResourceManager.GetString("InvalidPortRange", Culture);

        public static string EthernetTimeoutInvalid => ResourceManager.GetString("EthernetTimeoutInvalid", Culture);

        public static string InvalidOutputNumber => ResourceManager.GetString("InvalidOutputNumber", Culture);

        public static string InvalidPointSource => ResourceManager.GetString("InvalidPointSource", Culture);

        public static string RadionRfidMustBeValid => ResourceManager.GetString("RadionRfidMustBeValid", Culture);

        public static string BackupAndPrimaryDestinationsSame => ResourceManager.GetString("BackupAndPrimaryDestinationsSame", Culture);

        public static string MixedDestinations => ResourceManager.GetString("MixedDestinations", Culture);

        public static string InvalidPasscode => ResourceManager.GetString("InvalidPasscode", Culture);
    }
}
