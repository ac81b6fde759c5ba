using System.IO;

using System.Management;

namespace BasePanel.Connectors.USB
{
	/// <summary>
	/// Helpers for opening a WMI scope with impersonation, used to look up serial devices.
	/// </summary>
	internal class ProcessConnection
	{
		/// <summary>
		/// To get the remote process information seted up by the application
		/// </summary>
		/// <returns></returns>
		public static ConnectionOptions ProcessConnectionOptions()
		{
			ConnectionOptions options = new ConnectionOptions();

			// Impersonation with privileges enabled lets the query run under the caller's
			// identity.
			options.Impersonation = ImpersonationLevel.Impersonate;
			options.Authentication = AuthenticationLevel.Default;
			options.EnablePrivileges = true;
			return options;
		}

		/// <summary>
		/// Create remote connection based on the ConnectionOptions
		/// </summary>
		/// <param name="machineName">Machine name is set for compatibility reason, nerver reset</param>
		/// <param name="options"></param>
		/// <param name="path">Path for search the driver(COMx), for example: "\\root\\CIMV2"</param>
		/// <returns></returns>
		public static ManagementScope ConnectionScope(string machineName,
												   ConnectionOptions options, string path)
		{
			ManagementScope connectScope = new ManagementScope();
			// The path is joined as is. For example machine "." and "\\root\\CIMV2" give
			// "\\.\root\CIMV2".
			connectScope.Path = new ManagementPath(@"\\" + machineName + path);
			connectScope.Options = options;
			// Connects now, so scope errors surface here and not at the first query.
			connectScope.Connect();
			return connectScope;
		}
	}
}
