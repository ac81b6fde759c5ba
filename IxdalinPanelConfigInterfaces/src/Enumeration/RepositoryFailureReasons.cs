namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// Unknown must stay first: as value 0, it is the default Reason of RepositoryException.
    /// </summary>
    public enum RepositoryFailureReasons
    {
        /// <summary>
        /// The Reason for a failure was unknown
        /// </summary>
        Unknown,

        /// <summary>
        /// The generator tried to save a new configuration with a name it already used
        /// </summary>
        DuplicateConfigurationName,

        /// <summary>
        /// A given entity was not found, i.e. a configuration
        /// </summary>
        EntityNotFound,

        /// <summary>
        /// The given Passcode of one or more users exists already in the configuration
        /// </summary>
        DuplicateUserPasscode,

        /// <summary>
        /// The given rfid number of one or more users exists already in the configuration
        /// </summary>
        DuplicateRfid,

        /// <summary>
        /// Add new reasons at the end to keep existing values stable.
        /// </summary>
        ExternalSystemUpdateFailure,

        // The names the repository throws and the assistant checks.
        PanelNotFound = EntityNotFound,
        DuplicatePanelName = DuplicateConfigurationName,
        NameConflict = DuplicateConfigurationName,
        UsersConflict = DuplicateUserPasscode,
        DuplicatePoint = DuplicateRfid,
        RfidConflict = DuplicateRfid
    }
}
