using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BRATEZA.GlobalSettings
{
    /// <summary>
    /// An INI file: "[Section]" lines, then "Key=Value" lines. A bare file name lies in the
    /// Windows folder, as the Windows profile functions place it (the working folder where there
    /// is none).
    /// </summary>
    public class CIni
    {
        protected readonly string m_sPath;

        public CIni(string sPath)
        {
            m_sPath = Path.IsPathRooted(sPath) || sPath.IndexOfAny(new[] { '\\', '/' }) >= 0
                ? sPath
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), sPath);
        }

        /// <summary>The value of Key in Section (names compared ignoring case), or "".</summary>
        public string IniReadValue(string sSection, string sKey)
        {
            if (!File.Exists(m_sPath))
                return "";
            bool bInSection = false;
            foreach (string sRaw in File.ReadAllLines(m_sPath, Encoding.Default))
            {
                string sLine = sRaw.Trim();
                if (sLine.StartsWith("["))
                    bInSection = IsSection(sLine, sSection);
                else if (bInSection && KeyOf(sLine, sKey))
                    return sLine.Substring(sLine.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        /// <summary>Sets Key in Section, adding the key or the section where missing.</summary>
        protected void WriteValue(string sSection, string sKey, string sValue)
        {
            var lines = new List<string>(File.Exists(m_sPath) ? File.ReadAllLines(m_sPath, Encoding.Default) : new string[0]);
            int iSection = lines.FindIndex(l => IsSection(l.Trim(), sSection));
            if (iSection < 0)
            {
                lines.Add("[" + sSection + "]");
                lines.Add(sKey + "=" + sValue);
            }
            else
            {
                int i = iSection + 1;
                while (i < lines.Count && !lines[i].Trim().StartsWith("[") && !KeyOf(lines[i].Trim(), sKey))
                    i++;
                if (i < lines.Count && !lines[i].Trim().StartsWith("["))
                    lines[i] = sKey + "=" + sValue;
                else
                {
                    // after the last non-empty line of the section
                    while (i > iSection + 1 && lines[i - 1].Trim().Length == 0)
                        i--;
                    lines.Insert(i, sKey + "=" + sValue);
                }
            }
            File.WriteAllLines(m_sPath, lines.ToArray(), Encoding.Default);
        }

        private static bool IsSection(string sLine, string sSection)
        {
            return sLine.StartsWith("[") && string.Equals(sLine.Trim('[', ']').Trim(), sSection, StringComparison.OrdinalIgnoreCase);
        }

        private static bool KeyOf(string sLine, string sKey)
        {
            int iEquals = sLine.IndexOf('=');
            return iEquals > 0 && string.Equals(sLine.Substring(0, iEquals).Trim(), sKey, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// A dial-up/VPN phone book (.pbk): one section per entry, in INI form.
    /// </summary>
    public class PhoneBookFile : CIni
    {
        public PhoneBookFile(string sPath) : base(sPath)
        {
        }

        public void PhoneBookWriteValue(string sEntry, string sKey, string sValue)
        {
            WriteValue(sEntry, sKey, sValue);
        }
    }
}
