/*
 * Event data that presents a client certificate for a connection, with its encoded bytes, subject,
 * issuer and a status string, and lets a handler answer through Accept.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;
  using App.Security.Keys;

  public class WsproxySSLClientAuthenticationEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    internal byte[] _CertEncodedB = null;
    internal string _CertSubject = null;
    internal string _CertIssuer = null;
    internal string _Status = null;
    internal bool _Accept = false;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
    public byte[] CertEncodedB {
      get {
        return _CertEncodedB;
      }
    }
    /// <summary>
    /// Decoded from CertEncodedB with BinaryHelper and Charset on each read, so it always follows
    /// the current byte array.
    /// </summary>
    public string CertEncoded {
      get {
        return BinaryHelper.ReadTextFromBytes(CertEncodedB, Charset);
      }
    }
    public string CertSubject {
      get {
        return _CertSubject;
      }
    }
    public string CertIssuer {
      get {
        return _CertIssuer;
      }
    }
    public string Status {
      get {
        return _Status;
      }
    }
    /// <summary>
    /// Accept is the only settable member and starts false, so the decision stays false unless a
    /// handler sets it.
    /// </summary>
    public bool Accept {
      get {
        return _Accept;
      }
      set {
        _Accept = value;
      }
    }
  }
}
