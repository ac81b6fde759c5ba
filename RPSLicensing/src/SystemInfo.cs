using Microsoft.Win32;
using BRATEZA.GlobalSettings;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace RPSLicensing
{
    /// <summary>
    /// Reads the edition once, at construction. Every MakeSysInfo call runs echoid.exe again to get
    /// the fingerprint.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// RPS usinged product main is 0 and product lite is 1.
        /// </summary>
        private string RPSMain;


        /// <summary>
        /// Product family for RPS main
        /// </summary>
        private const string ProductFamilyMain = "RPS";

        /// <summary>
        /// Product family for RPS lite
        /// </summary>
        private const string ProductFamilyLite = "RPS-Lite";

        /// <summary>
        /// Gets fingerprint
        /// </summary>
        private string FingerPrint { get; set; }

        /// <summary>
        /// Gets RPS product version
        /// </summary>
        private string ProductVersion { get; set; }


        /// <summary>
        /// Path of Sentinel EMS echoid.
        /// </summary>
        private const string EchoIDPath = "BRATEZA\\Bin\\echoid.exe";

        /// <summary>
        /// Path of Sentinel EMS .dat file
        /// </summary>
        private const string EchoIDDatPath = "BRATEZA\\Bin\\echoid.dat";

        /// <summary>
        /// Locking Code text prefix.
        /// </summary>
        private const string LOCKING_CODE_TEXT = "Locking Code 1";


        /// <summary>
        /// Initializes a new instance of <see cref="SystemInfo"/> class.
        /// </summary>
        public SystemInfo()
        {
            try
            {
                // Call read registry function for getting registry values
                ReadRegistry();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get software installation details
        /// </summary>
        /// <returns>Installation details format</returns>
        public string MakeSysInfo()
        {
            try
            {
                // Check if RPSMain is 0 if it is 0 then product family is RPS else it is RPS-Lite
                string productFamily = this.RPSMain.Equals("0") ? ProductFamilyMain : ProductFamilyLite;

                // This starts an external process on each call, so callers should cache the JSON
                // rather than call repeatedly.
                FingerPrint = this.GenerateFingerPrint();

                // If fingerprint is empty throw ArgumentNullException
                if (string.IsNullOrEmpty(FingerPrint))
                {
                    throw new ArgumentNullException("FingerPrint version is null");
                }

                // Read RPS product verion
                string version = this.GetRPSProductVersion();
                // Split version with . delimeter
                string[] productVersion = version.Split('.');

                // Major and minor go into the JSON unquoted, so they must be numeric for the
                // output to parse. Patch is always 0.
                string major = string.Empty;
                string minor = string.Empty;
                // Set patch to 0
                string patch = "0";
                string build = string.Empty;

                // If productVersion length is not 0 populate major,minor and build values to variables.
                if (productVersion.Length != 0)
                {
                    // The version needs at least three dot-separated parts. Parts after the third
                    // are ignored.
                    major = productVersion[0];
                    minor = productVersion[1];
                    // Convert.ToInt32 drops leading zeros: "12.3.0045" gives Major 12, Minor 3,
                    // Patch 0, Build 45. A non-numeric third part throws FormatException.
                    build = Convert.ToInt32(productVersion[2]).ToString();
                }
                else
                {
                    // Throw ArgumentNullException if length os 0
                    throw new ArgumentNullException("Version split failed");
                }


                // Format system info to a well formated json 
                return "{\"ProductVersion\": {" +
                                            String.Format("\"Major\": {0}," , major) +
                                            String.Format("\"Minor\": {0},", minor) +
                                            String.Format("\"Patch\": {0},", patch) +
                                            String.Format("\"Build\": {0}", build) +
                                         "}," +
                                         String.Format("\"Fingerprint\": \"{0}\"," , FingerPrint) +
                                         String.Format("\"ProductFamily\": \"{0}\"}}" , productFamily);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// To Read values from Registry
        /// </summary>
        private void ReadRegistry()
        {
            try
            {
                RegistryKey key;
                // Registry.LocalMachine uses the registry view of the running process, so 32- and
                // 64-bit builds may read different keys.
                key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup");

                if (key != null)
                {
                    // A missing RPSType value reads as "0" (main). Any other value is treated as
                    // Lite. If the Setup key itself is missing, RPSMain stays null and the later
                    // Equals calls throw.
                    this.RPSMain = Convert.ToString(key.GetValue("RPSType", "0"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generate fingerprint 
        /// </summary>
        /// <returns></returns>
        private string GenerateFingerPrint()
        {
            try
            {
                // Get product folder location
                string folderValue = CGlobalSettings.GetFolderValue(FolderType.ProductFolder);
                // Path of echoid.exe
                string echoIDDat = Path.Combine(folderValue, EchoIDPath);
                // Path of echoid.dat
                string echoIDPath = Path.Combine(folderValue, EchoIDDatPath);

                // If echoid.exe is not found throw FileNotFoundException
                if (!File.Exists(echoIDDat))
                {
                    throw new FileNotFoundException(string.Format("File not found: {0}", echoIDDat));
                }

                // If echoid.dat is not found throw FileNotFoundException
                if (!File.Exists(echoIDPath))
                {
                    throw new FileNotFoundException(string.Format("{0} file not found", echoIDPath));
                }

                // Gwt Locking code fromm echoid.exe
                string syskey = SystemInfo.GetLockingCode(echoIDDat);

                // If license locking code is empty throw ArgumentException
                if (string.IsNullOrEmpty(syskey))
                {
                    throw new ArgumentException("Locking code cannot be null or empty.", "licenseLockingCode");
                }

                // Extract fingerprint from locking code using regex and retutn it
                string fingerprint = this.ExtractLicenseFingerprint(syskey);

                return fingerprint;

            }
            catch (FileNotFoundException fnf)
            {
                throw fnf;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get locking code from EchoID.exe using Process
        /// </summary>
        /// <param name="echoIDPath">echoid.exe file path</param>
        /// <returns>Locking Code</returns>
        private static string GetLockingCode(string echoIDPath)
        {
            try
            {
                ProcessStartInfo procInfo = new ProcessStartInfo();
                procInfo.CreateNoWindow = true;
                // echoid.exe file directory location
                procInfo.WorkingDirectory = Path.GetDirectoryName(echoIDPath);
                // echoid.exe file path
                procInfo.FileName = echoIDPath;
                procInfo.RedirectStandardOutput = true;
                procInfo.UseShellExecute = false;
                // Start the process and read the lines of its standard output
                using (Process p = Process.Start(procInfo))
                {
                    // This waits at most one second, but the loop below still reads until the
                    // process closes its output.
                    p.WaitForExit(1000);
                    while (!p.StandardOutput.EndOfStream)
                    {
                        // Remove Any unwanted characters and compare if code starts with LOCKING_CODE_TEXT return the value
                        string line = p.StandardOutput.ReadLine().Trim('\t');
                        if (line.StartsWith(LOCKING_CODE_TEXT, StringComparison.OrdinalIgnoreCase))
                        {
                            return line;
                        }
                    }
                }

                // retutn empty values if no lock code found in the loop above;
                return string.Empty;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extract fingerprint from locking code
        /// </summary>
        /// <param name="lockingCode">Locking code</param>
        /// <returns>Fingerprint</returns>
        private string ExtractLicenseFingerprint(string lockingCode)
        {
            // The pattern needs whitespace before ": 2004-". Group 1 is the rest of the line,
            // trimmed: "Locking Code 1   : 2004-AB12 CD34" gives "AB12 CD34". No match returns "",
            // which MakeSysInfo rejects.
            try
            {
                // If locking code is not empty
                if (!string.IsNullOrEmpty(lockingCode))
                {
                    // Regex to extract the fingerprint 
                    string syskeyPattern = string.Format("(?i){0}\\s+: 2004-(.*)", LOCKING_CODE_TEXT);
                    // Try a Regex match with locking code
                    Match matched = Regex.Match(lockingCode, syskeyPattern);
                    if (matched.Success)
                    {
                        // Return group 1 value(fingerprint)
                        return matched.Groups[1].Value.Trim();
                    }
                }
                // return empty value if no fingerprint found
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To get RPS product version
        /// </summary>
        /// <returns>RPS version</returns>
        private string GetRPSProductVersion()
        {
            try
            {
                // The value stored for RPSProductsFolder is used as the dotted version string that
                // MakeSysInfo splits.
                return CGlobalSettings.GetFolderValue(FolderType.RPSProductsFolder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
