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
    private string m_webServicePartnerID = string.Empty;

    private string m_proxyURL = string.Empty;
    /// <summary>
    /// Kept as text; TestProxyConnection parses it and uses 0 when it is not a number.
    /// </summary>
    private string m_proxyPort = string.Empty;
    private string m_proxyUser = string.Empty;
    private string m_proxyPassword = string.Empty;
    private string m_proxyDomain = string.Empty;
    private string m_globalIP = string.Empty;
    private string m_globalPort = string.Empty;
    private string m_iniFilePath = string.Empty;

    private bool m_useProxy = false;
    private bool m_useDefaultCredentials = false;

    /// <summary>
    /// Set by LoadWSParameters and never read here.
    /// </summary>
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
    /// User and password are stored separately, but CloudRestfulService sends WSDealerID with
    /// WSPassword and never uses WSUser.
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
  }
}
