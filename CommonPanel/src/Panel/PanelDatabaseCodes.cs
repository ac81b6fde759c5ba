namespace CommonPanel.Panel
{
    /// <summary>
    /// Codes of the Panel table columns EncryptionType, UnattendedStatus and ConnectionType that a
    /// new panel row is given.
    /// </summary>
    internal enum ENCRYPTION_TYPE : short { NONE = 0, RC4 = 1 }

    internal enum UNATTENDED_STATUS : short { NOT_SET = 0 }

    internal enum PANEL_CONNECTION_TYPE { IpPrimary = 0 }
}
