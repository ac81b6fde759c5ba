/*
 * Builds WMI connection options and opens a management scope on a named machine. Callers pass the
 * options from the first method into the second, which connects before it returns.
 */
using System.Management;
namespace BasePanel.Connectors.USB
{
    class ProcessConnection
    {
        public static ConnectionOptions ProcessConnectionOptions()
        {
            ConnectionOptions options = new ConnectionOptions();

            options.Impersonation = ImpersonationLevel.Impersonate;
            options.Authentication = AuthenticationLevel.Default;
            options.EnablePrivileges = true;

            return options;
        }

        public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
        {
            ManagementScope connectScope = new ManagementScope();

            // The machine name is joined to path with no separator, so path must begin with a
            // backslash. For example, "." and "\root\cimv2" give "\\.\root\cimv2".
            connectScope.Path = new ManagementPath(@"\\" + machineName + path);
            connectScope.Options = options;

            connectScope.Connect();

            return connectScope;
        }
    }
}
