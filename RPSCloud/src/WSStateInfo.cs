/*
 * Holds the web service and proxy settings that CloudRestfulService hands to its client, plus an
 * exposed IP and port. LoadWSParameters takes values as given, ReadPanelCellularDetails reads them
 * from the server database and decrypts passwords with CCrypt, and the setters change single
 * values. ReadSettingsFromINI and WriteSettingsIntoINI work on [section] headers and key=value
 * lines in the file at INIFilePath, which must be set before either can find or write anything.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using BRATEZA.Encryption;
using BRATEZA.GlobalSettings;

namespace RPSCloud
{
  /// <summary>
  /// WS_info - information about webservices, cloud related.
  /// Encapsulating Set/Get methods for properties.
  /// </summary>
  public class WSStateInfo
  {
    private string m_webServiceURL = string.Empty;
    private string m_webServiceUser = string.Empty;
    private string m_webServicePassword = string.Empty;
    /// <summary>
    /// Backs both WSDealerID and WSPartnerID, so setting one changes the other.
    /// </summary>
    private string m_webServicePartnerID = string.Empty;

    private string m_proxyURL = string.Empty;
    private string m_proxyPort = string.Empty;
    private string m_proxyUser = string.Empty;
    private string m_proxyPassword = string.Empty;
    private string m_proxyDomain = string.Empty;
    private string m_globalIP = string.Empty;
    private string m_globalPort = string.Empty;
    /// <summary>
    /// While this is empty, File.Exists is false, so reads find nothing and WriteSettingsIntoINI
    /// fails in File.WriteAllLines with an ArgumentException.
    /// </summary>
    private string m_iniFilePath = string.Empty;

    private bool m_useProxy = false;
    private bool m_useDefaultCredentials = false;

    private bool _loadedParameters = false;

    /// default constructor
    public WSStateInfo()
    {
    }


    #region Properties

    public string WebServiceURL
    {
      get { return m_webServiceURL; }
      set { m_webServiceURL = value; }
    }

    public string WSUser
    {
      get { return m_webServiceUser; }
      set { m_webServiceUser = value; }
    }

    public string WSPassword
    {
      get { return m_webServicePassword; }
      set { m_webServicePassword = value; }
    }

    public string WSDealerID
    {
      get { return m_webServicePartnerID; }
      set { m_webServicePartnerID = value; }
    }

    /// <summary>
    /// The cellular service's name for the partner (dealer) ID.
    /// </summary>
    public string WSPartnerID
    {
      get { return m_webServicePartnerID; }
      set { m_webServicePartnerID = value; }
    }

    /// <summary>
    /// Path of WSCredentials.ini, read by ReadSettingsFromINI and written by WriteSettingsIntoINI.
    /// </summary>
    public string INIFilePath
    {
      get { return m_iniFilePath; }
      set { m_iniFilePath = value; }
    }

    /// proxy information
    public bool UseProxy
    {
      get { return m_useProxy; }
      set { m_useProxy = value; }
    }

    /// proxy information
    public string ProxyURL
    {
      get { return m_proxyURL; }
      set { m_proxyURL = value; }
    }

    /// proxy information
    public string ProxyPort
    {
      get { return m_proxyPort; }
      set { m_proxyPort = value; }
    }

    public bool UseDefaultCredentials
    {
      get { return m_useDefaultCredentials; }
      set { m_useDefaultCredentials = value; }
    }

    /// proxy information
    public string ProxyUser
    {
      get { return m_proxyUser; }
      set { m_proxyUser = value; }
    }

    /// proxy information
    public string ProxyPassword
    {
      get { return m_proxyPassword; }
      set { m_proxyPassword = value; }
    }

    /// proxy information
    public string ProxyDomain
    {
      get { return m_proxyDomain; }
      set { m_proxyDomain = value; }
    }

    public string GlobalIP
    {
      get { return m_globalIP; }
      set { m_globalIP = value; }
    }

    public string GlobalPort
    {
      get { return m_globalPort; }
      set 
      {
        m_globalPort = value;
      }
    }

    #endregion

    /// <summary>
    /// Copies the eleven values as given, with no null checks, so passwords are stored as passed
    /// (ReadPanelCellularDetails decrypts them instead). GlobalIP, GlobalPort and INIFilePath are
    /// left alone.
    /// </summary>
    public void LoadWSParameters(string webServiceURL, string webServiceUser, string webServicePassword, string webServicePartnerID,
                               bool useProxy, string proxyURL, string proxyPort, bool useDefaultCredentials, string proxyUser, string proxyPassword, string proxyDomain)
    {
      m_webServiceURL = webServiceURL;
      m_webServiceUser = webServiceUser;
      m_webServicePassword = webServicePassword;
      m_webServicePartnerID = webServicePartnerID;

      m_useProxy = useProxy;
      m_proxyURL = proxyURL;
      m_proxyPort = proxyPort;
      m_useDefaultCredentials = useDefaultCredentials;
      m_proxyUser = proxyUser;
      m_proxyPassword = proxyPassword;
      m_proxyDomain = proxyDomain;

      _loadedParameters = true;
    }
  
    private const string GLOBAL_EXPOSED_ADDRESS = "Global Exposed Address";
    // Row of the cellular portal in WebServices and OperatorWSCredentials.WebServiceType.
    private const int CELLULAR_SERVICE_TYPE = 1;

    /// <summary>
    /// Reads the exposed (callback) address from the INI file; its values are stored encrypted.
    /// A missing file or key leaves the value as it was.
    /// </summary>
    public void ReadSettingsFromINI()
    {
      // The two keys are handled separately, so a missing one keeps its old value; only non-empty
      // values are decrypted.
      CCrypt crypt = new CCrypt();
      string value = ReadINIValue(GLOBAL_EXPOSED_ADDRESS, "Global_IP");
      if (!string.IsNullOrEmpty(value))
        m_globalIP = crypt.DecryptString(value);
      value = ReadINIValue(GLOBAL_EXPOSED_ADDRESS, "Global_Port");
      if (!string.IsNullOrEmpty(value))
        m_globalPort = crypt.DecryptString(value);
    }

    /// <summary>
    /// Sets key=value in the given section of the INI file, adding the section, key or file when
    /// missing. The value is written as given.
    /// </summary>
    public void WriteSettingsIntoINI(string section, string key, string value)
    {
      // Reads the whole file and rewrites it in full; a missing file starts as an empty list and
      // is created on write.
      List<string> lines = File.Exists(m_iniFilePath) ? new List<string>(File.ReadAllLines(m_iniFilePath)) : new List<string>();
      // Only the first header matching the section is edited, trimmed and compared
      // case-insensitively.
      int sectionLine = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
      if (sectionLine < 0)
      {
        lines.Add("[" + section + "]");
        // A missing section is appended at the end; the loop below then finds no lines, and the
        // key is appended right after the new header.
        sectionLine = lines.Count - 1;
      }
      // insertAt moves to just past the section's last non-blank line, so a new key lands before
      // the blank lines above the next header. Example: for "[A]", "x=1", "", "[B]" and key y,
      // insertAt becomes 2, giving "[A]", "x=1", "y=v", "", "[B]".
      int insertAt = sectionLine + 1;
      // The section ends at the next line whose text, after leading spaces, starts with "[".
      for (int i = sectionLine + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
      {
        if (lines[i].Trim().Length > 0)
          insertAt = i + 1;
        int eq = lines[i].IndexOf('=');
        // eq > 0 skips lines that start with "=". A matching line is replaced in full, taking the
        // caller's key spelling and dropping spaces around "=".
        if (eq > 0 && lines[i].Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
        {
          lines[i] = key + "=" + value;
          File.WriteAllLines(m_iniFilePath, lines);
          return;
        }
      }
      lines.Insert(insertAt, key + "=" + value);
      File.WriteAllLines(m_iniFilePath, lines);
    }

    /// <summary>
    /// Returns the trimmed text after the first "=" of the first matching line, or null when the
    /// file, section or key is missing. Lines before the first header never match, and a repeated
    /// section header turns matching back on, so a key in a later copy of the section is found too.
    /// </summary>
    private string ReadINIValue(string section, string key)
    {
      if (!File.Exists(m_iniFilePath))
        return null;
      bool inSection = false;
      foreach (string line in File.ReadAllLines(m_iniFilePath))
      {
        string trimmed = line.Trim();
        // Any line starting with "[" ends the current section, even if it is not a well-formed
        // header.
        if (trimmed.StartsWith("["))
          inSection = trimmed.Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
        else if (inSection && trimmed.IndexOf('=') > 0 && trimmed.Substring(0, trimmed.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
          return trimmed.Substring(trimmed.IndexOf('=') + 1).Trim();
      }
      return null;
    }

    /// <summary>
    /// Loads the cellular portal's URL, this operator's credentials for it (password stored
    /// encrypted) and the proxy settings with this operator's proxy credentials from the database.
    /// </summary>
    public void ReadPanelCellularDetails(string operatorGUID)
    {
      // Both queries share one open connection; each reader is disposed before the next command
      // runs, since a SqlConnection without multiple active result sets allows only one open
      // reader.
      CCrypt crypt = new CCrypt();
      using (SqlConnection connection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
      {
        connection.Open();
        // The LEFT JOIN keeps the service row when the operator has no credentials, so the URL is
        // still loaded while user, password and dealer ID become empty. Only the first row is
        // read.
        SqlCommand command = new SqlCommand("SELECT ws.URL, c.WSUserName, c.WSPassword, c.WSDealerdID FROM WebServices ws "
          + "LEFT JOIN OperatorWSCredentials c ON c.WebServiceType = ws.ID AND c.OperatorGUID = @OperatorGUID WHERE ws.ID = @ServiceType", connection);
        // A null operatorGUID is sent as an empty string.
        command.Parameters.AddWithValue("@OperatorGUID", operatorGUID ?? string.Empty);
        command.Parameters.AddWithValue("@ServiceType", CELLULAR_SERVICE_TYPE);
        using (SqlDataReader reader = command.ExecuteReader())
        {
          // With no row, the fields keep their previous values.
          if (reader.Read())
          {
            m_webServiceURL = reader.IsDBNull(0) ? string.Empty : reader.GetString(0);
            m_webServiceUser = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
            // An empty stored password stays empty and is not passed to DecryptString.
            m_webServicePassword = reader.IsDBNull(2) || reader.GetString(2).Length == 0 ? string.Empty : crypt.DecryptString(reader.GetString(2));
            m_webServicePartnerID = reader.IsDBNull(3) ? string.Empty : reader.GetString(3);
          }
        }

        // Proxy has no filter and only the first row is read. The credential columns come from the
        // join on the operator's GUID alone; when that operator has none they are DBNull, giving
        // UseDefaultCredentials false and an empty user, password and domain.
        command = new SqlCommand("SELECT p.UseProxy, p.URL, p.Port, o.UseDefault, o.[User], o.Password, o.Domain FROM Proxy p "
          + "LEFT JOIN OperatorProxyCredentials o ON o.OperatorGUID = @OperatorGUID", connection);
        command.Parameters.AddWithValue("@OperatorGUID", operatorGUID ?? string.Empty);
        using (SqlDataReader reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            m_useProxy = !reader.IsDBNull(0) && reader.GetBoolean(0);
            m_proxyURL = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
            // GetValue with Convert.ToString accepts a numeric or text column; for example, an int
            // 8080 becomes "8080".
            m_proxyPort = reader.IsDBNull(2) ? string.Empty : Convert.ToString(reader.GetValue(2));
            m_useDefaultCredentials = !reader.IsDBNull(3) && reader.GetBoolean(3);
            m_proxyUser = reader.IsDBNull(4) ? string.Empty : reader.GetString(4);
            m_proxyPassword = reader.IsDBNull(5) || reader.GetString(5).Length == 0 ? string.Empty : crypt.DecryptString(reader.GetString(5));
            m_proxyDomain = reader.IsDBNull(6) ? string.Empty : reader.GetString(6);
          }
        }
      }
    }
  }
}
