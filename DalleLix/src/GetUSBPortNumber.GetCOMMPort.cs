    using Microsoft.Win32;

    namespace DalleLix
    {
        using System;
        using System.Collections.Generic;
        using System.IO.Ports;
        using System.Text.RegularExpressions;        

        /// <summary>
        /// Read COMM port after plug and play event.
        /// </summary>
        public class GetUSBPortNumber
        {
            string[] US1APanelFriendlyPortNames = { "US1A Application" };

            string[] US1BPanelFriendlyPortNames = { "USB,RPS to Ixdalin ST-IN CP", "USB, RPS to Ixdalin ST-IN CP", "US1B Bootloader" };

            USBPanelType m_panelType;

            public USBPanelType PanelType { get { return m_panelType; } set { m_panelType = value; } }
    
            /// <summary>
            /// Gets the COMM port of the 1A or 1B connected via loop-back cable
            /// </summary>
            /// <returns></returns>
            public int GetCOMMPort()
            {
                return GetCOMMPort(m_panelType);
            }

            /// <summary>
            /// Gets the COMM port of the 1A or 1B connected via loop-back cable
            /// </summary>
            /// <param name="panelType"></param>
            /// <returns>COMM port number</returns>
            public int GetCOMMPort(USBPanelType panelType)
            {
                // Stays -1 when no matching port is found or the panel type is neither US1A nor
                // US1B.
                int COMportNumber = -1;
                Dictionary<string, string> portNameMap = BuildPortNameHash(SerialPort.GetPortNames());

                string[] friendlyPortNamesOfInterest = null;
                if (panelType == USBPanelType.US1A)
                {
                    friendlyPortNamesOfInterest = US1APanelFriendlyPortNames;
                }
                else if (panelType == USBPanelType.US1B)
                {
                    friendlyPortNamesOfInterest = US1BPanelFriendlyPortNames;
                }

                foreach (KeyValuePair<string, string> kvPair in portNameMap)
                {
                    // A null list here throws, so only US1A and US1B are supported panel types.
                    foreach (string friendlyPortName in friendlyPortNamesOfInterest)
                    {
                        // Substring match against the friendly name, so "US1B Bootloader (COM7)"
                        // matches "US1B Bootloader".
                        if (kvPair.Value.IndexOf(friendlyPortName) != -1)
                        {
                            // Takes the first run of digits in the port name, e.g. "COM12" gives
                            // 12; a later matching port overwrites an earlier one because break
                            // only leaves the inner loop.
                            int.TryParse(Regex.Match(kvPair.Key, @"[0-9]+").Value, out COMportNumber);
                            break;
                        }
                    }
                }
                return COMportNumber;
            }

            /// <summary>
            /// Maps a port name to a 'friendly' port name for only the ports in the 'portsToMap' list
            /// </summary>
            /// <param name="portsToMap"></param>
            /// <returns></returns>
            Dictionary<string, string> BuildPortNameHash(string[] portsToMap)
            {
                Dictionary<string, string> returnMap = new Dictionary<string, string>();
                // Only USB-enumerated devices are searched, so ports from other buses never appear
                // in the map.
                MineRegistryForPortName(@"SYSTEM\CurrentControlSet\Enum\USB", returnMap, portsToMap);
                return returnMap;
            }


            /// <summary>
            /// Recursively traverses a given key path and searches for the PortName and corresponding friendly name registry entries
            /// </summary>
            /// <param name="startKeyPath">Registry Key path to start the traversal with</param>
            /// <param name="targetMap">Map to add all the port name to friendly name entries</param>
            /// <param name="portsToMap">Ensures that only the port name to friendly name entries specified in this array get added to the target map</param>
            void MineRegistryForPortName(string startKeyPath, Dictionary<string, string> targetMap, string[] portsToMap)
            {
                // Stops descending once every requested port has an entry, keeping the registry
                // walk short.
                if (targetMap.Count >= portsToMap.Length)
                    return;

                // Disposing Registry.LocalMachine here happens on every recursive call.
                using (RegistryKey pKey = Registry.LocalMachine)
                {
                    try
                    {
                        using ( RegistryKey rk = pKey.OpenSubKey(startKeyPath))
                        {
                            // A missing key makes rk null, and the resulting exception is caught
                            // below so the branch is skipped.
                            string[] subKeyNames = rk.GetSubKeyNames();
                            // A key with a "Device Parameters" child is treated as a device
                            // instance and is not descended further.
                            if (arrayContains(subKeyNames, "Device Parameters") && startKeyPath != @"SYSTEM\CurrentControlSet\Enum")
                            {
                                Object portNameObj = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + startKeyPath + @"\Device Parameters", "PortName", null);
                                // Devices whose PortName is absent or not among the live ports are
                                // dropped.
                                if (portNameObj == null || !arrayContains(portsToMap, portNameObj.ToString()))
                                    return;

                                Object friendlyName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + startKeyPath, "FriendlyName", null);
                                string portDescription = "N/A";
                                if (friendlyName != null)
                                    portDescription = friendlyName.ToString();

                                // Appends the port when the friendly name lacks it, e.g. "N/A"
                                // with COM3 becomes "N/A (COM3)".
                                if (!portDescription.Contains(portNameObj.ToString()))
                                {
                                    portDescription = string.Format("{0} ({1})", portDescription, portNameObj);
                                }

                                // Indexer assignment so a duplicate PortName overwrites rather
                                // than throws.
                                targetMap[portNameObj.ToString()] = portDescription;
                            }
                            else
                            {
                                foreach (string subKeyName in subKeyNames)
                                {
                                    MineRegistryForPortName(startKeyPath + @"\" + subKeyName, targetMap, portsToMap);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Unreadable keys, often from access rights, are skipped so one failure
                        // does not stop the search.
                        Console.WriteLine("Error accessing key '{0}'.. Skipping..", startKeyPath);
                    }
                }
            }

            /// <summary>
            /// Checks if the string reference passed is available in the string array
            /// </summary>
            /// <param name="arrStrings">String array containing the strings to be cross-checked</param>
            /// <param name="stringToFind">String value to be found in the string array</param>
            /// <returns>True if stringToFind present in arrStrings or False if stringToFind not present in arrStrings</returns>
            bool arrayContains(string[] arrStrings, string stringToFind)
            {
                bool returnValue = false;
                foreach (string str in arrStrings)
                {
                    // Substring test, not equality: "COM1" is found inside "COM10", and an empty
                    // search string matches any entry.
                    if (str.IndexOf(stringToFind) != -1)
                    {
                        returnValue = true;
                        break;
                    }
                }
                return returnValue;
            }
        }
    }
