using System;
using System.Collections.Generic;

using Microsoft.Win32;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace DalleLix
{
	#region Get COMM Port Number

    
    /// <summary>
	/// Summary description for GetPortNumber.
	/// </summary>
	public class GetUSBPortNumber
	{
		/// <summary>
		/// Construtor for the class
		/// </summary>
		public GetUSBPortNumber()
		{	
		}

		#region Panel Friendly port Names
		//US1A Panel Friendly port names
		string[] US1APanelFriendlyPortNames = { "US1A Application" };

		//US1B Panel Friendly port names
		string[] US1BPanelFriendlyPortNames = { "USB,RPS to Ixdalin ST-IN CP", "USB, RPS to Ixdalin ST-IN CP", "US1B Bootloader" };

		#endregion

		#region GetCOMMPort Update

		private USBPanelType m_panelType;
		public USBPanelType PanelType
		{
			get { return m_panelType; }
			set { m_panelType = value; }
		}
        /// <summary>
        /// Method to get the US1B/US1A COMM port number
        /// Call this method to get the US1B/US1A COMM port number 
        /// </summary>
        /// <returns>US1B COMM Port Number  or US1A COMM port number based on the component instance 
        /// created and locating USB,RPS to Ixdalin ST-IN CP or US1A Application port in the system</returns>
        public int GetCOMMPort()
		{
			return GetCOMMPort(m_panelType);
		}

        /// <summary>
        /// Method to get the US1B/US1A COMM port number
        /// Call this method to get the US1B/US1A COMM port number 
        /// </summary>
        /// <param name="panelType">Panel type US1A/US1B</param>
        /// <returns>US1B COMM Port Number  or US1A COMM port number based on the panel type provided
        /// by locating USB,RPS to Ixdalin ST-IN CP or US1A Application port in the system</returns>
		public int GetCOMMPort(USBPanelType panelType)
		{
			// Stays -1 when no present port matches. panelType must be US1A or US1B; otherwise
			// friendlyPortNames stays null and the loop throws once any port is found.
			int commPort = -1; 
		   //	Key = "COM10" value = "USB,RPS to Ixdalin ST-IN CP"		Key = "COM20" value = "N/A (ST-NA Bus Adapter)"
			Dictionary<string,string> comPortsMap = BuildPortNameHash(SerialPort.GetPortNames());
			string[] friendlyPortNames = null;
            if (panelType == USBPanelType.US1B)
            {
                friendlyPortNames = US1BPanelFriendlyPortNames;
            }
            else if (panelType == USBPanelType.US1A)
            {
                friendlyPortNames = US1APanelFriendlyPortNames;
            }
            foreach (KeyValuePair<string,string> entry in comPortsMap)
			{
				foreach (string friendlyPortName in friendlyPortNames)
				{
					// Case-sensitive substring match. The break leaves only the inner loop, so if
					// several ports match, the last one enumerated wins.
					if (entry.Value.IndexOf(friendlyPortName) != -1) 
					{

						// "COM10" gives 10. If no digits parse, TryParse sets commPort to 0.
						int.TryParse(Regex.Match(entry.Key,"[0-9]+").Value,out commPort);
						break;
					}
				}
			}			
			return commPort;
		}
		

		/// <summary>
		/// Maps each present port name to its friendly name, found by walking the USB enumeration
		/// tree.
		/// </summary>
		private Dictionary<string,string> BuildPortNameHash(string[] portsToMap)
		{
			Dictionary<string,string> find = new Dictionary<string, string>();
			MineRegistryForPortName(@"SYSTEM\CurrentControlSet\Enum\USB",find ,portsToMap );
			return find;
		}


				
		
		private void MineRegistryForPortName(string startKeyPath 
			, Dictionary<string,string > targetMap
			, string[] portsToMap)
		{			 
			// Stops descending once every present port has an entry.
			if (targetMap.Count >= portsToMap.Length) 
				return;

			using (RegistryKey currentUserKey = Registry.LocalMachine)
			{				
				try 
				{
					using (RegistryKey keyPath = currentUserKey.OpenSubKey(startKeyPath))
					{ //determine the names of all the sub keys of this key
						string[] namesOfSubKeys = keyPath.GetSubKeyNames();
						
						// A key with a subkey named like "Device Parameters" is treated as a
						// device instance; arrayContains matches by substring, not equality.
						if (arrayContains(namesOfSubKeys, "Device Parameters") && startKeyPath != @"SYSTEM\CurrentControlSet\Enum")
						{
							//look for the portname key
							object portName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + startKeyPath + @"\Device Parameters", "PortName", null);
							if (portName != null )
							{   //we've located an entry for the device parameters for a com port
                                if (arrayContains(portsToMap, portName.ToString()))
                                {
                                    //get the friendly port name
                                    object friendlyPortName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + startKeyPath, "FriendlyName", null);
                                    string friendlyName = "N/A";
                                    if (friendlyPortName != null)
                                        friendlyName = friendlyPortName.ToString();

                                    // "US1A Application" on COM5 becomes "US1A Application
                                    // (COM5)". A name that already contains the port is kept
                                    // unchanged.
                                    if (!friendlyName.Contains(portName.ToString()))
                                        friendlyName = string.Format("{0} ({1})", friendlyName, portName);

                                    targetMap[portName.ToString()] = friendlyName;
                                }
                                else
                                    return;
							}
						}
						else
						{ //we need to "recursively" look for child keys
							// Recurses into every child key. Keys that can't be opened or read,
							// including a null OpenSubKey result, are reported on the console and
							// skipped.
							foreach (string newKeyName in namesOfSubKeys)
							{
								MineRegistryForPortName(startKeyPath + "\\" + newKeyName, targetMap, portsToMap);
							}
						}
					}
				}
				catch (System.Exception)
				{
					Console.WriteLine("Error accessing key '{0}'.. Skipping..", startKeyPath);
				}				
			}
		
		}
		

	/// <summary>
	/// True when any element contains stringToFind as a substring, so "COM1" matches "COM10".
	/// </summary>
	private bool arrayContains(string[] arrStrings, string stringToFind)
	{
		bool foundString = false;
		foreach (string aString in arrStrings)
		{
			if (aString.IndexOf(stringToFind) != -1) {foundString = true;break;}
		}
		return foundString;
	}

		#endregion


	}
	#endregion
}
