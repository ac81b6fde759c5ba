using System.Management;

/// <summary>
/// Descrpition : Process Connection
/// Class       : Process Connection
/// </summary>
class ProcessConnection
{
    //----------------------------------------------------------------
    /// <summary>
    /// Descrpition : Process connection options
    /// Function    : ProcessConnectionOptions
    /// Results     : Connection options
    /// </summary>
    /// <returns> Connection options </returns>
    //----------------------------------------------------------------
    public static ConnectionOptions ProcessConnectionOptions()
    {
        ConnectionOptions options = new ConnectionOptions
        {
            //Impersonation lvl for getting the rights to connect to a remote computer
            Impersonation = ImpersonationLevel.Impersonate,
            //Authentication level for this connection
            Authentication = AuthenticationLevel.Default,
            //Enable Privileges
            EnablePrivileges = true,
        };
        return options;
    }

    //----------------------------------------------------------------
    /// <summary>
    /// Descrpition : Process WMI scope & options
    /// Function    : ConnectionScope
    /// Inputs      : machineName, options & path
    /// Results     : Returns ManagementScope
    /// Notes       : Scope
    /// </summary>
    /// <param name="machineName">Machine Name</param>
    /// <param name="options">ConnectionOptions</param>
    /// <param name="path">Path of WMI</param>
    /// <returns>Management scope</returns>
    //----------------------------------------------------------------
    public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
    {
        // The path is the UNC prefix plus path, so path must begin with a backslash. For example,
        // machine PC1 and path \root\cimv2 give \\PC1\root\cimv2.
        ManagementScope connectionScope = new ManagementScope
        {
            Path = new ManagementPath(@"\\" + machineName + path),
            Options = options,
        };
        // Connect throws when the machine cannot be reached or access is denied, so callers get
        // either a connected scope or an exception.
        connectionScope.Connect();
        return connectionScope;
    }
}
