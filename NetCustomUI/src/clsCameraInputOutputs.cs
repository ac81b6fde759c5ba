/*
 * Opens the camera inputs/outputs form and builds the camera's Settings.html address from a host,
 * a port and a protocol flag.
 */
using System;

namespace Net_CustomUI
{
	public class clsCameraInputOutputs
	{
        /// <summary>
        /// The caller's arrays are passed by ref to the form, and the form's boolean result is
        /// returned unchanged.
        /// </summary>
        public bool Display(ref string[] cameraInputs, ref string[] cameraOutputs, string sUrl)
		{
			frmCameraInputOutputs frmInputOutputs = new frmCameraInputOutputs();
            return frmInputOutputs.DisplayCameraInputOutputs(ref cameraInputs, ref cameraOutputs, sUrl);
        }

        public string GetCameraURL(string ipAddress, string port, string protocol)
		{
            string sUrl = string.Empty;
			try
			{
                // With a dot present, the port goes before the first '/' after that dot, so
                // "a.b/c" with port "80" becomes "a.b:80/c". Without such a slash, the port is
                // appended to the end.
                if (ipAddress.Contains("."))
                {
                    string cameraIPAddress = string.Empty;
                    int iIndex = ipAddress.IndexOf('.');
                    iIndex = ipAddress.IndexOf('/', iIndex + 1);
                    if (iIndex > 0)
                        cameraIPAddress = ipAddress.Insert(iIndex, ":" + port);
                    else
                        cameraIPAddress = ipAddress + ":" + port;

                    // Only the string "1" selects https; any other value, null included, gives
                    // http.
                    if (protocol == "1")
                    {
                        sUrl = "https://" + cameraIPAddress + "/Settings.html";
                    }
                    else
                    {
                        sUrl = "http://" + cameraIPAddress + "/Settings.html";
                    }
                }
                else
                {
                    // Without a dot, ":port" is simply appended to the whole string.
                    if (protocol == "1")
                    {
                        sUrl = "https://" + ipAddress + ":" + port + "/Settings.html";
                    }
                    else
                    {
                        sUrl = "http://" + ipAddress + ":" + port + "/Settings.html";
                    }
                }
			}
			catch (Exception)
			{
			    
			}
            // Any exception, such as a null ipAddress, leaves sUrl empty, and that empty string is
            // returned.
            return sUrl;
        }

	}
}
