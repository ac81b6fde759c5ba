namespace RpsConfigurationServices.Enumerations
{
    /// <summary>
    /// Whether the cloud portal knows a cloud id. Found means the account may use it.
    /// </summary>
    public enum DeviceState
    {
        Found = 0,
        ECM_AccessAllowed = Found,
        NotFound = 1,
        Error = 2,
        ECM_NoConnection = 3
    }

    public enum ConnectionTypes
    {
        Tcp = 0
    }
}
