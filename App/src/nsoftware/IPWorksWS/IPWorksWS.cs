/*
 * Holds the data passed to a client's event handlers, one System.EventArgs subclass per event.
 * Each class keeps its values in internal fields, which code in the same assembly fills in, and
 * exposes them through public getters. Text-like properties decode a byte array on each read,
 * using the class's internal Charset field. The redirect and server-certificate classes also have
 * a writable Accept flag, so a handler can give a decision back through the same object.
 */
namespace nsoftware.IPWorksWS {
  #region Event Args

  public class WsclientDataInEventArgs : System.EventArgs {
    /// <summary>
    /// Internal, so it is set alongside the payload by code in this assembly; Text passes it to the
    /// decoder.
    /// </summary>
    internal string Charset = null;

    internal int _DataFormat = 0;
    public int DataFormat {
      get {
        return _DataFormat;
      }
    }

    /// <summary>
    /// Raw payload bytes; TextB returns this same array reference, not a copy made here.
    /// </summary>
    internal byte[] _TextB = null;
    public byte[] TextB {
      get {
        return _TextB;
      }
    }

    /// <summary>
    /// Nothing is cached: each read calls ReadTextFromBytes on TextB with Charset, so repeated
    /// reads decode again.
    /// </summary>
    public string Text {
      get { return App.Security.Keys.BinaryHelper.ReadTextFromBytes(TextB, Charset); }
    }

    internal bool _EOM = false;
    public bool EOM {
      get {
        return _EOM;
      }
    }

  }

  public class WsclientDisconnectedEventArgs : System.EventArgs {
    internal string Charset = null;

    internal int _StatusCode = 0;
    public int StatusCode {
      get {
        return _StatusCode;
      }
    }

    internal string _Description = null;
    public string Description {
      get {
        return _Description;
      }
    }

  }

  public class WsclientErrorEventArgs : System.EventArgs {
    internal string Charset = null;

    internal int _ErrorCode = 0;
    public int ErrorCode {
      get {
        return _ErrorCode;
      }
    }

    internal string _Description = null;
    public string Description {
      get {
        return _Description;
      }
    }

  }

  public class WsclientHeaderEventArgs : System.EventArgs {
    internal string Charset = null;

    internal string _Field = null;
    public string Field {
      get {
        return _Field;
      }
    }

    internal string _Value = null;
    public string Value {
      get {
        return _Value;
      }
    }

  }

  /// <summary>
  /// Carries no public data; receiving the event is the whole signal.
  /// </summary>
  public class WsclientReadyToSendEventArgs : System.EventArgs {
    internal string Charset = null;

  }

  public class WsclientRedirectEventArgs : System.EventArgs {
    internal string Charset = null;

    internal string _Location = null;
    public string Location {
      get {
        return _Location;
      }
    }

    /// <summary>
    /// Starts false; a handler may set it, and the choice stays in _Accept, where code in this
    /// assembly can read it after the handlers return.
    /// </summary>
    internal bool _Accept = false;
    public bool Accept {
      get {
        return _Accept;
      }
      set {
        _Accept = value;
      }
    }

  }

  public class WsclientSetCookieEventArgs : System.EventArgs {
    internal string Charset = null;

    internal string _Name = null;
    public string Name {
      get {
        return _Name;
      }
    }

    internal string _Value = null;
    public string Value {
      get {
        return _Value;
      }
    }

    internal string _Expires = null;
    public string Expires {
      get {
        return _Expires;
      }
    }

    internal string _Domain = null;
    public string Domain {
      get {
        return _Domain;
      }
    }

    internal string _Path = null;
    public string Path {
      get {
        return _Path;
      }
    }

    internal bool _Secure = false;
    public bool Secure {
      get {
        return _Secure;
      }
    }

  }

  public class WsclientSSLServerAuthenticationEventArgs : System.EventArgs {
    /// <summary>
    /// Static, so one array reference is shared by every instance of this class rather than held
    /// per event.
    /// </summary>
    internal static char[] CharBuffer;

    internal string Charset = null;

    internal byte[] _CertEncodedB = null;
    public byte[] CertEncodedB {
      get {
        return _CertEncodedB;
      }
    }

    /// <summary>
    /// Decoded from CertEncodedB with Charset on every read, the same way Text is built in the
    /// data-in class.
    /// </summary>
    public string CertEncoded {
      get { return App.Security.Keys.BinaryHelper.ReadTextFromBytes(CertEncodedB, Charset); }
    }

    internal string _CertSubject = null;
    public string CertSubject {
      get {
        return _CertSubject;
      }
    }

    internal string _CertIssuer = null;
    public string CertIssuer {
      get {
        return _CertIssuer;
      }
    }

    internal string _Status = null;
    public string Status {
      get {
        return _Status;
      }
    }

    /// <summary>
    /// Defaults to false unless code in this assembly sets _Accept before the event is raised; the
    /// setter lets a handler change it.
    /// </summary>
    internal bool _Accept = false;
    public bool Accept {
      get {
        return _Accept;
      }
      set {
        _Accept = value;
      }
    }

  }

  public class WsclientSSLStatusEventArgs : System.EventArgs {
    internal string Charset = null;

    internal string _Message = null;
    public string Message {
      get {
        return _Message;
      }
    }

  }

  #endregion
}
