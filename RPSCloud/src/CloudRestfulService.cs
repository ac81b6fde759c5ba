/*
 * Wraps one CBSRESTful client, configures it from a WSStateInfo, and turns the client's answers
 * into CloudConnectionStatus values, panel details, URLs and tokens for callers. Settings reach
 * the client only through SetupCloudService, which runs from the WSStateInfo constructor and from
 * GetCBSDetails. After the parameterless constructor, the client keeps the state CBSRESTful's own
 * constructor gives it until GetCBSDetails is called. All later calls use the shared _cbsREST
 * instance, so a new GetCBSDetails call reconfigures it for every later request. Failure handling
 * differs per method: some rethrow CBSRestException, others return a status, a null or an empty
 * string.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Diagnostics;

namespace RPSCloud
{
  public class CloudRestfulService
  {
    #region Local Variables

    private CBSRESTful _cbsREST;

    /// <summary>
    /// Its numbers do not match CBSEnums.ConnectionStatus: SuspendedAccount is 12 there and
    /// SUSPENDED_ACCOUNT is 14 here. TestCloudConnection therefore converts with an explicit switch
    /// rather than a cast.
    /// </summary>
    public enum CloudConnectionStatus
    {
      INVALID_CREDENTIALS = -1,
      PANEL_NOT_FOUND = -2,
      PANEL_NOT_CONNECTED = -3,
      NO_LICENSE = -4,

      OK = 0,
      NO_PROXY_CREDENTIALS = 1,
      WRONG_URL = 2,
      BAD_PROXY_PORT = 3,
      BAD_PROXY_CREDENTIALS = 4,
      ERROR = 5,
      UN_KNOWN = 6,
      PANEL_ASSIGNED_TO_OTHERCOMPANY = 7,
      NO_FREE_LICENSE_AVAILABLE = 8,
      RPSUSER_NOT_AUTHORIZED = 9,
      RPSRSC_CONFLICT = 10,
      NO_EXISTING_ACCOUNT = 11,
      USER_NOT_ACTIVATED = 12,
      TOKEN_ALREADY_ASSIGNED = 13,
      SUSPENDED_ACCOUNT = 14,
    }

    public WSStateInfo WSServiceInfo { get { return wsInfo; } }
    private WSStateInfo wsInfo = null;

    /// <summary>
    /// SetupCloudService sets the client's Version to "v" plus this value. Only the WSStateInfo
    /// constructor sets it (to "1"), so after the parameterless constructor it stays null unless
    /// assigned, and GetCBSDetails then sets the version to "v".
    /// </summary>
    public string ProtocolVersion { get; set; }
    public string ClientID { get; set; }

    private string m_operatorGUID = string.Empty;


    #endregion
    //Local DataMembers

    #region Constants

    public const string RELAY_PROTOCOL_RPS = "RPS";
    public const string RELAY_PROTOCOL_MODE2 = "Mode2";

    #endregion

    /// <summary>
    /// Creates only the client; no settings, version or proxy are applied until GetCBSDetails runs.
    /// </summary>
    public CloudRestfulService()
    {
      _cbsREST = new CBSRESTful();
    }

    /// <summary>
    /// Loads Cloud Settings to enable direct connections
    /// and does NOT load parameter from the registry
    /// </summary>
    /// <param name="cloudInfo"></param>
    public CloudRestfulService(WSStateInfo cloudInfo) : this()
    {
      wsInfo = cloudInfo;
      ProtocolVersion = "1"; // Additional Services API version!
      // Runs last because SetupCloudService reads both wsInfo and ProtocolVersion, which are set
      // just above.
      SetupCloudService();
    }

    /// <summary>
    /// Switch valid cert validation routine
    /// </summary>
    /// <param name="allowBadCerts"></param>

    public void ToggleValidatingCerts(bool allowBadCerts)
    {
      // Called on the CBSRESTful type rather than on _cbsREST, so the setting is not held by this
      // instance.
      CBSRESTful.ToggleValidatingCerts(allowBadCerts);
    }

    /// <summary>
    /// Stores the given web service settings and sets up the REST service and proxy with them.
    /// </summary>
    /// <param name="_wsinfo"></param>
    public void GetCBSDetails(WSStateInfo _wsinfo)
    {
      try
      {
        wsInfo = _wsinfo;
        SetupCloudService();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Same as GetCBSDetails: stores the settings and sets the REST service and proxy up with them.
    /// </summary>
    public void GetOnlyCBSDetails(WSStateInfo _wsinfo)
    {
      GetCBSDetails(_wsinfo);
    }

    /// <summary>
    /// Does nothing when wsInfo is null. Otherwise it applies certificate mode, version, service
    /// login and proxy to _cbsREST in that order. SetupWebService receives WSDealerID as its second
    /// argument, not WSUser, together with WSPassword.
    /// </summary>
    private void SetupCloudService()
    {
      if (wsInfo != null)
      {
        // Runs on every setup, so each GetCBSDetails call passes false for allowBadCerts again,
        // after any earlier ToggleValidatingCerts call.
        ToggleValidatingCerts(false);
        _cbsREST.Version = "v" + ProtocolVersion; // can be v1
        _cbsREST.SetupWebService(wsInfo.WebServiceURL, wsInfo.WSDealerID, wsInfo.WSPassword, true);
        // always set up proxy!!
        _cbsREST.SetupWebProxy(wsInfo.UseProxy, wsInfo.ProxyURL, wsInfo.ProxyPort, wsInfo.UseDefaultCredentials, wsInfo.ProxyUser, wsInfo.ProxyPassword, wsInfo.ProxyDomain);
      }
    }

    public WebProxyTest.ProxyConnectionStatus TestProxyConnection(bool useProxy, string proxyURL, string proxyPort, bool useDefaulatCredentials,
                                                                  string proxyuser, string password, string domain)
    {
      WebProxyTest wpt = new WebProxyTest();
      // Tests the values given here, not the stored wsInfo. Because throwExceptions is false,
      // failures come back as a ProxyConnectionStatus instead of an exception.
      return wpt.TestProxyConnection(false, useProxy, proxyURL, proxyPort, useDefaulatCredentials, proxyuser, password, domain);
    }

    /// <summary>
    /// Reports through the ref parameters. errorMessage is cleared first and is set only from a
    /// CBSRestException; status comes from either the returned ConnectionStatus or the exception's
    /// HTTP code. Exceptions of other types reach the caller.
    /// </summary>
    public void TestCloudConnection(ref string errorMessage, ref CloudConnectionStatus status)
    {
      errorMessage = string.Empty;
      try
      {
        RPSCloud.Enums.CBSEnums.ConnectionStatus cs = _cbsREST.TestConnection();
        switch (cs)
        {
          case Enums.CBSEnums.ConnectionStatus.Success:
            status = CloudConnectionStatus.OK;
            break;
          case Enums.CBSEnums.ConnectionStatus.InvalidCredentials:
          // A missing account is reported the same as bad credentials.
          case Enums.CBSEnums.ConnectionStatus.NoExistingAccount:
            status = CloudConnectionStatus.INVALID_CREDENTIALS;
            break;
          case Enums.CBSEnums.ConnectionStatus.InvalidProxy:
            status = CloudConnectionStatus.BAD_PROXY_CREDENTIALS;
            break;
          case Enums.CBSEnums.ConnectionStatus.InvalidURL:
            status = CloudConnectionStatus.WRONG_URL;
            break;
          case Enums.CBSEnums.ConnectionStatus.SuspendedAccount:
            status = CloudConnectionStatus.SUSPENDED_ACCOUNT;
            break;
          case Enums.CBSEnums.ConnectionStatus.UserIsNotActivated:
            status = CloudConnectionStatus.USER_NOT_ACTIVATED;
            break;
          case Enums.CBSEnums.ConnectionStatus.UnknownError:
            status = CloudConnectionStatus.UN_KNOWN;
            break;
          // Statuses with no case here, such as PanelNotConnected or TokenAlreadyAssigned, leave
          // status as the caller passed it in.
          default:
            // intentionally left blank
            break;
        }
      }
      catch (RPSCloud.Exceptions.CBSRestException exCBS)
      {
        errorMessage = exCBS.StatusDescription;
        // Maps by HTTP code: for example, 407 gives NO_PROXY_CREDENTIALS, with the exception's
        // StatusDescription as errorMessage. Any code other than 401, 407 and 404 gives ERROR.
        switch ((int)exCBS.StatusCode)
        {
          case 401:
            status = CloudConnectionStatus.INVALID_CREDENTIALS;
            break;
          case 407:
            status = CloudConnectionStatus.NO_PROXY_CREDENTIALS;
            break;
          case 404:
            status = CloudConnectionStatus.WRONG_URL;
            break;
          default:
            status = CloudConnectionStatus.ERROR;
            break;
        }
      }
    }

    /// <summary>
    /// A null detail counts as NO_LICENSE. connected is text read with Convert.ToBoolean: "True" or
    /// "true" gives OK, "False" or null gives PANEL_NOT_CONNECTED. Other text such as "yes" throws
    /// FormatException, which the catch turns into ERROR with that message.
    /// </summary>
    public CloudConnectionStatus GetPanelCloudConnectionStatus(string productID, ref string errorMessage)
    {
      errorMessage = string.Empty;
      try
      {
        RPSCloud.JSONObjects.JSONPanelDetail panelDetail = _cbsREST.GetPanelDetail(productID);
        if (panelDetail != null)
        {
          if (Convert.ToBoolean(panelDetail.connected))
          {
            return CloudConnectionStatus.OK;
          }
          return CloudConnectionStatus.PANEL_NOT_CONNECTED;
        }
        return CloudConnectionStatus.NO_LICENSE;
      }
      catch (Exception ex)
      {
        errorMessage = ex.Message;
        return CloudConnectionStatus.ERROR;
      }
    }

    /// <summary>
    /// Attempts to set the unique ClientID of a panel. See 2-stage process of adding panels in the cloud
    /// in the CBS API documentation.
    /// </summary>
    /// <param name="cloudID"></param>
    /// <param name="panelName"></param>
    /// <param name="accountNumber"></param>
    /// <param name="destination"></param>
    /// <param name="grabLicense"></param>

    public RPSCloud.JSONObjects.JSONPanelDetail RegisterCloudService(string cloudID, string panelName, string accountNumber, string destination, bool grabLicense)
    {
      // The panel is changed only when its auto-renew state differs from grabLicense; otherwise
      // the fetched details are returned and the name, account number and destination are not
      // sent. GetCloudPanelDetails returns null on a CBSRestException, and that null counts as
      // autoRenew false.
      RPSCloud.JSONObjects.JSONPanelDetail cloudPanel = null;
      try
      {
        // Load detail, if no change then dont set anything        
        cloudPanel = GetCloudPanelDetails(cloudID);
        bool autoRenew = false;
        if (cloudPanel != null)
        {
          if (cloudPanel.serviceStates != null && cloudPanel.serviceStates.Length > 0)
          {
            // Only the first service state decides; a panel with no states counts as not
            // auto-renewing.
            autoRenew = Convert.ToBoolean(cloudPanel.serviceStates[0].autoRenew);
          }
        }

        // True exactly when autoRenew and grabLicense differ. Example: autoRenew true with
        // grabLicense false updates the panel; autoRenew true with grabLicense true returns
        // without a call; an unknown panel with grabLicense false returns null.
        if ((!autoRenew && grabLicense) || (autoRenew && !grabLicense))
        {
          cloudPanel = new RPSCloud.JSONObjects.JSONPanelDetail();
          cloudPanel.cloudId = cloudID;
          _cbsREST.SetPanelDetail(cloudID, panelName, accountNumber, destination, grabLicense);
          // Re-reads the panel so the result shows the server's state after SetPanelDetail.
          cloudPanel = _cbsREST.GetPanelDetail(cloudID);
        }
      }
      catch (RPSCloud.Exceptions.CBSRestException exCBS)
      {
        throw exCBS;
      }
      return cloudPanel;
    }

    /// <summary>
    /// Returns null when the client throws CBSRestException; other exception types pass through to
    /// the caller.
    /// </summary>
    public RPSCloud.JSONObjects.JSONPanelDetail GetCloudPanelDetails(string panelid)
    {
      RPSCloud.JSONObjects.JSONPanelDetail panelDetails = null;
      try
      {
        panelDetails = _cbsREST.GetPanelDetail(panelid);
      }
      catch (RPSCloud.Exceptions.CBSRestException exCBS)
      {
        string exMessage = exCBS.Message;
      }
      return panelDetails;
    }

    /// <summary>
    /// Any exception yields an empty string instead of reaching the caller.
    /// </summary>
    public string GetCloudServiceURL(string relayProtocol, string productID)
    {
      string websocketURL = string.Empty;
      try
      {
        websocketURL = _cbsREST.GetWebSocketURL(relayProtocol, productID);
      }
      catch (Exception)
      {
        websocketURL = string.Empty;
      }
      return websocketURL;
    }


    public RPSCloud.JSONObjects.JSONAuthenticationToken GetAuthenticationToken(string panelid)
    {
      // Returns the client's token object; a CBSRestException reaches the caller.
      RPSCloud.JSONObjects.JSONAuthenticationToken auth = null;
      try
      {
        auth = _cbsREST.GetAuthenticationToken(panelid);
      }
      catch (RPSCloud.Exceptions.CBSRestException exCBS)
      {
        throw exCBS;
      }
      return auth;
    }

    public HttpStatusCode RevokeAuthenticationToken(string panelid)
    {
      // Returns the status the client reports; a CBSRestException reaches the caller.
      HttpStatusCode status = System.Net.HttpStatusCode.ServiceUnavailable;
      try
      {
        status = _cbsREST.RevokeAuthenticationToken(panelid);
      }
      catch (RPSCloud.Exceptions.CBSRestException exCBS)
      {
        throw exCBS;
      }
      return status;
    }

  }
}
