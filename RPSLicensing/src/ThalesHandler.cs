using Microsoft.Win32;
using CLogFileManager = DalleLix.LogFileManagerUOC;
using System;
using System.Threading.Tasks;
using System.Xml;
using com.sntl.licensing;

namespace RPSLicensing
{
    /// <summary>
    /// Thales licensing handling class
    /// </summary>
    public class ThalesHandler:IThalesHandler
    {
        /// <summary>
        /// To access activation methods use _appContext
        /// </summary>
        private ApplicationContext _appContext;

        /// <summary>
        /// Attributes for _appContext object
        /// </summary>
        private com.sntl.licensing.Attribute _attrAppContext;

        /// <summary>
        /// RPS uses product main is 0 and product lite is 1.
        /// </summary>
        private string RPSMain;

        /// <summary>
        /// To represent Thales return code for success
        /// </summary>
        private const long SUCCESS = 0L;

        /// <summary>
        /// To represent Thales return code for failure
        /// </summary>
        private const long FAILURE = 1L;

        /// <summary>
        /// Thales status code for grace mode
        /// </summary>
        private const int GRACE_MODE = 210010;

        /// <summary>
        /// Initializes a new instance of <see cref="ThalesHandler"/> class.
        /// </summary>
        public ThalesHandler()
        {
            try
            {
                // Get RPS Usage Registry
                this.ReadRegistry();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ThalesHandler"/> class.
        /// </summary>
        /// <param name="sHostName">is the NETWORK CONTACT SERVER</param>
        public ThalesHandler(string sHostName)
        {
            // Builds a context for the given contact server. A null context is only logged. The
            // first ValidateLicenseAsync call disposes it, so a later call must create a new one.
            try
            {
                // Get RPS Usage Registry
                this.ReadRegistry();
                // Create appcontext with appcontext_contact_server attribute
                _appContext = LoadAppContextWithAttributes(sHostName);
                if (_appContext == null)
                {
                    CLogFileManager.GetInstance().WriteLog("ThalesHandler", "ThalesHandler2", "Unable to create AppContext");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get values from registry
        /// </summary>
        private void ReadRegistry()
        {
            try
            {
                RegistryKey key;

                // Get RPSType from RPS setup registry key
                key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup");

                if (key != null)
                {
                    // Same rule as SystemInfo: RPSType "0" means main, anything else means Lite,
                    // and a missing key leaves RPSMain null.
                    this.RPSMain = Convert.ToString(key.GetValue("RPSType", "0"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To create application context with attributes added
        /// </summary>
        /// <param name="sHostName">Network contact server name/LOCALHOST</param>
        /// <returns>Application context</returns>
        private ApplicationContext LoadAppContextWithAttributes(string sHostName)
        {
            try
            {
                // Each call replaces the field. DeleteAppContext disposes only the latest
                // attribute object.
                _attrAppContext = new com.sntl.licensing.Attribute();
                _attrAppContext.set(LicensingConstants.ATTR_APPCONTEXT_CONTACT_SERVER, sHostName);
                return new ApplicationContext(_attrAppContext);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clean up Thales Resources. Should be called after any transaction and before thread termination. 
        /// Should be called at end of every transaction.
        /// </summary>
        private void DeleteAppContext()
        {
            // Disposes the attributes, then the context, then runs the API cleanup. Every public
            // licensing path reaches this through a finally block.
            try
            {
                // Free the memory allocated for attribute objects
                if (_attrAppContext != null)
                {
                    _attrAppContext.Dispose();
                }
                // Free the memory allocated for application context
                if (_appContext != null)
                {
                    _appContext.Dispose();
                }
                // Activation thales API cleanup
                LicensingAPI.cleanup();
            }
            catch (Exception ex)
            {
                // Logs instead of throwing, because an exception thrown inside a finally block
                // would replace the one already in flight.
                CLogFileManager.GetInstance().WriteExceptionLog(ex, "ThalesHandler", "DeleteAppContext");
            }
        }

        /// <summary>
        /// To create application context without any attributes added
        /// </summary>
        /// <returns>Application Context Object</returns>
        private ApplicationContext LoadAppContext()
        {
            try
            {
                // Has no contact-server attribute, unlike the LOCALHOST context, so this is the
                // second, network attempt.
                return new ApplicationContext();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To redeem license silently(By installation) return true if redeemed else return false
        /// </summary>
        /// <param name="license">License file</param>
        /// <returns>Redeemed True/False</returns>
        public async Task<Tuple<bool, string>> RedeemLicenseAsync(string license)
        {

            // There is no await here, so this runs synchronously and exceptions surface through
            // the returned task. The context is created before the argument check, and the finally
            // block releases it on every path, including the early returns.
            try
            {
                bool isLicenseInstalled = false;
                _appContext = LoadAppContextWithAttributes("LOCALHOST");
                string errorMessage = string.Empty;
                if (string.IsNullOrWhiteSpace(license))
                {
                    throw new ArgumentNullException("license", "License can not be blank");
                }

                //check if the incoming license is compatible with this RPS version
                if (this.RPSMain.Equals("0") && !license.Contains(ThalesLicenseFeatures.RPSMain))
                {
                    // These whole-text checks work because neither feature name contains the
                    // other: "RPS_Connect" is not a substring of "RPS-Lite_Connect".
                    return new Tuple<bool, string>(false, "Activation file could be for RPS-Lite or does not contain a valid license");
                }
                if (!this.RPSMain.Equals("0") && !license.Contains(ThalesLicenseFeatures.RPSLite))
                {
                    return new Tuple<bool, string>(false, "Activation file could be for RPS Main or does not contain a valid license");
                }

                // With CRLF input, each line keeps its trailing '\r' and is passed to install as
                // it is.
                string[] licenseLines = license.Split('\n');

                for (int i = 0; i < licenseLines.Length; i++)
                {
                    string licenseLine = licenseLines[i];

                    // Blank and '#' lines are skipped. If the feature name appears only in a '#'
                    // line, the result is false with an empty message.
                    if (string.IsNullOrEmpty(licenseLine) || licenseLine.StartsWith("\n") || licenseLine.StartsWith("#"))
                    {
                        continue;
                    }

                    if (this.RPSMain.Equals("0"))
                    {
                        if (!licenseLine.Contains(ThalesLicenseFeatures.RPSMain))
                        {
                            continue;
                        }
                        // Only the first line naming this edition's feature is installed. An
                        // install error propagates after cleanup.
                        _appContext.install(licenseLine, null);
                        isLicenseInstalled = true;
                        break;
                    }
                    else
                    {
                        if (!licenseLine.Contains(ThalesLicenseFeatures.RPSLite))
                        {
                            continue;
                        }
                        _appContext.install(licenseLine, null);
                        isLicenseInstalled = true;
                        break;
                    }
                }

                // errorMessage is always empty here. Only the early returns carry text.
                return new Tuple<bool, string>(isLicenseInstalled, errorMessage);
            }
            catch (OutOfMemoryException ome)
            {
                throw ome;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Clean up Thales Handler. Should be called after any transaction and before thread termination. 
                this.DeleteAppContext();
            }

        }

        /// <summary>
        /// Gets license status
        /// </summary>
        /// <returns>license status</returns>
        public long ValidateLicense()
        {
            try
            {
                CLogFileManager.GetInstance().WriteLog("ThalesHandler", "ValidateLicense", "Checking for software license.");
                // Returns 0 for success and 1 for failure. The local server is tried first, then
                // the network.
                long retVal = FAILURE;

                // First try local License
                try
                {
                    CLogFileManager.GetInstance().WriteLog("ThalesHandler", "ValidateLicense", "Checking for standalone license.");
                    // Each attempt needs a new context, because ValidateLicenseAsync disposes it
                    // and calls API cleanup in its finally block.
                    _appContext = LoadAppContextWithAttributes("LOCALHOST");
                    // Runs on the thread pool and blocks until the result is ready.
                    retVal = Task.Run(() => this.ValidateLicenseAsync()).GetAwaiter().GetResult();

                }
                catch
                {
                    CLogFileManager.GetInstance().WriteLog("Thales Handler", "ValidateLicense", "Failed to validate the standalone license.");
                }

                // Next try network license
                if (retVal == FAILURE)
                {
                    CLogFileManager.GetInstance().WriteLog("ThalesHandler", "ValidateLicense", "Checking for network license.");
                    // Reached only when the local check returned FAILURE or threw.
                    _appContext = LoadAppContext();
                    retVal = Task.Run(() => this.ValidateLicenseAsync()).GetAwaiter().GetResult();
                }

                return retVal;
            }
            catch (Exception ex)
            {
                CLogFileManager.GetInstance().WriteExceptionLog(ex, "ThalesHandler", "ValidateLicense");
                return FAILURE;
            }
        }

        /// <summary>
        /// Check the license using ValidateLicenseAsync() Method
        /// </summary>
        /// <returns>0 or 1</returns>
        public Task<long> ValidateLicenseAsync()
        {
            try
            {
                int retVal = 0;
                try
                {
                    string featureInfo = this.GetFeatureInfo();
                    if (featureInfo != null)
                    {
                        // Set feature Name to query 
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(featureInfo);
                        // Expects sentinelInfo/feature/featureName in the reply. If it is missing,
                        // InvalidOperationException is logged and turned into FAILURE below.
                        string featureName = xd["sentinelInfo"]?["feature"]?["featureName"]?.InnerText;
                        if (string.IsNullOrEmpty(featureName))
                        {
                            throw new InvalidOperationException("Unable to extract /sentinalInfo/feature/featureName");
                        }
                        // Needs an exact, case-sensitive match with the feature name for the
                        // installed edition. Any other name ends as FAILURE.
                        if (this.RPSMain.Equals("0") && featureName.Equals(ThalesLicenseFeatures.RPSMain))
                        {
                            return Task.FromResult(SUCCESS);
                        }
                        else if (!this.RPSMain.Equals("0") && featureName.Equals(ThalesLicenseFeatures.RPSLite))
                        {
                            return Task.FromResult(SUCCESS);
                        }
                    }
                    else
                    {
                        throw new ArgumentNullException("featureInfo");
                    }

                }
                catch (InvalidOperationException ioe)
                {
                    CLogFileManager.GetInstance().WriteExceptionLog(ioe, "ThalesHandler", "ValidateLicense");
                    throw ioe;
                }
                catch (LicensingException le)
                {
                    Tuple<int, string> parsedException = ParseThalesException(le.Message);
                    retVal = parsedException.Item1;
                    // Grace mode is the only licensing status that is not rethrown. It falls
                    // through to FAILURE without being logged.
                    if (retVal != GRACE_MODE)
                    {
                        throw le;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return Task.FromResult(FAILURE);
            }
            catch (Exception ex)
            {
                CLogFileManager.GetInstance().WriteExceptionLog(ex, "ThalesHandler", "ValidateLicense");
                return Task.FromResult(FAILURE);
            }
            finally
            {
                // Runs on every return, so this instance has no usable context afterwards.
                this.DeleteAppContext();
            }
        }

        /// <summary>
        /// To parse message and return StatusCode and StatusMessage
        /// </summary>
        /// <param name="message">Thales Exception</param>
        /// <returns>Tuple status code and status message</returns>
        private Tuple<int, string> ParseThalesException(string message)
        {
            try
            {
                int statusCode = 0;
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(message);

                // statusCode stays 0 when the element is missing or not an integer. Non-XML input
                // also gives 0, with the parser message as the text.
                int.TryParse(xd["sentinelInfo"]?["status"]?["statusCode"]?.InnerText, out statusCode);
                string statusMessage = xd["sentinelInfo"]?["status"]?["statusMessage"]?.InnerText;
                return Tuple.Create(statusCode, statusMessage);
            }
            catch (Exception ex)
            {
                return Tuple.Create(0, ex.Message);
            }
        }

        /// <summary>
        /// Get feature infomation using Thales API
        /// </summary>
        /// <returns>Feature Info</returns>
        public string GetFeatureInfo()
        {
            try
            {
                string featurInfoString = null;
                // Requires a live _appContext that the caller has set up, because each validation
                // disposes it.
                if (this.RPSMain.Equals("0"))
                {
                    featurInfoString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><sentinelScope><feature index=\"0\">" + String.Format("<name>{0}</name>", ThalesLicenseFeatures.RPSMain) + "<version></version></feature></sentinelScope>";
                }
                else
                {
                    featurInfoString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><sentinelScope><feature index=\"0\">" + String.Format("<name>{0}</name>", ThalesLicenseFeatures.RPSLite) + "<version></version></feature></sentinelScope>";
                }

                // Queries the single feature at index 0 for the installed edition. A licensing
                // failure arrives as a LicensingException with an XML message.
                return _appContext.getInfo(featurInfoString, LicensingConstants.SNTL_QUERY_FEATURE_INFO_VERSION("1.0"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
