using Microsoft.Win32;

namespace CommonPanel.Helpers
{
    //! Retrive the installation directory for the working directory path for assets
    //! and target output path for created / modified panel files.
    public static class RPSPath
    {
        ///////////////////
        //  Static Fns.
        ///////////////////
        //! Return the path for the RPS installation directory used for panel config etc.
        //! This function uses the Registry key approach as that required by Specification requirement: STCG0173.
        //! @return : the installation directory or specified working directory path
        public static string GetInstallPath()
        {
            // Check Registry and if not use default install path.
            string path = PathFromRegistry();

            // If the assets directory test / path does not exist then..
            if (string.IsNullOrWhiteSpace(path))
            {
                // Used when neither registry location holds a non-blank path.
                path = @"C:\RPS";
            }

            return path;
        }


        ////////////////////////////////
        //  Private - Helper Functions
        ////////////////////////////////

        // Return the path from the registry or string.Empty().
        private static string PathFromRegistry()
        {
            // Stays empty when neither key or value exists, which GetInstallPath treats as not
            // found.
            string path = string.Empty;

            // Attempt to retrieve from 64 bit registry key path and value.
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup\\");

            if (key != null)
            {
                var val = key.GetValue("RPSPath");
                if (val != null)
                {
                    // The value is turned into text whatever its registry type.
                    path = val.ToString();
                }
            }

            // If 32 bit registry is used in the Windows OS then check for correct path if not found earlier
            if (string.IsNullOrWhiteSpace(path))
            {
                // Second lookup under WOW6432Node, the registry branch where 32-bit installs keep
                // their settings on 64-bit Windows.
                key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Ixdalin\\RPS\\Setup\\");
                if (key != null)
                {
                    var val = key.GetValue("RPSPath");
                    if (val != null)
                    {
                        path = val.ToString();
                    }
                }
            }

            return path;
        }
    }
}
