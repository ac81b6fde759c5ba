/*
 * Implements an HTTP/1.x client on top of TransferConnection that sends GET, POST, PUT, DELETE and
 * HEAD requests, follows redirects, retries authentication handshakes and collects the response
 * status, headers, cookies and body. PerformAction drives a loop of rounds; each round resets
 * per-request state, builds Authorization values and calls ExecuteRequest. ExecuteRequest either
 * hands the request to HttpWebRequest when usePlatformClient is set, or writes header bytes and
 * upload data to the socket and then waits in ReceiveResponse while OnDataReceived parses the
 * reply. The fields responseState, bodyState, dataMode, bytesRemaining and bytesTransferred are
 * shared between the receive callbacks and the waiting loops. When a round ends with error code
 * 151 or 32000, HandleRedirect or HandleAuthentication decides whether another round runs, and
 * currentAction keeps a second action from starting while one is in progress.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Net;
using App.Security.Keys;
namespace App.Security.Keys
{
	/// <summary>
	///   Provides HTTP services to descendant classes.
	/// </summary>
	internal class HttpClientCore : TransferConnection
	{
		// VARIABLES
    private int currentAction = 0; // the action in progress; 0 when idle.
    /// <summary>
    /// ReceiveResponse sets this to 1 after reading a status line and then polls it; OnDataReceived
    /// moves it to 2 or 3 once the blank line ends the headers, or back to 0 after an interim 1xx
    /// response.
    /// </summary>
    protected internal int responseState = 0; // the state of the response.  0: begin, 1: headers, 2: body, 3: done.
    /// <summary>
    /// Content-Length sets 1 only while this is still 0, so the first such header wins; any
    /// Transfer-Encoding header sets 2 whatever its value. ResetRequest clears it before each
    /// round.
    /// </summary>
    private int bodyState = 0; // the state of the body.  0: begin, 1: non-chunked, 2: chunk header, 3: chunk data, 4: trailers
    /// <summary>
    /// OnDataReceived chooses 1 or 2 once the headers are complete; a failed write to the local
    /// file drops it to 0, so the rest of that body is read but discarded.
    /// </summary>
    protected internal int dataMode = 0; // the state of the response acceptance.  0: discard, 1: keep in memory, 2: write to the local file
    /// <summary>
    /// For a sized body this counts down from Content-Length; for a chunked body it holds what is
    /// left of the current chunk, whose length is parsed as hex.
    /// </summary>
    private long bytesRemaining = 0; // the number of bytes remaining in the response
    /// <summary>
    /// Counts body bytes as they arrive, before any decompression, and is compared with
    /// transferredDataLimit to cap what gets stored in memory.
    /// </summary>
    private long bytesTransferred = 0; // the number of bytes transferred so far.
    private bool keepAlive = false; //Whether to perform multiple HTTP requests over one connection (keep-alive).
    /// <summary>
    /// keepConnectionForAuth is set by ParseAuthChallenge whenever a challenge arrives, and by the
    /// NTLM and Negotiate schemes (4 and 5); while it is true, HTTP/1.1 requests leave out
    /// "Connection: close" so the handshake can continue on the same socket.
    /// </summary>
    private bool keepConnectionForAuth = false, allowCompression = true, useChunkedEncoding = false;
    private string url = "", urlScheme = "";
    private string urlServer = "", urlPath = "";
    private UrlEncoder urlEncoder = null;
    /// <summary>
    /// encodeUrl applies to URLs set directly and encodeRedirectLocation to Location values;
    /// encodeQueryString additionally gates encoding of the part after '?'.
    /// </summary>
    private bool encodeUrl = false, encodeQueryString = true, encodeRedirectLocation = false, getOn302Redirect = false;
    /// <summary>
    /// 0 ignores Location headers, 1 follows any redirect and 2 follows only when the scheme stays
    /// the same; HandleRedirect follows nothing for any other value.
    /// </summary>
    private int followRedirects = 0;
    /// <summary>
    /// otherHeaders is appended verbatim at the end of the header block, and when it begins with
    /// "host:" the built-in Host line is left out. rawCookies is sent once and then cleared.
    /// </summary>
    private string redirectLocation = "", user = "", password = "", authorization = "", accept = "", acceptEncoding = "gzip, deflate", fromHeader = "", ifModifiedSince = "", referer = "", pragma = "", otherHeaders = "", statusLine = "";
    private string httpVersion = "1.1";
    private string userAgent = "Vendor IPWorks HTTP/S Component - www.vendor.example";
    private bool usePlatformClient = false;
    private bool interrupted = false;
    private int authAttempts = 0;
    private string wwwAuthenticate = "", proxyAuthenticate = "";
    /// <summary>
    /// authPackage is replaced by the first word of an NTLM or Negotiate challenge, and
    /// authChallenge by the token that follows it, or by "" when no token follows.
    /// </summary>
    private string authPackage = "NTLM", authChallenge = "";
    private bool authenticateAfterHeader = true, postDataAfterNegotiate = true, keepCookiesOnUrlChange = false, proxyAuthenticateAfterHeader = true;
    /// <summary>
    /// Separate digest states are kept for the server and the proxy; SetUrl and ResetAll reset both
    /// through k.
    /// </summary>
    private DigestAuthenticator digest = new DigestAuthenticator(), proxyDigest = new DigestAuthenticator();
    private int urlPort = 80, defaultPort = 80;
    protected internal string defaultScheme = "http";
    private byte[] postData = CertificateComponentBase.fx;
    private string range = "", contentType = "", responseContentType = "";
    private string detectedProxyScheme = "", methodOverride = "", requestMethod = "";
    /// <summary>
    /// 0 means no cap; otherwise only the first transferredDataLimit body bytes are kept in
    /// responseData, although every byte is still counted and reported through OnPayload.
    /// </summary>
    private long transferredDataLimit = 0;
    /// <summary>
    /// Holds the complete header block of the latest request; ApplyOption returns it for
    /// "SentHeaders".
    /// </summary>
    protected internal byte[] sentHeaderBytes = null;
    /// <summary>
    /// When non-null, this collects uploaded body bytes and every received block from
    /// OnReceiveProgress; ResetRequest clears it at the start of each round, so it holds only the
    /// latest exchange.
    /// </summary>
    protected internal ByteAccumulator transferTrace = null;
    private NameValueList cookies = new NameValueList();
    private string rawCookies = "";
    /// <summary>
    /// responseHeaderBytes holds the raw header and trailer lines returned by
    /// GetTransferredHeaders; responseData holds the body kept in memory when dataMode is 1.
    /// </summary>
    private ByteAccumulator responseHeaderBytes = new ByteAccumulator(), responseData = new ByteAccumulator();
    protected internal ProxySettings proxySettings = new ProxySettings();
    private IClientEvents events = null;
    /// <summary>
    /// A value of -1 means no limit; AddCookieFromHeader and AddHeader check these counts.
    /// </summary>
    private int maxCookies = -1, maxHeaders = -1;
    /// <summary>
    /// Filled by AddHeader with the headers of the response being read and cleared before each
    /// request; PerformActionCore and HandleAuthentication read Connection and Proxy-Connection
    /// values from it.
    /// </summary>
    protected internal NameValueList requestHeaders = new NameValueList();
    /// <summary>
    /// The decompression fields are set up by ProcessHeader when Content-Encoding names gzip or
    /// deflate, and cleared by ResetDecompression at the start and end of each round.
    /// </summary>
    private Decompressor decompressor = null;
    private int compressionType = -1;
    private MemoryBuffer decompressBuffer = null;
    private byte[] decompressChunk = CertificateComponentBase.fx;
    private bool gzipHeaderParsed = false;
    /// <summary>
    /// Gathers incoming body bytes across calls until the whole gzip header can be checked and
    /// skipped.
    /// </summary>
    private ByteAccumulator gzipHeaderBuffer = new ByteAccumulator();
    /// <summary>
    /// When true, the request line carries the whole url instead of the path, and the Host header
    /// is left out.
    /// </summary>
    private bool absoluteUri = false;
    /// <summary>
    /// Used as the starting value of the redirect counter in PerformActionCore; once the counter
    /// reaches 0, HandleRedirect reports error 310 instead of following.
    /// </summary>
    private int maxRedirectAttempts = 20;
    /// <summary>
    /// Sets the buffer size, and so the largest chunk, for chunked uploads; UploadData uses 8192
    /// bytes when chunking is off or this value is 0 or less.
    /// </summary>
    private int chunkSize = 16384;
    /// <summary>
    /// These scheme names are compared with urlScheme to tell plain HTTP from TLS URLs, and with
    /// the start of a URL to pick the default port.
    /// </summary>
    protected internal string httpScheme = "HTTP";
    protected internal string httpsScheme = "HTTPS";
    /// <summary>
    /// negotiateComplete is recomputed by every BuildAuthorization call and is read only by
    /// HasRequestBody for the Negotiate scheme.
    /// </summary>
    private bool allowIdenticalRedirectUrl = false, negotiateComplete = false;
    /// <summary>
    /// Looked up by reflection at most once per process, together with the static
    /// validationCallbackChecked flag, so the code runs on HttpWebRequest types that lack this
    /// property.
    /// </summary>
    private static System.Reflection.PropertyInfo validationCallbackProperty = null;

		// FUNCTIONS
    //Constructors
    public HttpClientCore(object x, object y) : base(x, y)
		{
			// Events reach the caller only when x implements IClientEvents; every event method
			// below checks events for null first.
			if (x is IClientEvents)
        events = (IClientEvents)x;
      // EncodeUrlPart reconfigures this one shared encoder before each use.
      urlEncoder = new UrlEncoder(null, y);
      urlEncoder.A(3);
      urlEncoder.m('&', true);
			// Default properties.
			base.SetReceiveEnabled(false);
			base.Sentinel = 80;
      // ResetAll reads base.Limit to set keepConnectionForAuth, so it has to run after the base
      // constructor.
      ResetAll();

      // 262144 bytes is 256 KB for both the input and the output buffer.
      SetInBufferSize(262144);
      SetOutBufferSize(262144);
		}

		// Methods
    public override void OnGuiChanged(bool x)
    {
      // Releases the URL encoder before the base class handles the change; encoding after this
      // point would use the disposed encoder.
      if (urlEncoder != null)
        urlEncoder.Dispose();
      base.OnGuiChanged(x);
    }
    public void SetKeepAlive(bool x)
		{
			keepAlive = x;
			// Turning keep-alive off while a connection is open calls RaiseInterruptedError at
			// once instead of waiting for the next request; PerformActionCore(0) does the same.
			if (!x && IsConnected()) // This means to abolish a Keep-Alive connection.
        ((RecordingSession)this).RaiseInterruptedError();
		}
    public bool GetKeepAlive()
		{
			return keepAlive;
		}
    /// <summary>
    /// Each verb method parses the URL through SetRemoteHost as a first-time URL and runs the
    /// action code that PerformActionCore maps to a method: 1 GET, 2 POST, 5 PUT, 6 DELETE.
    /// </summary>
    public virtual void Delete(string x) // Delete
		{
      SetRemoteHost(x);
      PerformAction(6);
    }
    public virtual void Get(string x) // Get
		{
      SetRemoteHost(x);
      PerformAction(1);
    }
    public override void Interrupt()
		{
      // The flag is checked only by CheckInterrupted on the platform-client path; ExecuteRequest
      // clears it before each platform request.
      interrupted = true;
      base.Interrupt();
		}
    public virtual void Post(string x) // Post
		{
      SetRemoteHost(x);
      PerformAction(2);
    }
    public virtual void Put(string x) // Put
		{
      SetRemoteHost(x);
      PerformAction(5);
    }
    public void Reset() // Reset
		{
      // Action 4 sends nothing: PerformActionCore calls ResetState for it and returns from the
      // loop.
      PerformAction(4);
    }
    public int FindCookieIndex(Cookie x)
		{
			// A linear scan that compares with Cookie.Equals; -1 means no cookie in the list is
			// equal.
			for (int i = 0; i < cookies.S(); i++)
				if (x.Equals(cookies.X(i)))
          return i;
			return -1;
		}
    public void ClearSessionCookies()
		{
      NameValueList y;
      int x;
      Cookie z;

			// When keepCookiesOnUrlChange is set, every cookie survives a host change; otherwise a
			// new list is built with only the cookies that are not session cookies.
			if (keepCookiesOnUrlChange || cookies.S() == 0)
				return;
			y = new NameValueList();
			for (x = 0; x < cookies.S(); x++)
			{
        z = (Cookie)cookies.E(x);
				if (!z.IsSession())
          y.P(z);
			}
      cookies = y;
		}
    public void AddCookie(string x, string y)
    {
      // An equal cookie is replaced in place, otherwise the new one is appended; unlike
      // AddCookieFromHeader this ignores maxCookies and raises no cookie event.
      Cookie z = new Cookie(x, y, "", "", "", false, true);
      int i = FindCookieIndex(z);
      if (i == -1)
        cookies.P(z);
      else
        cookies.K(z, i);
    }
    private void DetectProxy(string x)
    {
      string y;
      int z;
      // Going from a detected scheme back to "" resets the whole client through the virtual
      // ResetState before the new settings are written.
      if (detectedProxyScheme.Length != 0 && x.Length == 0)
        this.ResetState();
      detectedProxyScheme = x;
      if (FirewallSettings == null)
        FirewallSettings = new FirewallSettings();
      FirewallSettings.SetHost(GetProxyHostFor(x));
      FirewallSettings.SetPort(GetProxyPortFor(x));
      y = FirewallSettings.GetHost();
      z = FirewallSettings.GetPort();
      // Missing host or port gives firewall type 0 (no proxy); otherwise http maps to 7, https to
      // 1 and socks to 3, and any other scheme to 0.
      if (y.Length == 0 || z == 0)
      {
        FirewallSettings.SetFirewallType(0);
      }
      else if (x.Equals("http"))
      {
        FirewallSettings.SetFirewallType(7);
      }
      else if (x.Equals("https"))
      {
        FirewallSettings.SetFirewallType(1);
      }
			else if (x.Equals("socks"))
			{
				FirewallSettings.SetFirewallType(3);
			}
      else
      {
        FirewallSettings.SetFirewallType(0);
      }
    }
    private string GetProxyHostFor(string x)
    {
      Tokenizer y;
      string z;
      string l;
      int iAt, iCol;
      // Scans the semicolon-separated proxy list and takes the first entry with a colon that
      // either has no '=' (a catch-all that socks never uses) or starts with the scheme plus '='.
      // An empty result makes DetectProxy fall back to type 0.
      if (!ProxySettings.q(RaiseProxyReadErrors))
        return "";
      y = new Tokenizer(ProxySettings.U(RaiseProxyReadErrors), ";");

			z = "";
      while (y.j())
			{
				l = y.U();
				iAt = l.IndexOf("=");
				iCol = l.IndexOf(":");
        if ((iAt < 0) && (iCol > -1) && !x.Equals("socks"))
					return BufferConverter.P(l, 0, iCol);
				else if (iCol > -1 && l.StartsWith(x + "="))
          return BufferConverter.P(l, iAt + 1, iCol);
			}
      return "";
    }
    private int GetProxyPortFor(string x)
    {
      Tokenizer y;
      int z;
      string l;
      int iAt, iCol;
      if (!ProxySettings.q(RaiseProxyReadErrors))
        return 0;
      // Applies the same matching rule as GetProxyHostFor, so host and port come from the same
      // entry; int.Parse throws if the port text is not a number, and 0 is returned when nothing
      // matches.
      y = new Tokenizer(ProxySettings.U(RaiseProxyReadErrors), ";");

      z = 0;
      while (y.j())
			{
				l = y.U();
				iAt = l.IndexOf("=");
				iCol = l.IndexOf(":");
        if (iCol > -1 && ((iAt < 0 && !x.Equals("socks")) || l.StartsWith(x + "=")))
          return int.Parse(BufferConverter.S(l, iCol + 1));
			}
			return z;
    }
    public void ApplyProxyScheme(string x)
    {
      // If detection finds no proxy for the URL scheme, the socks entry is tried next. An http
      // proxy is moved into proxySettings and the firewall type set to 0, so PrepareConnection
      // connects to it as a request proxy and not as a tunnel.
      this.DetectProxy(x);
      if (FirewallSettings.GetFirewallType() == 0)
        this.DetectProxy("socks");
      else if (x.Equals("http"))
      {
        proxySettings.l(FirewallSettings.GetHost());
        proxySettings.E(FirewallSettings.GetPort());
        FirewallSettings.SetFirewallType(0);
      }
    }
    private void PrepareConnection() // checks that we have a usable URL and sets up the connection.
		{
      // A URL without a server fails with 152 before any socket work is done.
      if (urlServer.Length == 0)
        throw new CertificateException(152, "No server specified in URL.");
      // Only the http scheme, or https when IsEventSink is true, passes; other schemes fail with
      // 153.
      if (!BufferConverter.W(urlScheme, httpScheme))
			{
				// If the user tries to do http(s) on a non-https version, let them know that.
        if (!BufferConverter.W(urlScheme, httpsScheme))
          throw new CertificateException(153, "Specified URLScheme (" + urlScheme + ") is invalid.");
        if (!IsEventSink)
          throw new CertificateException(153, "Specified URLScheme (" + urlScheme + ") is invalid: this edition does not support SSL URLs.");
			}
      if (proxySettings.f())
        ApplyProxyScheme(urlScheme);

      // With a proxy server set and a proxy mode other than 3 for this scheme, the socket goes
      // straight to the proxy's host and port; mode 3, or no proxy, connects to the URL's own
      // server and port.
      if (proxySettings.V().Length > 0 && proxySettings.f(BufferConverter.W(urlScheme, httpsScheme)) != 3)
      {
        FirewallSettings.SetFirewallType(0);
        base.SetRemoteHost(proxySettings.V());
        SetRemotePort2(proxySettings.l());
      }
      else
      {
        base.SetRemoteHost(urlServer);
        SetRemotePort2(urlPort);
      }

      // SSL mode 3 is used for plain HTTP and 1 for HTTPS; the proxy mode switch below can
      // override this, with mode 1 forcing SSL mode 1 and mode 2 forcing 3.
      if (BufferConverter.W(urlScheme, httpScheme))
      {
        SetSslMode(3);
      }
      else if (IsEventSink && BufferConverter.W(urlScheme, httpsScheme))
      {
        SetSslMode(1);
      }
      else
        throw new CertificateException(153, "Specified URLScheme is invalid.");

      if (proxySettings.V().Length > 0)
      {
        switch (proxySettings.f(BufferConverter.W(urlScheme, httpsScheme)))
        {
          case 1:
            SetSslMode(1);
            break;
          case 2:
            SetSslMode(3);
            break;
          case 3:
            // In tunnel mode 3 the proxy auth scheme picks the firewall type: 0 or 3 give 1, 1
            // gives 8 with the client name set to urlPath, 4 gives 4 and 5 gives 5. Host, port and
            // credentials are then copied from proxySettings.
            switch (proxySettings.h())
            {
              case 0:
              case 3:
                FirewallSettings.SetFirewallType(1);
                break;
              case 1:
                FirewallSettings.SetFirewallType(8);
                FirewallSettings.SetClientName(IsSynchronizeEvents());
                break;
              case 4:
                FirewallSettings.SetFirewallType(4);
                break;
              case 5:
                FirewallSettings.SetFirewallType(5);
                break;
            }
            FirewallSettings.SetHost(proxySettings.V());
            FirewallSettings.SetPort(proxySettings.l());
            FirewallSettings.SetUser(proxySettings.Y());
            FirewallSettings.SetPassword(proxySettings.B());
            break;
        }
      }
    }
    public string GetRequestHeader(string x)
    {
      // Builds the full block including the request line; the platform path calls
      // BuildRequestHeaders with false because HttpWebRequest writes its own request line.
      return BuildRequestHeaders(x, true);
    }
    public string BuildRequestHeaders(string x, bool g)
    {
      // The method is stored so that later digest computations in BuildAuthorization and
      // ComputeProxyAuthorization use the verb of this request.
      requestMethod = x;
      // noHost means the port is the default for the connection type (80 for plain, 443 when the
      // SSL mode is not 3), so ":port" is left out. Example: HTTPS on port 443 gives "Host:
      // server", while port 8443 gives "Host: server:8443".
      bool noHost = urlPort == 80;
      if (GetSslMode() != 3)
        noHost = urlPort == 443;
      TextBuilder l = new TextBuilder();
      if (g)
      {
        l.Append(x + " "); //method
        if (proxySettings.V().Length > 0)
        {
          l.Append(urlScheme + "://" + urlServer);
          if (!noHost)
            l.Append(":" + urlPort);
        }
        if (absoluteUri)
          l.Append(url); //url
        else
          l.Append(urlPath); //request-uri
        l.Append(" HTTP/" + httpVersion + "\r\n");
      }
      // Only the first five characters of otherHeaders are checked; a caller-supplied Host line
      // placed later still gets a second, built-in Host line.
      string kkHost = this.otherHeaders.Length > 4 ? this.otherHeaders.Substring(0, 5) : "";
      if (!BufferConverter.W(kkHost, "host:") && !this.absoluteUri)
      {
        l.Append("Host: " + urlServer);
        if (!noHost)
          l.Append(":" + urlPort);

        l.Append("\r\n");
      }
      if (authorization.Length > 0)
        l.Append("Authorization: " + authorization + "\r\n");
      if (proxySettings.T().Length > 0)
        l.Append("Proxy-Authorization: " + proxySettings.T() + "\r\n");
      if (accept.Length > 0)
        l.Append("Accept: " + accept + "\r\n");
      if (allowCompression && acceptEncoding.Length > 0)
        l.Append("Accept-Encoding: " + acceptEncoding + "\r\n");
      if (fromHeader.Length > 0)
        l.Append("From: " + fromHeader + "\r\n");
      if (userAgent.Length > 0)
        l.Append("User-Agent: " + userAgent + "\r\n");
      if (ifModifiedSince.Length > 0)
        l.Append("If-Modified-Since: " + ifModifiedSince + "\r\n");
      if (referer.Length > 0)
        l.Append("Referer: " + referer + "\r\n");
      if (pragma.Length > 0)
        l.Append("Pragma: " + pragma + "\r\n");

      // HTTP/1.1 asks for a close unless keep-alive, an auth handshake or a proxy is in use;
      // HTTP/1.0 asks for Keep-Alive only when keepAlive is set. Other versions get neither
      // header.
      if (httpVersion.Equals("1.1"))
      {
        if (range.Length > 0)
          l.Append("Range: bytes=" + range + "\r\n");
        if (!keepAlive && !keepConnectionForAuth && proxySettings.V().Length == 0)
          l.Append("Connection: close\r\n");
      }
      else if (httpVersion.Equals("1.0"))
      {
        if (keepAlive)
          l.Append("Connection: Keep-Alive\r\n");
      }

      // rawCookies takes priority over the cookie list and is cleared here, so it applies to one
      // request only; the list form joins each cookie with "; ", fetching each through
      // SetKeepAliveTime, which checks the index.
      if (rawCookies.Length > 0)
      {
        l.Append("Cookie: ").Append(rawCookies).Append("\r\n");
        rawCookies = "";
      }
      else if (cookies.S() > 0)
      {
        l.Append("Cookie: ").Append(SetKeepAliveTime(0).ToString());
        int count = cookies.S();
        for (int i = 1; i < count; i++)
          l.Append("; ").Append(SetKeepAliveTime(i).ToString());
        l.Append("\r\n");
      }

			// Hook for sub-classes.
      OnWriteHeaders(l);

			// Content-Length, Content-Type
      if (!((postData == null || postData.Length <= 0) && ReadSource == null && (SourcePath == null || SourcePath.Length <= 0) && currentAction != 2 && currentAction != 5)) // A request without a body should not send content headers.
			{
        // While HasRequestBody says the body must wait for an auth handshake, an explicit zero
        // length is sent even for a POST or PUT that has data.
        if (!HasRequestBody())
        {
          // At least send this because there may be PUT and POST commands
          //  that do have a body.
          l.Append("Content-Length: 0\r\n");
        }
        else
        {
          if (contentType.Length > 0)
            l.Append("Content-Type: " + contentType + "\r\n");

          if (useChunkedEncoding)
            l.Append("Transfer-Encoding: chunked\r\n");
          else
          {
            // The same sum of postData length and GetCloseStreamAfterTransfer is used by
            // ExecuteRequest for progress, so the declared length and the progress total match.
            long iLen = postData.Length + GetCloseStreamAfterTransfer();
            l.Append("Content-Length: " + iLen + "\r\n");
          }
        }
			}

      if (otherHeaders.Length > 0)
        l.Append(otherHeaders);

      // The blank line that ends the header block comes after otherHeaders, so otherHeaders must
      // end its own lines.
      l.Append("\r\n");
      return l.GetText();
    }
    private bool HasRequestBody()
    {
      // The body is always sent when postDataAfterNegotiate is off or the platform client runs.
      // Otherwise Digest (1) waits for a first auth attempt, NTLM (4) and Negotiate (5) wait for a
      // challenge token, and Negotiate also sends once negotiation is complete.
      if (!postDataAfterNegotiate)
        return true;
      if (usePlatformClient)
        return true;
      switch (base.Limit)
      {
        case 1:
          return authAttempts > 0;
        case 4:
        case 5:
          if (base.Limit == 5 && negotiateComplete)
            return true;
          else
            return authChallenge != null && authChallenge.Length > 0;
        default:
          return true;
      }
    }
    protected internal byte[] GetRequestBytes(string x)
    {
      return TextEncoding.w(GetRequestHeader(x));
    }

		// This method gives sub-classes an opportunity to add
		// information to a request.
    protected internal virtual void OnWriteHeaders(TextBuilder x)
		{

		}

    private void ExecutePlatformRequest(string lpsMethod, bool g) // DotNet version.
    {
      // The timeout is the product of two RecordingSession values; 0 is mapped to -1, which
      // HttpWebRequest treats as infinite. Example: 30 × 1000 gives 30000 ms.
      int iTimeout = (((RecordingSession)this).GetCounter() * ((RecordingSession)this).PollInterval);
      // The port is always written out, even when it is the default for the scheme.
      string sURL = this.urlScheme + "://" + this.urlServer + ":" + this.urlPort + this.urlPath;
      System.Net.HttpWebRequest l = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(sURL);

      l.Method = lpsMethod;
      bool addAuthorization = false;

      // Auth scheme 2 sends the stored authorization string as is; the credential choice below
      // sets addAuthorization only when no credentials and no custom value apply.
      if (base.Limit == 2)
        l.Headers["Authorization"] = authorization;

	    // The following controls which set of credentials to use. 
      if ((user == null || user.Length == 0) && (base.Limit == 4 || base.Limit == 5)) // NTLM or NEGOTIATE
        l.Credentials = System.Net.CredentialCache.DefaultCredentials;
      else if ((user != null) && (user.Length > 0))
        l.Credentials = new System.Net.NetworkCredential(user, password, DomainName);
      else if (base.Limit != 2)
        addAuthorization = true;

      // HttpWebRequest follows redirects itself whenever followRedirects is non-zero, so the mode
      // 2 same-scheme rule does not apply on this path.
      l.AllowAutoRedirect = (followRedirects == 0) ? false : true;
      l.SendChunked = useChunkedEncoding;
      l.KeepAlive = keepAlive; 
      // PreAuthenticate is the inverse of authenticateAfterHeader.
      l.PreAuthenticate = !authenticateAfterHeader;

      if (allowCompression)
        l.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate; 

      l.Timeout = (iTimeout == 0) ? -1 : iTimeout; // Specified in millisec, -1 is infinite...
      l.ReadWriteTimeout = (iTimeout == 0) ? -1 : iTimeout;

      AttachCertificateValidation(l);
			// Some headers need to be specified seperately.
      if (contentType != null && contentType.Length > 0)
        l.ContentType = contentType;

      l.AllowWriteStreamBuffering = false; // if we allow it, then none of the events will fire...
      // GetRequestBytes clears rawCookies as a side effect of building headers; the saved value is
      // put back so the second build, used for the header list, still carries the cookies.
      string savedRawCookies = rawCookies;
      sentHeaderBytes = GetRequestBytes(lpsMethod);
      rawCookies = savedRawCookies;
      NameValueList clhHeaders = new NameValueList();
      // Headers are rebuilt without the request line and loaded into clhHeaders, so that each one
      // can be routed to the matching HttpWebRequest property below.
      HeaderUtil.c(clhHeaders, BuildRequestHeaders(lpsMethod, false));
      for (IEnumerator eumr = clhHeaders.GetEnumerator(); eumr.MoveNext();)
      {
        KeyValueEntry clhHead = (KeyValueEntry)eumr.Current;
        // HttpWebRequest rejects restricted headers set through its Headers collection, so these
        // go to dedicated properties; Connection, Host, Proxy-Authorization and Transfer-Encoding
        // are dropped because the request object manages them.
        switch (clhHead.GetKey())
        {
          case "Authorization":
            if (addAuthorization)
              l.Headers[clhHead.GetKey()] = clhHead.GetValue();
            break;
          // Used internally or not supported by DotNet for some reason.
          case "Connection":
          case "Host":
          case "Proxy-Authorization":
          case "Transfer-Encoding":
            break;
          // These are supported as seperate header additions in the API.
          case "Accept":
            l.Accept = clhHead.GetValue();
            break;
          case "Content-Type":
            l.ContentType = clhHead.GetValue();
            break;
          case "Content-Length":
            l.ContentLength = Int64.Parse(clhHead.GetValue());
            break;
          case "If-Modified-Since":
            // DateTime.Parse throws FormatException for an If-Modified-Since value it cannot read,
            // and nothing here catches it.
            l.IfModifiedSince = DateTime.Parse(clhHead.GetValue());
            break;
          case "Referer":
            l.Referer = clhHead.GetValue();
            break;
          case "User-Agent":
            l.UserAgent = clhHead.GetValue();
            break;
          default:
            l.Headers[clhHead.GetKey()] = clhHead.GetValue();
            break;
        }
      }

      // Proxy
      bool pGiven = false;
      // Auto-detect uses the system default proxy. Tunnel types 1, 4 and 5 become a WebProxy with
      // the firewall credentials, or the default credentials when no user is set. Type 0 adds
      // nothing, and any other type fails with 118.
      if (FirewallSettings.GetAutoDetect())
      {
        l.Proxy = System.Net.WebProxy.GetDefaultProxy();
        pGiven = true;
      }
      else {
        switch (FirewallSettings.GetFirewallType())
        {
          case 1: // tunnel
          case 4: // NTLM proxy
          case 5: // Negotiate proxy
            l.Proxy = new System.Net.WebProxy(FirewallSettings.GetHost(), FirewallSettings.GetPort());
            pGiven = true;
            if (FirewallSettings.GetUser() != null && FirewallSettings.GetUser().Length > 0)
              l.Proxy.Credentials = new System.Net.NetworkCredential(FirewallSettings.GetUser(), FirewallSettings.GetPassword());
            else
              l.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            break;
          case 0:
            break;
          default:
            throw new CertificateException(118, "Only HTTP/NTLM/NEGOTIATE firewall tunnels are support with platform client.");
        }
      }
      // When no firewall proxy was chosen, the default proxy is used if proxySettings.f() is
      // false; otherwise the configured proxy server is used when it is not blank.
      if (!pGiven)
      {
        if (!proxySettings.f())
          l.Proxy = System.Net.WebProxy.GetDefaultProxy();
        else if (!BufferConverter.JK(proxySettings.V()))
        {
          l.Proxy = new System.Net.WebProxy(proxySettings.V(), proxySettings.l());
          if (!BufferConverter.JK(proxySettings.Y()))
            l.Proxy.Credentials = new System.Net.NetworkCredential(proxySettings.Y(), proxySettings.B());
          else
            l.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
        }
      }

      // Begin getting request stream, if applicable.
      System.IAsyncResult iar = null;
      // OnAsyncComplete sets Enabled on this flag object from the callback thread; the loops below
      // poll it, checking for interruption and calling WaitForRemaining between polls.
      ConnectionFlags s = new ConnectionFlags();
      if (g)
      {
        System.IO.Stream l2 = null;
        try
        {
          iar = l.BeginGetRequestStream(new AsyncCallback(OnAsyncComplete), s);
          while (!s.Enabled)
          {
            CheckInterrupted(l);
            WaitForRemaining();
          }
          l2 = l.EndGetRequestStream(iar);
        }
        catch (System.Net.WebException head)
        {
          // Failures to get the request stream are wrapped as error 151 with the WebException kept
          // as the inner cause.
          throw new CertificateException(head, 151, "Cannot get HTTP request stream: " + CertificateException.R(head));
        }

        using (Stream ls = l2)
        {
					// write to the request stream.
          System.IO.Stream la = (System.IO.Stream)ReadSource;
          // lb means the source is closed after upload; a file opened here from SourcePath always
          // sets it, so the stream opened here does not outlive the request.
          bool lb = CloseStreamAfterTransfer;
          string name = "UploadStream"; // For the progress event

          if (la == null && (SourcePath != null) && (SourcePath.Length > 0) )
          {
            try
            {
              la = new System.IO.FileStream(SourcePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
              name = "AttachedFile";
              lb = true;
            }
            catch (System.IO.IOException head)
            {
              throw new CertificateException(head, 151, "Cannot open AttachedFile: " + CertificateException.R(head));
            }
          }
          // BytesReceived is reused here as the upload counter, and Segments[0].E is set to the
          // total upload size (post data plus stream length) so progress events have a total.
          BytesReceived = 0;
          Segments[0].E = 0;
          if (postData != null)
            Segments[0].E += postData.Length;
          if (la != null)
            Segments[0].E += la.Length;
          if (postData != null)
          {
            try
            {
              int len = postData.Length;
              int offset = 0;
              // Post data is written in slices of at most 4096 bytes, with an interrupt check,
              // trace copy and progress event for each. Example: 10000 bytes go out as 4096, 4096
              // and 1808.
              int count = Math.Min(len, 4096);
              while (count > 0)
              {
                CheckInterrupted(l);
                ls.Write(postData, offset, count);
                if (transferTrace != null)
              		{
					                transferTrace.X(postData, offset, count);
              		}
                BytesReceived += count;
                OnPayload(0, BytesReceived, postData);
                len -= count;
                offset += count;
                count = Math.Min(len, 4096);
              }
            }
            catch (System.IO.IOException head)
            {
              throw new CertificateException(head, 151, "Cannot upload data: " + CertificateException.R(head));
            }
          }
          if (la != null)
            try
            {
              try
              {
                int actual = 0;
                byte[] data = new byte[4096];
                while ((actual = la.Read(data, 0, data.Length)) > 0)
                {
                  CheckInterrupted(l);
                  ls.Write(data, 0, actual);
                  if (transferTrace != null)
              		{
					                transferTrace.X(data, 0, actual);
              		}
                  BytesReceived += actual;
                  OnBlock(0, BytesReceived, data, 0, actual);
                }
              }
              catch (System.IO.IOException head)
              {
                throw new CertificateException(head, 151, "Cannot upload " + name + ": " + CertificateException.R(head));
              }
            }
            finally {
              if (lb) la.Close();
            }
        }
      }

      // Begin getting response.
      int iStatus = 0;
      string sStatusDesc = "";
      // The same flag object is cleared and reused to wait for the response callback.
      s.Enabled = false;
      System.Net.HttpWebResponse lr = null;
      try
      {
        iar = l.BeginGetResponse(new AsyncCallback(OnAsyncComplete), s);
        while (!s.Enabled)
        {
          CheckInterrupted(l);
          WaitForRemaining();
        }
        lr = (System.Net.HttpWebResponse)l.EndGetResponse(iar);
      }
      catch (System.Net.WebException head)
      {
        // A WebException that carries a response, such as a 404 reply, is treated as a normal
        // response, so its status reaches CheckResponseStatus; only failures with no response are
        // rethrown.
        if (head.Response != null)
        {
          lr = (System.Net.HttpWebResponse)head.Response;
        }
        else
          throw new CertificateException(head, 151, "Cannot retrieve HTTP response: " + CertificateException.R(head));
      }
      catch (CertificateException e)
      {
        throw e;
      }
      catch (Exception head)
      {
        throw new CertificateException(head, 151, "Cannot retrieve HTTP response: " + CertificateException.R(head));
      }

      using (HttpWebResponse lsr = lr)
      { 
        iStatus = (int)lr.StatusCode;
        sStatusDesc = (string)lr.StatusDescription;
        FireResponseStatus(this.GetHttpVersion(), iStatus, sStatusDesc);
        // The status line is rebuilt from the configured httpVersion, not from the version the
        // server actually used.
        this.statusLine = "HTTP/" + this.GetHttpVersion() + " " + iStatus + " " + sStatusDesc;
        //Received Full Headers.  Store and Fire events...
        clhHeaders.Clear();
        responseHeaderBytes.E();
        // Each value of a header that appears more than once is recorded and processed on its own,
        // so cookies, challenges and Location headers go through ProcessHeader just as on the
        // socket path.
        for (System.Collections.IEnumerator csList = lr.Headers.Keys.GetEnumerator(); csList.MoveNext();)
        {
          string name = (string)csList.Current;
          string[] vals = lr.Headers.GetValues(name);
          for (int lAdd = 0; lAdd < vals.Length; lAdd++)
          {
            string val = vals[lAdd];
            responseHeaderBytes.U(BufferConverter.EE(name + ": " + val + "\r\n", TextEncoding.j()));
            this.ProcessHeader(name, val);
          }
        }
        try
        {
          //Start reading server response
          using (Stream ls = (Stream)lr.GetResponseStream())
          {
            UseMasterThread();
            responseData.E();
            // this.GetCounter() selects local-file mode; the file is opened only when FileName is
            // set.
            if (this.GetCounter())
            {
              dataMode = 2;
              if ((FileName != null) && (FileName.Length > 0))
                OpenForWrite(0);
            }
            else
              dataMode = 1;

            int actual = 0;
            byte[] data = new byte[4096];
            while ((actual = ls.Read(data, 0, data.Length)) > 0)
            {
              CheckInterrupted(l);
              int kept = actual;
              // kept is capped at what is left under the limit. Example: limit 10000, 9000 already
              // counted, 4096 read gives kept 1000; once the limit is passed kept is 0 or negative
              // and nothing more is stored.
              if (transferredDataLimit > 0)
                kept = (int)Math.Min(actual, transferredDataLimit - bytesTransferred);
              bytesTransferred += actual;
              if (dataMode == 1)
              {
                //Store
                if (kept > 0)
                  responseData.X(data, 0, kept);
                //Fire
                OnPayload(1, bytesTransferred, BufferConverter.R(data, 0, actual));
              }
              else if (dataMode == 2) {
                try
                {
                  this.WriteData(data, 0, actual, CertificateComponentBase.fx);
                  OnPayload(1, bytesTransferred, CertificateComponentBase.fx);
                }
                catch (CertificateException writeError)
                {
                  // A write failure switches to discard mode, so later blocks are still read but
                  // not written.
                  dataMode = 0;
                  h(writeError);
                  N(writeError);
                }
              }
            }
          }
        }
        catch (Exception head)
        {
          throw new CertificateException(head, 151, "HTTP protocol error. Cannot read reply: " + CertificateException.R(head));
        }
        finally
        {
          // CheckResponseStatus runs even when reading fails and throws for non-2xx statuses; an
          // exception from this finally block replaces the read error.
          CheckResponseStatus();
        }
      }//using
    }

    private void AttachCertificateValidation(System.Net.HttpWebRequest l)
    {
      // The reflection lookup happens once per process because both the flag and the cached
      // property are static.
      if (!validationCallbackChecked)
      {
        validationCallbackChecked = true;
        validationCallbackProperty = typeof(System.Net.HttpWebRequest).GetProperty("ServerCertificateValidationCallback");
      }
      if (validationCallbackProperty != null) //Fire Event
      {
        // When the property exists, validation is routed to ValidateServerCertificate, and
        // FireSSLStatus reports whether the server-authentication event will fire.
        validationCallbackProperty.SetValue(l, new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate), null);
        FireSSLStatus(".NET 4.5 or higher is present on this system. The SSLServerAuthentication event will be fired.");
      }
      else
      {
        FireSSLStatus(".NET 4.5 or higher is not present on this system. The SSLServerAuthentication event will not be fired.");
      }
    }

    private bool ValidateServerCertificate(object x, System.Security.Cryptography.X509Certificates.X509Certificate y, System.Security.Cryptography.X509Certificates.X509Chain z, System.Net.Security.SslPolicyErrors l)
    {
      bool[] iVal;

      lock (((CertificateComponentBase)this).n) //Locking for base class
      {
        // The default decision is to accept only when there are no policy errors; the event
        // handler can flip iVal[0] to override it, and the result is read after the lock is
        // released.
        iVal = new bool[] { l == System.Net.Security.SslPolicyErrors.None };
        FireSSLServerAuthentication(y.GetRawCertData(), y.Subject, y.Issuer, "SslPolicyErrors." + l, iVal);
      }
      return iVal[0];
    }

    void OnAsyncComplete(System.IAsyncResult result)
    {
      // This runs on the thread that completes the asynchronous call; the waiting loop sees the
      // flag on its next poll.
      ConnectionFlags s = result.AsyncState as ConnectionFlags;
      s.Enabled = true;
    }

    void CheckInterrupted(System.Net.HttpWebRequest l)
    {
      if (interrupted)
      {
        // Aborting the request makes the pending async call complete, so the wait loop can exit
        // before k runs.
        l.Abort();
        k();
      }
    }

    protected internal void ExecuteRequest(string x, bool g) // connects and sends the request.
    {
      // The download total, status line, challenges and collected headers are cleared before
      // anything is sent, so values from the previous round cannot leak into this one.
      Segments[1].E = 0;
      this.statusLine = "";
      wwwAuthenticate = ""; proxyAuthenticate = "";
      requestHeaders.Clear();
      responseHeaderBytes.E();

      // Check URL_Scheme
      if (!IsConnected())
        PrepareConnection();

      // methodOverride replaces only the verb text; whether a body is sent still follows g from
      // the action.
      if (methodOverride.Length > 0)
        x = methodOverride;

      // The platform path clears the interrupted flag and skips the socket logic below entirely.
      if (usePlatformClient)
      {      
        interrupted = false;
        ExecutePlatformRequest(x, g);
        return;
      }

      // Start Connection
      if (!IsConnected())
        base.AttachCurrentThread();

      // The header block is sent first and kept in sentHeaderBytes; the body follows only when
      // this round may carry it.
      sentHeaderBytes = GetRequestBytes(x);
      Exception exception = null;
      try
      {
        SendWithLimit(sentHeaderBytes, 1);

        // This base flag stays set for the chunked upload and is cleared again in the finally
        // block.
        if (useChunkedEncoding)
					base.SetPolicyFlag(true);

				long iLen = 0;
        // iLen stays 0 while HasRequestBody holds the body back; a chunked upload from a stream is
        // sent even when iLen is 0.
        if (g && HasRequestBody())
        {
          // Pre-calculate content-length for cleaner progress events.
          iLen = GetCloseStreamAfterTransfer() + postData.Length;
        }

        if ((iLen > 0) || (useChunkedEncoding && ReadSource != null))
        {
          Segments[0].E = iLen;
          BytesReceived = 0;
          // Progress and completion events are held back while a redirect is pending.
          if (redirectLocation.Length == 0)
            this.OnProgress(0);

          // Post data goes first, then either the upload stream or, only when there is none, the
          // source file.
          if (postData.Length > 0)
            UploadData((DataHandler)new ByteArrayStream(postData), "PostData", true);

          if (ReadSource != null)
          {
            UploadData(ReadSource, "UploadStream", CloseStreamAfterTransfer);
            // After the stream is closed it is dropped, so a later round of the same action does
            // not read from a closed stream.
            if (CloseStreamAfterTransfer)
              ReadSource = null;
          }
          else if (SourcePath != null && SourcePath.Length > 0)
          {
            try
            {
              UploadData((DataHandler)(System.IO.Stream)new StreamUploadSource((System.IO.Stream)(DataHandler)new FileUploadSource(SourcePath)), "AttachedFile", true);
            }
            catch (System.IO.IOException exc)
            {
              throw new CertificateException(exc, 151, "Cannot open AttachedFile: " + CertificateException.R(exc));
            }
          }

          // The zero-size chunk followed by an empty line ends a chunked body.
          if (useChunkedEncoding)
            SendText("0\r\n\r\n", 1);

          if (redirectLocation.Length == 0)
            OnComplete(0);
        }
      }
      catch (Exception e)
      {
        exception = e;
      }
      finally
      {
        // The response is read even when sending failed, so a reply that arrives early (for
        // example a 401 sent before the body was read) is still processed. The send error is
        // passed on so ReceiveResponse can rethrow it if no status line came back.
        ReceiveResponse(exception);
        base.SetPolicyFlag(false);
      }
      if (exception != null)
        throw new CertificateException(exception);
    }
    private void UploadData(DataHandler z, string y, bool x)  // x: if true, this object must be closed after the operation.
    {
      // With chunked encoding enabled, every block is preceded by its size line
      // and followed by a CRLF.
      try
      {
        int actual = 0;

        byte[] data = null;

        // With chunking each buffer-full becomes one chunk, so chunkSize limits chunk length;
        // Example: a 40000-byte source with chunkSize 16384 goes out as chunks of 16384, 16384 and
        // 7232 bytes.
        if (useChunkedEncoding && chunkSize > 0)
        {
          // use the customized chunk size specified by user
          data = new byte[chunkSize];
        }
        else
        {
          data = new byte[8192];
        }

        // Each block read from the source is sent with SendSized; for chunked uploads a hex size
        // line comes before it.
        while ((actual = z.Q(data, 0, data.Length)) > 0)
        {
          if (useChunkedEncoding)
          {
            SendText(BufferConverter.JT(actual) + "\r\n", 1);
          }

          SendSized(data, 0, actual, 2);

          if (useChunkedEncoding)
          {
            SendWithLimit(CertificateComponentBase.gb, 1);
          }
        }
      } // try
      catch (Exception exc)
      {
        // Any failure, including one thrown by the source, is wrapped as error 151 naming the
        // upload part (PostData, UploadStream or AttachedFile).
        string excMsg = "Cannot upload " + y + ": " + CertificateException.R(exc);
        throw new CertificateException(exc, 151, excMsg);
      } //catch
      finally
      {
        // An IOException while closing is ignored, so a close failure never hides the outcome of
        // the upload.
        if (x)
        {
          try
          {
            z.OF(); // close this object
          }
          catch (System.IO.IOException)
          {
          }
        }
      }
    }
    protected internal string ParseStatusCode(string x)
		{
			try
			{
				// The second token is the status code; for "HTTP/1.1 404 Not Found" that is "404".
				// Any failure, including a missing token, becomes error 151 quoting the line.
				Tokenizer y = new Tokenizer(x);
        y.U(); // discard.  HTTP/1.0
        return y.U();
      }
      catch(Exception)
			{
				string excMsg = "Http protocol error. Cannot parse status line";
				if (x!=null) excMsg = excMsg + " \""+x+"\"";
				excMsg += ".";
        throw new CertificateException(151, excMsg);
			}
		}
    protected internal string ParseStatusDescription(string x)
		{
			try
			{
				// The description is everything after the code and the single separator that
				// follows it, so "HTTP/1.1 404 Not Found" gives "Not Found"; any failure gives "".
				Tokenizer y = new Tokenizer(x);
        y.U(); // discard http/1.0
        string d = y.U();
        return BufferConverter.S(x, x.IndexOf(d) + d.Length + 1);
      }
      catch (Exception)
			{
        return "";
			}
		}

    private void ReceiveResponse(Exception x) // called when the request has been sent, to process the response.
    {
      string s, f, d;

      try
			{
        engine.Da(true);
				// Read response from stream.
        responseState = 0; // begin...
        // Line mode is switched on first so that the status line can be read with ReadUntil.
        ResetTransfer(true, 0);
        // After each status line, receiving is enabled and this method waits while OnDataReceived
        // takes in the headers; an interim 1xx response sets responseState back to 0, so the loop
        // reads the next status line.
        while (IsConnected() && responseState == 0)
        {
          //response_line
          statusLine = ReadUntil(0, GetHttpErrorEncoding()); // lose the terminator..
          try
					{
            s = ParseStatusCode(statusLine);
            f = ParseStatusDescription(statusLine);
						// clients set status and StatusLine, once we retrieve the headers.
						// This works since the statusline is received first.
						FireResponseStatus(this.GetHttpVersion(), int.Parse(s), f);
					}
          catch (FormatException)
					{
            // Raised when the status code is not a number, such as "HTTP/1.1 abc OK".
            d = "Http protocol error. Cannot parse response code in \"" + RemoteResponse + "\".";
            throw new CertificateException(151, d);
          }

          //headers
          statusLine = RemoteResponse;
          responseHeaderBytes.E();
          requestHeaders.Clear();
          responseState = 1;
          base.SetReceiveEnabled(true);
          while (IsConnected() && responseState == 1)
            this.WaitForRemaining();
        }

				// GETDATA
        while (IsConnected()) // Give the server time to send the complete response.
				{
          // The wait ends once the body is complete (3), or for HEAD (action 3) as soon as the
          // headers are done (2), because a HEAD response has no body.
          if (responseState == 3 || (currentAction == 3 && responseState == 2))
						break;
          this.WaitForRemaining();
        }

        // The send error surfaces only if no status line arrived; otherwise the response status
        // decides the outcome.
        if (x != null && BufferConverter.JK(statusLine))
          throw new CertificateException(x);
        this.CheckResponseStatus();
      }
      finally {
        // Receiving is turned off in every case, so stray data after the response is not parsed
        // into the next round's state.
        base.SetReceiveEnabled(false);
        engine.Da(false);
      }
      if (redirectLocation.Length == 0)
        OnComplete(1);
    }

    private void CheckResponseStatus() // handles the status of the response to the request.
		{
			// Get a string that contains the status code.
      string s = ParseStatusCode(statusLine);

			// Challenges received while the scheme is 3 (or proxy scheme 3) are reported as 160
			// instead of the general status error.
			if (wwwAuthenticate.Length > 0 && base.Limit == 3)
				throw new CertificateException(160, "Server requires authentication and AuthScheme was set to authNone.");

      if (proxyAuthenticate.Length > 0 && proxySettings.h() == 3)
				throw new CertificateException(160, "Server requires proxy authentication and proxy AuthScheme was set to authNone.");

			// Since the spec says that servers must ignore the header if it is
			// not supported, we will actually enforce the user to not set
			// the range if the range is not happening.
      if (range.Length > 0 && !s.Equals("206"))
			{
        string excMsg = "Range operation is not supported by server. Set range to empty to retrieve the entire page.";
        throw new CertificateException(155, excMsg);
			}

      // Every status outside 2xx except 101 ends in error 151; PerformActionCore treats that code
      // as the cue to try redirect and authentication handling.
      if (!s.StartsWith("2") && !s.Equals("101"))
			{
        // For GET and HEAD, 304 and 305 clear any pending Location so they are never followed.
        if ((currentAction == 1 || currentAction == 3) && (s.Equals("304") || s.Equals("305")))
        {
          redirectLocation = "";
        }

        // 303, and 302 if requested, redirect with a GET.
        if (s.Equals("303") || (s.Equals("302") && getOn302Redirect))
        {
          currentAction = 1;
          postData = CertificateComponentBase.fx; // 303/302 redirect should not have any post data
          // close the attached upload file stream
          if (CloseStreamAfterTransfer && ReadSource != null)
          {
            try
            {
              ReadSource.OF();
            }
            catch (System.IO.IOException)
            {
            }
          }
          ReadSource = null; // 303/302 redirect should not have stream data
        }
        // The message is the status line after its first space. Example: "HTTP/1.1 401
        // Unauthorized" gives "HTTP protocol error. 401 Unauthorized.".
        string excMsg = "HTTP protocol error. " + BufferConverter.S(statusLine, statusLine.IndexOf(' ')+1) + ".";
        throw new CertificateException(151, excMsg);
			}
		}
    private long ParseLength(string x, int y)
    {
      long l;
      try
      {
        // Radix 10 uses Int64.Parse, and other radixes use Convert.ToInt64; for a chunk size in
        // radix 16, "1a" gives 26. Negative or unparsable values fall through to error 151.
        l = (y != 10) ? Convert.ToInt64(x, y) : Int64.Parse(x);
        if (l >= 0)
          return l;
      }
      catch (Exception)
      {
      }
      string excMsg = "HTTP protocol error. Value " + x + " not valid.";
      throw new CertificateException(151, excMsg);
    }
    private void ParseAuthChallenge(string x)
		{
			Tokenizer l;
			if (x.Length == 0)
				return;

			// Any non-empty challenge keeps the connection open for the following handshake leg.
			keepConnectionForAuth = true;
      string value = x.ToLower();
			// Only NTLM and Negotiate challenges are split; "Negotiate abc" gives authPackage
			// "Negotiate" and authChallenge "abc", while a bare "NTLM" leaves authChallenge "".
			if (value.StartsWith("ntlm") || value.StartsWith("negotiate"))
			{
				l = new Tokenizer(x);
        authPackage = l.U();
        if (l.j())
          authChallenge = l.U();
        else
          authChallenge = "";
			}
		}
    private void ProcessHeader(string x, string y)
    {
      // Every header is recorded before it is interpreted; matching below uses the lowercased name
      // and StartsWith, so the first matching branch wins.
      this.AddHeader(x, y);

      x = x.ToLower();

      if (x.StartsWith("location") && followRedirects != 0)
			{
				try
				{
          // Location is kept only while the status is 3xx and redirects are enabled; an unparsable
          // status line is ignored here.
          if (ParseStatusCode(statusLine).StartsWith("3"))
          {
            redirectLocation = y;
          }
				}
        catch (CertificateException)
				{
        }
			}

			// As for WWW-Authenticate - we special case basic for RFC2617.
      else if (x.StartsWith("www-authenticate"))
			{
				string value = y.ToLower();
				// Basic
        if ((base.Limit == 7 || base.Limit == 0) && value.IndexOf("basic") > -1)
				{
          wwwAuthenticate = y;
          ParseAuthChallenge(wwwAuthenticate);
				}
				// Digest
        else if ((base.Limit == 7 || base.Limit == 1) && value.IndexOf("digest") > -1)
				{
          wwwAuthenticate = y;
          digest.I(wwwAuthenticate);
				}
				// NTLM
        else if ((base.Limit == 7 || base.Limit == 4) && value.IndexOf("ntlm") > -1)
				{
          wwwAuthenticate = y;
          ParseAuthChallenge(wwwAuthenticate);
				}
				// Negotiate
        else if ((base.Limit == 7 || base.Limit == 5) && value.IndexOf("negotiate") > -1)
				{
          wwwAuthenticate = y;
          ParseAuthChallenge(wwwAuthenticate);
				}
			}

      else if (x.StartsWith("proxy-authenticate"))
			{
        int iAuthScheme = proxySettings.h();
        string value = y.ToLower();
        // Proxy challenges follow the same pattern, with 6 accepting any scheme and NTLM and
        // Negotiate sharing scheme 4.
        if ((iAuthScheme == 6 || iAuthScheme == 0) && value.IndexOf("basic") > -1)
				{
          proxyAuthenticate = y;
          ParseAuthChallenge(proxyAuthenticate);
				}
        else if ((iAuthScheme == 6 || iAuthScheme == 1) && value.IndexOf("digest") > -1)
				{
          proxyAuthenticate = y;
          proxyDigest.I(proxyAuthenticate);
				}
        else if ((iAuthScheme == 6 || iAuthScheme == 4) &&
                (value.IndexOf("ntlm") > -1 || value.IndexOf("negotiate") > -1))
				{
          proxyAuthenticate = y;
          ParseAuthChallenge(proxyAuthenticate);
				}
			}
      else if (this.allowCompression && x.StartsWith("content-encoding"))
			{
				// gzip is tested before deflate; a value naming neither leaves compressionType as
				// it was, so no decompressor is created.
				if (y.IndexOf("gzip") > -1)
				{
          compressionType = ProtocolConstants.R;
				}
				else if (y.IndexOf("deflate") > -1)
				{
          compressionType = ProtocolConstants.Q;
				}
        if (compressionType != -1)
				{
          decompressor = new Decompressor();
          decompressBuffer = new MemoryBuffer(); //actual buffer
          decompressChunk = new byte[65536];
          gzipHeaderParsed = false;
				}
			}

			// Determine response size.
      else if (x.StartsWith("content-length") && bodyState == 0)
			{
        try
				{
          // The length parse happens only while bodyState is 0, so a Content-Length arriving after
          // Transfer-Encoding is ignored. An invalid value raises error 151 inside the handler.
          bytesRemaining = ParseLength(y.Trim(), 10);
          Segments[1].E = bytesRemaining;
          bodyState = 1;
        }
        catch (CertificateException e1)
				{
          N(e1);
          try
					{
            base.ChangeConnection(false);
          }
          catch (CertificateException) { }
          h(e1);
        }
      }
      else if (x.StartsWith("transfer-encoding"))
			{
        // Any Transfer-Encoding value is treated as chunked.
        bodyState = 2;
      }
      else if (x.StartsWith("content-type"))
			{
        // Parameters after ';' are removed, so "text/html; charset=utf-8" is stored as
        // "text/html".
        int i = y.IndexOf(";");
				if (i == -1)
					i = y.Length;

        responseContentType = BufferConverter.P(y, 0, i);
			}
      else if (x.StartsWith("set-cookie"))
			{
        // Cookies that Cookie.ParseCookie rejects as null are dropped without an event.
        Cookie c = Cookie.ParseCookie(y);
				if (c!=null)
          AddCookieFromHeader(c);
      }
    }

    public override void OnDataReceived(byte[] y, bool x) // this function is for parsing data from the server.
    {
      string sValue;
      switch (responseState)
			{
        case 1: // headers...
          // A non-empty line is one header; the empty line that ends the header block goes to the
          // code below.
          if (y.Length > 0) // We have a header!
          {
            responseHeaderBytes.U(y).I(CertificateComponentBase.gb);
						// text header is just one big long string...
						sValue = BufferConverter.h(y);

            string name = HeaderUtil.N(sValue);
            string value = HeaderUtil.q(sValue);
						// Go and process name/val pairs first.
            this.ProcessHeader(name, value);

            break;
          }
					// All headers received.
          try
          {
            // An empty status line or a 1xx status other than 101 marks an interim response, and
            // state is reset so ReceiveResponse reads the next status line.
            if (!(statusLine.Length != 0 && (!ParseStatusCode(statusLine).StartsWith("1") || ParseStatusCode(statusLine).StartsWith("101"))))
            {
              // An interim response; wait for the next status line.
              bodyState = 0;
              responseState = 0;
              base.SetReceiveEnabled(false);
              break;
            }
          }
          catch (CertificateException e)
          {
            N(e);
          }

          int statusCode = Int32.Parse(ParseStatusCode(statusLine));
          // No body follows a zero Content-Length or a 204, 304 or 101 status, so the response is
          // complete right away.
          if ((bodyState == 1 && bytesRemaining == 0) || statusCode == 204 || statusCode == 304 || statusCode == 101)
          {
            // No body follows.
            responseState = 3;
            this.ResetTransfer(true, 0);
            break;
          }

          responseState = 2;
          if (redirectLocation.Length == 0)
          {
            bool l3 = GetCounter();
            // Only successful responses, or any response to a range request, go to the local file.
            if (statusCode != 200 && statusCode != 206 && range.Length == 0)
              l3 = false;
            if (l3)
            {
              dataMode = 2;
              if (FileName.Length > 0)
              {
                try
                {
                  OpenForWrite(0);
                }
                catch (CertificateException l2)
                {
                  h(l2);
                  N(l2);
                }
              }
            }
            else
              dataMode = 1;

            this.OnProgress(1);
          }

          // For a sized body the engine switches to fixed-length reads of min(remaining,
          // GetMaxLineLength()); a chunked body stays in line mode to read the first chunk-size
          // line.
          if (bodyState != 2)
          {
            if (bodyState == 1 && bytesRemaining < GetMaxLineLength())
              this.ResetTransfer(false, bytesRemaining);
            else
              this.ResetTransfer(false, GetMaxLineLength());
          }
          break;
        case 2: // Body, chunk header or trailers
          // In chunked mode a line delivered while x is set is a chunk-size line; attributes after
          // ';' are dropped, so "1A;name=v" gives a 26-byte chunk, and 0 starts the trailers.
          if (bodyState == 2 && x)
					{
						//chunkheader
            if (y.Length > 0)
						{
              try
							{
                sValue = BufferConverter.h(y).Trim();
                int i;
                i = sValue.IndexOf(";");
                if (i > 0)
                  sValue = BufferConverter.P(sValue, 0, i); // remove attributes before parsing length

                bytesRemaining = ParseLength(sValue, 16);
                if (bytesRemaining == 0) // Last Chunk
                  bodyState = 4;
                else
              	{
                  bodyState = 3;
                  ResetTransfer(false, bytesRemaining); // starting new chunk
              	}
              }
              catch (CertificateException e1)
							{
                try
								{
                  // A bad chunk-size line closes the connection because the rest of the stream can
                  // no longer be framed.
                  this.OpenConnection(false, false);
                }
                catch (CertificateException) { }
                h(e1);
              }
						}
					}
          else if (bodyState == 4)
					{
						// Parse Trailers
            if (y.Length > 0)
						{
              responseHeaderBytes.U(y).I(CertificateComponentBase.gb);
              sValue = BufferConverter.h(y);
              string name = HeaderUtil.N(sValue);
              string value = HeaderUtil.q(sValue);
              if (redirectLocation.Length == 0)
                this.AddHeader(name, value);
            }
						else
              responseState = 3;
					}
          else
          {
					  // We are in a chunk or reading a body...
            if (redirectLocation.Length == 0)
            {
              int actual = y.Length;
              // In sized states the block is clamped to what the body or chunk still owes, so
              // bytes past the boundary are not counted.
              if (bodyState == 3 || bodyState == 1)
						  {
                actual = (int)Math.Min(actual, bytesRemaining);
                bytesRemaining -= actual;
              }
              int tmpActual = actual;

              //DEFLATE
              if (decompressor != null) //Implies either deflate or gzip encoding..
              {
						  //gzip header
                if ((compressionType == ProtocolConstants.R) && (gzipHeaderParsed == false))
                {
                  gzipHeaderBuffer.I(y);
                  int tmp = 0;
                  byte[] dat = gzipHeaderBuffer.N();
                  if ((tmp + 3) > dat.Length) // wait for more of the header
                  {
									  AdvanceBody(y.Length);
                    break;
                  }
                  if (((dat[tmp++]) == 31) && ((dat[tmp++]) == 139) && ((dat[tmp++]) == 8) ) //Verify basic header.
								  {
									  // Fall through.
								  }
								  else
                    throw new CertificateException(102, "The GZIP header is invalid.");

                  if ((tmp + 7) > dat.Length)
                  {
                    AdvanceBody(y.Length);
                    break;
                  }

                  int flg = dat[tmp++];
                  if (((flg) & 224) != 0) //Make sure reserved bits are not set.
                  {
                    throw new CertificateException(102, "The GZIP header is invalid.");
                  }

                  tmp += 4; //MTIME
                  tmp++; //XFL
                  tmp++; //OS

                  if (((flg) & 4) != 0) //Extra header data
								  {
                    if ((tmp + 2) > dat.Length) //2 length bytes
                    {
                      AdvanceBody(y.Length);
                      break;
                    }
                    int lo1;
                    lo1 = dat[tmp++];
                    if (lo1 == -1)    /* EOF */
                      throw new CertificateException(102, "The GZIP header is invalid.");

                    int lXLEN = (byte)(lo1 & 0xff);
                    lo1 = dat[tmp++];
                    if (lo1 == -1)    /* EOF */
                      throw new CertificateException(102, "The GZIP header is invalid.");

                    int lXLEN2 = (byte)(lo1 & 0xff);
                    // The extra-field length is stored low byte first; for example, bytes 6 and 1
                    // give 6 + 256 = 262 bytes to skip.
                    int lLen = lXLEN + (lXLEN2 << 8);
								
                    //Skip Attribute Fields
                    if ((tmp + lLen) > dat.Length)
                    {
                      AdvanceBody(y.Length);
                      break;
                    }

                    for (int i = 0; i < lLen; i++)
                    {
                      tmp++;
                    }
                  }

                  if (((flg) & 8) != 0) //Get ASCII String (filename)
                  {
                    do
                    {/*Nothing*/}
                    while ((tmp < dat.Length) && (dat[tmp++] != 0));
                    if (tmp >= dat.Length) //No Terminator
                    {
                      AdvanceBody(y.Length);
                      break;
                    }
                  }

                  if (((flg) & 16) != 0) //ASCII String Comment
                  {
                    do
                    {/*Nothing*/}
                    while ((tmp < dat.Length) && (dat[tmp++] != 0));
                    if (tmp >= dat.Length) //No Terminator
                    {
                      AdvanceBody(y.Length);
                      break;
                    }
                  }

                  if (((flg) & 2) != 0) //16-bit CRC for header
                  {
                    if ((tmp + 2) > dat.Length) //2 length bytes
                    {
                      AdvanceBody(y.Length);
                      break;
                    }

                    tmp++;
                    tmp++;
                  }
                  //End Header Stuff
                  gzipHeaderParsed = true; //No more header to parse
                  // Only the bytes after the header go on to the decompressor, and the gathered
                  // header bytes are discarded.
                  y = BufferConverter.R(dat, tmp, dat.Length - tmp);
                  tmpActual = y.Length;
                  gzipHeaderBuffer.E();
                }
                //End GZIP Header Check
                decompressor.p(y, 0, tmpActual);

                int count;
                do
                {
                  // Output is drained in 64 KB pieces into decompressBuffer, so a single
                  // compressed block can yield more data than one piece holds.
                  count = decompressor.S(decompressChunk, 0, decompressChunk.Length);
                  decompressBuffer.J(decompressChunk, 0, count);
                } while (decompressor.T() > 0);

                y = decompressBuffer.GetBytes();
                tmpActual = y.Length;
                decompressBuffer.Reset();
              }

              // The limit is applied to the decompressed size, but bytesTransferred grows by the
              // raw count; for example, 1000 compressed bytes that inflate to 4000 add 1000.
              if (dataMode == 1 && transferredDataLimit > 0)
                tmpActual = Math.Min(tmpActual, (int)(transferredDataLimit - bytesTransferred));
              bytesTransferred += actual;

              if (dataMode == 1)
              {
                if (tmpActual > 0)
                  responseData.X(y, 0, tmpActual);
                OnPayload(1, bytesTransferred, y);
              }
              else if (dataMode == 2)
              {
                try
                {
                  this.WriteData(y, 0, tmpActual, CertificateComponentBase.fx);
                  OnPayload(1, bytesTransferred, CertificateComponentBase.fx);
                }
                catch (CertificateException e)
                {
                  dataMode = 0;
                  h(e);
                  N(e);
                }
              }
            }
            else
            {
              // While a redirect is pending the body is read and counted but not stored or
              // reported, so the framing of the response stays correct.
              if (bodyState == 3)
                bytesRemaining -= Math.Min(y.Length, bytesRemaining);
              bytesTransferred += y.Length;
            }

            AdvanceBody(y.Length);
          }
          break;
      }
    }

    private void AdvanceBody(int x)
    {
      switch (bodyState)
      {
        case 3:
          // A finished chunk switches back to chunk-header state in line mode, so the CRLF after
          // the chunk data and the next size line are read as lines.
          if (bytesRemaining == 0)
          {
            bodyState = 2; // Allow parsing of CRLF
            ResetTransfer(true, 0);
          }
          else if (bytesRemaining < GetMaxLineLength())
          {
            ResetTransfer(false, bytesRemaining);
          }
          break;
        case 1:
          // A finished sized body completes the response; while bytes remain, reads shrink to
          // exactly what is left once that drops below the maximum line length.
          if (bytesRemaining == 0)
          {
            responseState = 3;
            ResetTransfer(true, 0);
          }
          else if (bytesRemaining < GetMaxLineLength())
          {
            ResetTransfer(false, bytesRemaining);
          }

          if (redirectLocation.Length > 0 && (bytesTransferred >= bytesRemaining))
            responseState = 3;
          break;
      }
    }
    protected internal void ResetTransfer(bool x, long y)
    {
      // Receiving is paused while the mode changes and then restored to its previous state, so no
      // data is delivered under a half-switched mode.
      bool z = IsReceiveEnabled();
      base.SetReceiveEnabled(false);
      SetSingleLineMode(x);
      // x selects line mode, using gb as the byte filter; otherwise the engine reads fixed blocks
      // of y bytes.
      SetByteFilter(x ? CertificateComponentBase.gb : CertificateComponentBase.fx);
      engine.ez((int)y);
      base.SetReceiveEnabled(z);
    }
    protected internal virtual void ResetState()
		{
			ResetAll();
		}
    private void ResetAll()
    {
      // ResetAll returns URL, request, credential, cookie and decompression state to defaults;
      // options such as keepAlive, followRedirects and encodings keep their values.
      urlPort = defaultPort;
      urlScheme = defaultScheme;

      postData = CertificateComponentBase.fx;

      requestMethod = url = "";
      urlPath = urlServer = "";
      contentType = otherHeaders = statusLine = accept = responseContentType = fromHeader = referer = ifModifiedSince = pragma = "";
      SourcePath = FileName = "";
      methodOverride = redirectLocation = "";
      range = "";
      digest.k();
      proxyDigest.k();

      // NTLM and Negotiate run their handshake over a single connection, so it is kept open from
      // the start.
      keepConnectionForAuth = (base.Limit == 4 || base.Limit == 5); //Prohibits Auth-Failure retry because of lots of socket connects.

      proxyAuthenticate = wwwAuthenticate = authChallenge = "";
      authAttempts = 0;
      proxySettings.P("");
      proxySettings.X("");
      // th is the Proxy-Authorization value that ComputeProxyAuthorization fills and
      // BuildRequestHeaders sends.
      proxySettings.th = "";

      authorization = password = user = "";
      cookies.Clear();
      requestHeaders.Clear();
      ResetDecompression();
    }
    private void ResetDecompression()
    {
      decompressor = null;
      compressionType = -1;
      decompressBuffer = null;
      decompressChunk = CertificateComponentBase.fx;
      gzipHeaderParsed = false;
      gzipHeaderBuffer.E();
    }

    internal void ResetRequest()
		{
			GetReuseSslSession();
			// Per-round counters and modes start from zero, and the transfer trace is cleared so
			// it reflects only this round.
			bytesRemaining = 0;
			bytesTransferred = 0;
			bodyState = 0;
			dataMode = 0;
			if (transferTrace != null)
			{
				transferTrace.E();
			}
		}

    private bool HandleRedirect(int x)
    {
			// Check redirect cap...
      if (redirectLocation.Length > 0)
			{
        bool z = false;
				switch (followRedirects)
				{
					case 1: // all
						z = true;
						break;
					case 2: // same scheme
            // Mode 2 parses the Location into copies seeded with the current URL parts, so a
            // relative Location keeps the current scheme and passes.
            string[] schema = new string[] { urlScheme };
            string[] host = new string[] { urlServer };
            int[] port = new int[] { urlPort };
            string[] path = new string[] { urlPath };
            string[] redirectUser = new string[] { user };
            string[] redirectPassword = new string[] { password };
            ParseUrl(redirectLocation, schema, host, path, redirectUser, redirectPassword, port, true);
            z = BufferConverter.W(urlScheme, schema[0]);
            break;
				  default:
					  z = false;
					  break;
				}

        if (z)
        {
          // x is the number of redirects still allowed; FireRedirectConfirm can veto the redirect
          // by clearing r[0], and with no event sink it stays true. An accepted redirect loads the
          // Location through SetUrl as a redirect.
          if (x > 0)
          {
            bool[] r = new bool[] { true };
            FireRedirectConfirm(redirectLocation, r);
            if (r[0])
            {
              h((Exception)null);
              SetUrl(redirectLocation, true);
            }
            return r[0];
          }
          // When the counter has reached 0, error 310 is set and the loop stops.
          h((Exception)null);
          h(new CertificateException(310, "There were too many redirects."));
          return false;
        }
			}
			return false;
    }

    private bool HandleAuthentication(bool[] y)
    {
      if (wwwAuthenticate.Length != 0 || proxyAuthenticate.Length != 0)
			{
        // An empty wwwAuthenticate means the challenge came from the proxy, so the proxy scheme
        // and challenge are used.
        bool x = wwwAuthenticate.Length == 0; // proxy authentication
        string z = (x) ? proxyAuthenticate.ToLower() : wwwAuthenticate.ToLower();

        switch (x ? proxySettings.h() : base.Limit) // Proxy, GetAuth
				{
          case 0: //basic
          case 2: //custom
          case 6:
            break;
					case 1: // Digest
            if (z.StartsWith("digest"))
						{
              // Digest clears the error only on the first attempt, so a second rejection ends the
              // action.
              if (authAttempts == 0) // Allow one connect attempt
                h((Exception)null);
            }
            break;
          case 4: // NTLM
          case 5: // NEGOTIATE
            if (z.StartsWith("ntlm") || z.StartsWith("negotiate"))
						{
              if (x)
              {
                // For NTLM and Negotiate the error is cleared unless credentials were already sent
                // and no new challenge arrived, which marks a failed final leg. The close flag in
                // y follows Proxy-Connection for the proxy and is cleared for the server to keep
                // the handshake socket.
                if (!(proxySettings.th.Length != 0 && authChallenge.Length == 0))
                  h((Exception)null);
                KeyValueEntry clhLinger = HeaderUtil.k(requestHeaders, "Proxy-Connection");
                y[0] = clhLinger != null && BufferConverter.W(clhLinger.GetValue(), "close");
              }
              else if (!(authorization.Length != 0 && authChallenge.Length == 0))
              {
                h((Exception)null);
                y[0] = false;
              }
						}
						break;
          case 7:
            break;
        }
      }
      // PerformActionCore retries when gf ended up null after the steps above.
      return (gf == null);
    }
    public void PerformAction(int x)
    {
      try
      {
        PerformActionCore(x);
      }
      finally
      {
        // authAttempts starts from 0 for every action, whether it succeeded or threw.
        authAttempts = 0;
      }
    }
    public void PerformActionCore(int x)
		{
			if (x == 0)
			{
        ((RecordingSession)this).RaiseInterruptedError();
				return;
			}

      // A second call while an action is running fails with 143 instead of mixing two requests'
      // state.
      if (currentAction != 0)
			{
        throw new CertificateException(143, "Busy performing other action.");
			}
      currentAction = x;

      // iSentinel counts the redirects left and is decremented each time one is followed.
      int iSentinel = maxRedirectAttempts;

      try
      {
        bool b;
        do
        {
          ResetRequest();
          requestHeaders.Clear();
          ResetDecompression();
          statusLine = "";
          redirectLocation = "";
          responseContentType = "";

          responseState = 0; // begin state w/ header.
          responseHeaderBytes.E(); responseData.E();

          try
          {
            // Authorization values are rebuilt before every round, so each handshake leg carries a
            // token computed from the latest challenge.
            if (currentAction != 4)
            {
              this.BuildAuthorization();
              this.ComputeProxyAuthorization();
            }

            // If a challenge exists but no credentials could be built, error 160 is set and
            // nothing is sent.
            if (currentAction != 4 && wwwAuthenticate.Length > 0 && authorization.Length == 0)
            {
              string excMsg = "Server requires authentication but valid authorization credentials could not be found.";
              h(new CertificateException(160, excMsg));
            }
            else if (currentAction != 4 && proxyAuthenticate.Length > 0 && proxySettings.th.Length == 0)
            {
              string excMsg = "Server requires proxy authentication but valid proxy authorization credentials could not be found.";
              h(new CertificateException(160, excMsg));
            }
            else
            {
              switch (currentAction)
              {
                case 1:
                  ExecuteRequest("GET", false);
                  break;
                case 2:
                  ExecuteRequest("POST", true);
                  break;
                case 3:
                  ExecuteRequest("HEAD", false);
                  break;
                case 4:
                  this.ResetState();
                  return;
                case 5:
                  ExecuteRequest("PUT", true);
                  break;
                case 6:
                  ExecuteRequest("DELETE", false);
                  break;
              }
            }
          }
          catch (CertificateException e)
          {
            h(new CertificateException(e));
          }

          // The connection is kept only when keepAlive is set and the response did not say
          // "Connection: close".
          bool l = this.keepAlive;
          if (l)
          {
            KeyValueEntry y = HeaderUtil.k(requestHeaders, "Connection");
            l = (y != null) ? !BufferConverter.W(y.GetValue(), "close") : true;
          }

          //Per Request Conditions
          bool[] x1 = { !l };
          b = false;
          bool g = false;

          // Codes 151 and 32000 first try a redirect and then authentication; either one runs
          // another round. A redirect resets authAttempts, while an auth retry increments it and
          // keeps the connection. Code 201 forces a close.
          if (gf != null)
          {
            switch (gf.T())
            {
              case 151:
              case 32000:
                if (HandleRedirect(iSentinel))
                {
                  iSentinel--;
                  authAttempts = 0;
                  b = true;
                }
                else if (HandleAuthentication(x1))
                {
                  authAttempts++;
                  b = true;
                  g = true;
                }
                break;
              case 201:
                x1[0] = true;
                break;
            }
          }

          // x1 starts true when the connection is not kept, so it is closed through OpenConnection
          // and waited on; HandleAuthentication can clear it to keep the socket for the next
          // handshake leg.
          bool m = !l && !x1[0] && !g;

          //Per Request Action
          if (x1[0])
          {
            this.OpenConnection(false, false);
            m = true;
          }

          if (m)
          {
            // Waits until both the socket and any firewall connection report closed before the
            // next round or the return.
            while (this.IsConnected() || (FirewallSettings != null && FirewallSettings.IsConnected()))
              WaitForRemaining();
          }
        }
        while (b);
      }
      finally
      {
        // Whatever happens, the action slot is freed and redirect, challenge and decompression
        // state are cleared before k runs.
        currentAction = 0; // allow state var access again.
        base.CompleteClose();
        redirectLocation = "";
        wwwAuthenticate = proxyAuthenticate = "";

        // Release the streams
        ResetDecompression();
        UseMasterThread();
      }

      k();
    }
    public string UseCustomAwtEventQueue()
    {
      return url;
    }
    public void SetRemoteHost(string x)
    {
      SetUrl(x, false);
    }
    private void SetUrl(string x, bool g)
    {
      int[] port = new int[1];
      string[] schema = new string[1] { "" };
      string[] host = new string[1] { "" };
      string[] path = new string[1] { "" };
      string[] urlUser = new string[1] { "" };
      string[] urlPassword = new string[1] { "" };
      string previousHost = urlServer;
      int previousPort = urlPort;

      // An empty URL is accepted and resets URL parts, credentials, scheme and port to defaults.
      if (x.Length == 0)
      {
				// this is okay. In a circumstance where you don't know where to
				// connect, and can only submit data.
        url = urlServer = urlPath = user = password = "";
        urlScheme = defaultScheme;
        urlPort = defaultPort;
      }
      else
      {
        if (g)
				{
          // A redirect to exactly the current URL closes the connection and fails with 151 unless
          // allowIdenticalRedirectUrl is set.
          if (!allowIdenticalRedirectUrl && x.Equals(url))
				  {
            this.OpenConnection(false, false);
            string excMsg = "Attempting to redirect to identical URL.  Aborting connection.";
            throw new CertificateException(151, excMsg);
          }
          // Redirect parsing starts from the current parts so that a relative Location resolves
          // against them.
          schema[0] = urlScheme;
          host[0] = urlServer;
          port[0] = urlPort;
          path[0] = urlPath;
			  }
			  else // First time
			  {
          String scheme = x.ToUpper();
          if (scheme.StartsWith(httpScheme + ":"))
					  defaultPort = 80; // Automatically change default ports
          else if (scheme.StartsWith(httpsScheme + ":"))
					  defaultPort = 443;
				  port[0] = defaultPort;
          schema[0] = defaultScheme; // default state
			  }

        url = x;
        ParseUrl(x, schema, host, path, urlUser, urlPassword, port, g); //PROCESSES TARGET URL INTO INDIVIDUAL PARTS

        urlPath = path[0];

				// Close the connection if the server changes.
        if (!(BufferConverter.W(urlScheme, schema[0]) && BufferConverter.W(urlServer, host[0]) && urlPort == port[0]))
        {
          this.OpenConnection(false, false);
				}

        if (schema[0].Length > 0)
          urlScheme = schema[0];

        if (host[0].Length > 0)
          urlServer = host[0];

        if (port[0] != 0)
          urlPort = port[0];

        digest.k();
        proxyDigest.k();

        // The parsed values are assigned unconditionally here, so they replace the current parts
        // even when a part parsed empty.
        urlScheme = schema[0];
        urlServer = host[0];
        urlPort = port[0];

        // Credentials from the URL replace user and password, except that a first-time URL, or a
        // redirect in follow-all mode, without credentials keeps the existing ones.
        if (!((!g || followRedirects == 1) && urlUser[0].Length == 0 && urlPassword[0].Length == 0))
        {
          user = urlUser[0];
          password = urlPassword[0];
				}

        // Session cookies are dropped only on a direct URL change that moves to another host or
        // port, not on redirects.
        if (!g)
				{
					// Cookies are kept as long as the host and port stay the same.
          if (urlPort != previousPort || !BufferConverter.W(urlServer, previousHost))
		      {
				    this.ClearSessionCookies(); // Get rid of server set cookie.
				  }
			  }

        this.BuildAuthorization();

        authAttempts = 0;
      }
    }
    private void ParseUrl(string url, string[] lpaScheme, string[] lpaHost, string[] lpaPath, string[] lpaUser, string[] lpaPass, int[] lpaPort, bool g)
    {

      string lpsQuery = "";
      string lpsIPv6 = null;
      int liPV6Pos = url.IndexOf("[");
      // Parse IPv6 Address out to ensure it has the valid delimiters
      if (liPV6Pos > -1)
      {
        string lpsScheme = BufferConverter.P(url, 0, liPV6Pos).Trim();
        // Make sure there is no scheme before the IPv6 address or it is a valid scheme
        if ((lpsScheme.EndsWith("://") || (lpsScheme.Length == 0)))
        {
          int lIPV6End = url.IndexOf("]", liPV6Pos);
          lpsIPv6 = BufferConverter.P(url, liPV6Pos, lIPV6End + 1); //Trim
          url = BufferConverter.P(url, 0, liPV6Pos) + BufferConverter.S(url, lIPV6End + 1);
        }
      }

			// Get the query string.
      int i = url.IndexOf("?");
      if (i != -1)
			{
        lpsQuery = BufferConverter.S(url, i + 1);
        url = BufferConverter.P(url, 0, i);
			}
			// Get the schema.
      i = url.IndexOf("://");
      if (i != -1)
			{
        string lpsSchema = lpaScheme[0] = BufferConverter.P(url, 0, i);
        if (BufferConverter.W(lpsSchema, httpScheme))
					lpaPort[0] = 80;
        else if (BufferConverter.W(lpsSchema, httpsScheme))
					lpaPort[0] = 443;

        url = BufferConverter.S(url, i + 3);
        lpaPath[0] = "";
			}

			// If still no schema, it is relative to the original URL...
      if (i == -1 && g)
			{
        // A relative Location without a scheme is resolved against the current path: an absolute
        // path replaces it, and otherwise the text replaces everything after the last '/'.
        // Example: "/dir/page.html" with "next.html" gives "/dir/next.html".
        if (url[0] == '/')
				{
          lpaPath[0] = url;
				}
        else
        {
          if (url[0] == '.' && url[1] == '/')
            url = BufferConverter.S(url, 2);

          int i2 = lpaPath[0].Length;
          while (i2 > 0 && lpaPath[0][i2 - 1] != '/')
            i2--;
          if (i2 == 0)
            lpaPath[0] = "/"+url;
          else
            lpaPath[0] = lpaPath[0].Substring(0, i2) + url;
        }
			}
			else
			{
				// The sever (if any) is next...Get the path
        i = url.IndexOf("/");
        if (i != -1)
				{
				  lpaPath[0] = BufferConverter.S(url, i);
				  url = BufferConverter.P(url, 0, i);
				}
        // Leave the ':' check for after the '/' because it might be part of the path.
        i = url.IndexOf(":");
        if (i != -1)
				{
          if (url.IndexOf("@", i) != -1)
          {
					  i = url.IndexOf(":", i+1);
					}
				}

				// did we find one? Get out the port now that we know we have one.
				if (i != -1)
				{
          lpaPort[0] = int.Parse(BufferConverter.S(url, i + 1));
          url = BufferConverter.P(url, 0, i);
				}
				// now we should have
        lpaHost[0] = url;

        i = url.IndexOf("@");
        if (i != -1)
				{
          lpaHost[0] = BufferConverter.S(url, i + 1);
          url = BufferConverter.P(url, 0, i);
            i = url.IndexOf(":");
            if (i!=-1) {
            lpaPass[0] = BufferConverter.S(url,i+1);
            url = BufferConverter.P(url,0,i);
            }
            lpaUser[0]=url;
				}
			}

      if (lpsIPv6 != null)
      {
        lpaHost[0] = lpsIPv6;
        this.SetUseIPv6(true);
      }

			// Finally process the query and the path...
      bool encodeURL = g ? encodeRedirectLocation : encodeUrl;
      // An empty path becomes "/" before optional encoding, and the query is added back after '?'
      // at the end.
      if (lpaPath[0].Length == 0)
        lpaPath[0] = "/";

      if (encodeURL)
			{ //EncodingPath
        if (lpaPath[0].Length > 0)
          lpaPath[0] = EncodeUrlPart(lpaPath[0], false);
        if (lpsQuery.Length > 0)
        {
          if (encodeQueryString)
            lpsQuery = EncodeUrlPart(lpsQuery, true);
				}
			}

      if (lpsQuery.Length > 0)
        lpaPath[0] = lpaPath[0] + "?" + lpsQuery;
		}

    protected internal string EncodeUrlPart(string x, bool g)
		{
      // g is true for the query and false for the path; the two settings on the shared encoder are
      // switched on that flag before every encode.
      urlEncoder.m('/', !g);
      urlEncoder.m('=', g);
      urlEncoder.V(BufferConverter.c(x));
      urlEncoder.R();
			return BufferConverter.V(urlEncoder.I());
		}
    public string IsSynchronizeEvents()
		{
			// Returns urlPath, which is used as the digest URI and as the tunnel client name.
			return urlPath;
		}
    public ProxySettings CompleteClose()
		{
      return proxySettings;
		}
    public void SetProxy(ProxySettings x)
		{
      proxySettings = x;
		}
    public byte[] GetPostBytes()
    {
      return postData;
    }
    public void SetPostBytes(byte[] x)
    {
      // Post data is stored through BufferConverter.E rather than by keeping the caller's array
      // reference directly.
      postData = BufferConverter.E(x);
    }
    public string GetResponseContentType()
    {
      return this.responseContentType;
    }
    /// <summary>
    /// Turning tracking on starts a new empty trace; turning it off discards the collected bytes.
    /// </summary>
    public void SetTransferTracking(bool x)
    {
      if (x)
        transferTrace = new ByteAccumulator();
      else
        transferTrace = null;
    }
    public string GetTransferredRequest()
    {
      if (transferTrace == null)
        return "";
      else
        return BufferConverter.V(transferTrace.N());
    }
    public bool GetAllowCompression()
		{
      return this.allowCompression;
		}
    /// <summary>
    /// Sets allowCompression, which decides whether Accept-Encoding is sent and whether
    /// Content-Encoding responses are decompressed.
    /// </summary>
    public void SetPolicyFlag(bool x)
		{
      this.allowCompression = x;
		}
    public bool GetChunked()
		{
      return this.useChunkedEncoding;
		}
    /// <summary>
    /// Sets useChunkedEncoding; internal code calls base.SetReceiveEnabled, a different method.
    /// </summary>
    public void SetReceiveEnabled(bool x)
		{
      this.useChunkedEncoding = x;
		}
    public string GetAuthorization()
    {
      // The value is rebuilt before it is returned, so it reflects the current credentials and
      // challenge.
      BuildAuthorization();
      return this.authorization;
    }
    private void ComputeProxyAuthorization()
    {
      // Only proxy schemes 0, 1 and 4 build a value; other schemes leave th unchanged. Digest
      // needs a proxy challenge, and NTLM needs one unless proxyAuthenticateAfterHeader is off.
      switch (proxySettings.h())
      {
        case 0: //Basic
          proxySettings.th = "";
          if ((proxySettings.Y().Length > 0) || (proxySettings.B().Length > 0))
            proxySettings.th = "Basic " + BufferConverter.l(1, proxySettings.Y() + ":" + proxySettings.B());
          break;
        case 1: //Digest
          proxySettings.th = "";
          if (((proxySettings.Y().Length > 0) || (proxySettings.B().Length > 0)) && proxyAuthenticate.Length > 0)
          {
            proxyDigest.d(proxySettings.Y(), proxySettings.B());
            proxyDigest.k(requestMethod, IsSynchronizeEvents(), GetPostBytes());
            proxySettings.th = proxyDigest.U();
          }
          break;
        case 4: //NTLM
          proxySettings.th = "";
          if (!proxyAuthenticateAfterHeader || proxyAuthenticate.Length != 0)
            proxySettings.th = authPackage + " " + ComputeAuthorization(authPackage, proxySettings.Y(), proxySettings.B(), urlServer, authChallenge);
          break;
      }
    }
    private void BuildAuthorization()
    {
      negotiateComplete = false;
      // Schemes 0, 1, 4 and 5 are rebuilt on every call; other schemes, such as 2 set by
      // SetAuthorization, keep whatever authorization string is stored.
      switch (base.Limit)
			{
        case 0: //Basic
          authorization = "";
          if ((user.Length > 0) || (password.Length > 0))
            authorization = "Basic " + BufferConverter.l(1, user + ":" + password);
          break;
        case 1: //Digest
          authorization = "";
          if (((user.Length > 0) || (password.Length > 0)) && wwwAuthenticate.Length > 0)
          {
            digest.d(user, password);
            digest.k(requestMethod, IsSynchronizeEvents(), GetPostBytes());
            authorization = digest.U();
          }
          break;
        case 4: //NTLM
          authorization = "";
          if (!authenticateAfterHeader || wwwAuthenticate.Length > 0)
            authorization = authPackage + " " + ComputeAuthorization(authPackage, user, password, urlServer, authChallenge);
          break;
        case 5: //Negotiate
          authorization = "";
          if (!authenticateAfterHeader || wwwAuthenticate.Length > 0)
          {
            // The service principal name comes from IsAbsoluteTimeout, or is "HTTP/" followed by
            // the server when that is empty.
            string spn = IsAbsoluteTimeout();
            if (spn == null || spn.Length == 0)
              spn = "HTTP/" + urlServer;
            authorization = ComputeAuthorization("Negotiate", user, password, spn, authChallenge);
            negotiateComplete = NtlmMessageBuilder.m(authorization);
            authorization = "Negotiate " + authorization;
          }
          break;
      }
    }
    public string GetUser()
    {
      return this.user;
    }
    public void SetUser(string x)
    {
      this.user = BufferConverter.T(x);
    }
    public string GetPassword()
    {
      return this.password;
    }
    public void OpenFile(string x)
    {
      // Despite its name, this sets the password.
      this.password = BufferConverter.T(x);
    }
    public void SetAuthorization(string x)
    {
      this.authorization = BufferConverter.T(x); //Just to remove just \r\n
      // Setting a raw value forces scheme 2 unless the scheme is already 2 or 6, so
      // BuildAuthorization leaves it alone.
      if (!(base.Limit == 2 || base.Limit == 6))
        base.Limit = 2;
    }
    public int GetAuthScheme()
    {
      return base.Limit;
    }
    public void SetAuthScheme(int x)
    {
      // Changing the scheme clears authorization, password and user, so credentials never carry
      // over between schemes.
      if (base.Limit != x)
      {
        base.Limit = x;
        authorization = password = user = "";
      }
      keepConnectionForAuth = ( base.Limit == 4 || base.Limit == 5 ); //Prohibits Auth-Failure retry because of lots of socket connects.
    }
    public string GetUserAgent()
    {
      return userAgent;
    }
    public void SetUserAgent(string x)
    {
      // A null value is stored as "", so BuildRequestHeaders then leaves out the User-Agent line.
      userAgent = ( x != null ) ? x : "";
    }
    public string GetIfModifiedSince()
    {
      return ifModifiedSince;
    }
    public void SetIfModifiedSince(string x)
    {
      ifModifiedSince = ( x != null ) ? x : "";
    }
    public string GetOtherHeaders()
		{
			return otherHeaders;
		}
    public void SetOtherHeaders(string x)
		{
			otherHeaders = TransferConnection.ExtractHeader(x);
		}
    public string GetStatusLine()
    {
      return statusLine;
    }
    public bool GetUsePlatformClient()
    {
      return this.usePlatformClient;
    }
    public void SetUsePlatformClient(bool x)
    {
      this.usePlatformClient = x;
    }
    public string GetHttpVersion()
    {
      return this.httpVersion;
    }
    public void SetHttpVersion(string x)
    {
      this.httpVersion = ( x != null ) ? x : "";
    }
    public int GetFollowRedirects()
		{
      return this.followRedirects;
		}
    public void SetFollowRedirects(int x)
		{
      this.followRedirects = x;
		}
    public NameValueList GetCookies()
		{
			return cookies;
		}
    public Cookie SetKeepAliveTime(int x)
		{
      // The index is checked first; an empty slot is filled with a new Cookie so the cast result
      // is never null.
      SetKeepAliveInterval(x);
      return ((Cookie)cookies.X(x));
		}
    internal void SetKeepAliveInterval(int x)
    {
      // Indexes outside 0 to count−1 raise error 156.
      if (x < 0 || x >= cookies.S())
				throw new CertificateException(156, "Invalid cookie index.");

      if (cookies.X(x) == null)
        cookies.K(new Cookie(), x);
    }
    public NameValueList GetRequestHeaders()
		{
			return requestHeaders;
		}
    public byte[] GetTransferredData()
    {
      return responseData.N();
    }
    public string GetTransferredHeaders()
    {
      return responseHeaderBytes.U();
    }

    private string GetSpnegoSecurityData()
    {
      // Runs two blocking POSTs of WS-Trust SOAP envelopes to the current URL, each carrying an
      // NTLM token; the token from the first reply feeds the second. This replaces any existing
      // post data.
      NtlmMessageBuilder x = new NtlmMessageBuilder(false, false, false);
      x.w(base.GetUseNtlmV2());
      x.h(true);
      MarkupParser lp = new MarkupParser(null, ((CertificateComponentBase)this).n);
      lp.SetBuildTree(true);
      string y = BufferConverter.o(x.X("NTLM", user, "", password, "", CertificateComponentBase.fx, null));
      string guid1 = BufferConverter.X();
      string guid2 = BufferConverter.X();
      string r = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\">"+
              "  <s:Header>"+
                "    <a:Action s:mustUnderstand=\"1\">http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue</a:Action>"+
                "    <a:MessageID>urn:uuid:"+guid1+"</a:MessageID>" +
                "    <a:ReplyTo>" +
                  "      <a:Address>http://www.w3.org/2005/08/addressing/anonymous</a:Address>" +
                "    </a:ReplyTo>" +
                "    <a:To s:mustUnderstand=\"1\">"+UseCustomAwtEventQueue()+"</a:To>" +
              "  </s:Header>"+
              "  <s:Body>" +
                "    <t:RequestSecurityToken Context=\"uuid-"+guid2+"-1\" xmlns:t=\"http://schemas.xmlsoap.org/ws/2005/02/trust\">" +
                  "      <t:TokenType>http://schemas.xmlsoap.org/ws/2005/02/sc/sct</t:TokenType>" +
                  "      <t:RequestType>http://schemas.xmlsoap.org/ws/2005/02/trust/Issue</t:RequestType>" +
                  "      <t:KeySize>256</t:KeySize>" +
                  "      <t:BinaryExchange ValueType=\"http://schemas.xmlsoap.org/ws/2005/02/trust/spnego\" EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\">" +
                    y +
                  "</t:BinaryExchange>" +
                "    </t:RequestSecurityToken>" +
              "  </s:Body>" +
            "</s:Envelope>";
      this.SetPostBytes(TextEncoding.w(r));
      this.PerformAction(2); // blocking
      //Parse the resulting server response
      string bin = TextEncoding.q(this.GetTransferredData());
      lp.FeedCharacters(bin);
      lp.ValidateXPath("/Envelope/Body/RequestSecurityTokenResponse/BinaryExchange");
      byte[] rspToken = BufferConverter.X(lp.GetSelectedValue());
      string x2 = BufferConverter.o(x.X("NTLM", user, "", password, "", rspToken, null));
      guid1 = BufferConverter.X();

      r = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\">"+
              "  <s:Header>" +
                "    <a:Action s:mustUnderstand=\"1\">http://schemas.xmlsoap.org/ws/2005/02/trust/RSTR/Issue</a:Action>" +
                "    <a:MessageID>urn:uuid:" + guid1 + "</a:MessageID>" +
                "    <a:ReplyTo>" +
                  "      <a:Address>http://www.w3.org/2005/08/addressing/anonymous</a:Address>" +
                "    </a:ReplyTo>" +
                "    <a:To s:mustUnderstand=\"1\">" + UseCustomAwtEventQueue() + "</a:To>" +
              "  </s:Header>" +
              "  <s:Body>" +
                "    <t:RequestSecurityTokenResponse Context=\"uuid-" + guid2 + "-1\" xmlns:t=\"http://schemas.xmlsoap.org/ws/2005/02/trust\"  xmlns:u=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" +
                  "      <t:BinaryExchange ValueType=\"http://schemas.xmlsoap.org/ws/2005/02/trust/spnego\" EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\">" +
                    x2 +
                  "</t:BinaryExchange>" +
                "    </t:RequestSecurityTokenResponse>" +
              "  </s:Body>"+
            "</s:Envelope>";
      this.SetPostBytes(TextEncoding.w(r));
      this.PerformAction(2);
      string bin1 = TextEncoding.q(GetTransferredData());
      lp.Reset();
      lp.FeedCharacters(bin1);
      // Grab security context
      bool[] dont = { BufferConverter.W(urlScheme, httpsScheme) };
      lp.ValidateXPath("/Envelope/Body/RequestSecurityTokenResponseCollection/RequestSecurityTokenResponse/RequestedProofToken/EncryptedKey/CipherData/CipherValue");
      byte[] sessionkey = BufferConverter.X(lp.GetSelectedValue());
      string cookie = BufferConverter.o(x.S(sessionkey, 0, dont));
      lp.ValidateXPath("/Envelope/Body/RequestSecurityTokenResponseCollection/RequestSecurityTokenResponse/RequestedSecurityToken/SecurityContextToken");
      // The returned value joins, with ';', the x.S result, the SecurityContextToken element, its
      // Identifier, the Expires value and the RequestSecurityTokenResponse element.
      cookie = cookie + ";" + ((XmlNode)(lp.GetSelectedChildren().E(0))).I();
      lp.ValidateXPath("/Envelope/Body/RequestSecurityTokenResponseCollection/RequestSecurityTokenResponse/RequestedSecurityToken/SecurityContextToken/Identifier");
      cookie = cookie + ";" + lp.GetSelectedValue();
      lp.ValidateXPath("/Envelope/Body/RequestSecurityTokenResponseCollection/RequestSecurityTokenResponse/Lifetime/Expires");
      cookie = cookie + ";" + lp.GetSelectedValue();
      lp.ValidateXPath("/Envelope/Body/RequestSecurityTokenResponseCollection/RequestSecurityTokenResponse");
      cookie = cookie + ";" + ((XmlNode)(lp.GetSelectedChildren().E(0))).I();
      return cookie;
    }
    protected internal override string ApplyOption(ConfigOptions x)
    {
      // For each named option, a true x.A() returns the current value as text; otherwise the value
      // carried by x is stored. Names not listed here are passed to base.ApplyOption.
      if (x.f("UsePlatformHTTPClient"))
      {
        if (x.A())
          return "" + this.GetUsePlatformClient();
        SetUsePlatformClient(x.U());
      }
      else if (x.f("HttpVersion"))
      {
        if (x.A())
          return this.GetHttpVersion();
        SetHttpVersion(x.P());
      }
      else if (x.f("UseChunkedEncoding"))
      {
        if (x.A())
          return "" + this.GetChunked();
        SetReceiveEnabled(x.U());
      }
      else if (x.f("IgnoreInvalidChunkHeaders"))
      { return ""; } // Its not supported as of now.
      else if (x.f("AllowHTTPCompression"))
      {
        if (x.A())
          return "" + this.GetAllowCompression();
        SetPolicyFlag(x.U());
      }
      else if (x.f("UserAgent"))
      {
        if (x.A())
          return this.GetUserAgent();
        SetUserAgent(x.P());
      }
      else if (x.f("Authorization"))
      {
        if (x.A())
          return this.GetAuthorization();
        SetAuthorization(x.P());
      }
      else if (x.f("TransferredDataLimit") || x.f("MaxTransferredData"))
      {
        if (x.A())
          return "" + this.transferredDataLimit;
        transferredDataLimit = x.N();
      }
      else if (x.f("TransferredData") && x.A())
        return BufferConverter.V(this.GetTransferredData());
      else if (x.f("TransferredHeaders") && x.A())
        return this.GetTransferredHeaders();
      else if (x.f("StatusLine") && x.A())
        return this.GetStatusLine();
      else if (x.f("TransferredRequest"))
      {
        if (x.A())
          return "" + this.GetTransferredRequest();
        // Tracking is turned on only by the exact value "On"; any other value turns it off and
        // drops the trace.
        SetTransferTracking(BufferConverter.W(x.c(), "On"));
      }
      else if (x.f("SentHeaders") && x.A())
        return sentHeaderBytes == null ? "" : BufferConverter.V(sentHeaderBytes);
      else if (x.f("ReturnedContentType") && x.A())
        return this.GetResponseContentType();
      else if (x.f("KeepAlive"))
      {
        if (x.A())
          return "" + this.GetKeepAlive();
        SetKeepAlive(x.U());
      }
      else if (x.f("ProxyAuthScheme"))
      {
        if (x.A())
          return "" + this.proxySettings.h();
        proxySettings.S(x.X());
      }
      else if (x.f("ProxyAuthorization"))
      {
        if (x.A())
          return this.proxySettings.T();
        proxySettings.d(x.P());
      }
      else if (x.f("ProxyPassword"))
      {
        if (x.A())
          return this.proxySettings.B();
        proxySettings.X(x.P());
      }
      else if (x.f("ProxyUser"))
      {
        if (x.A())
          return this.proxySettings.Y();
        proxySettings.P(x.P());
      }
      else if (x.f("ProxyServer"))
      {
        if (x.A())
          return this.proxySettings.V();
        proxySettings.l(x.P());
      }
      else if (x.f("ProxyPort"))
      {
        if (x.A())
          return "" + this.proxySettings.l();
        proxySettings.E(x.X());
      }
      else if (x.f("ProxySSL") && IsEventSink)
      {
        if (x.A())
          return "" + this.proxySettings.I();
        proxySettings.m(x.X());
      }
      else if (x.f("IfModifiedSince"))
      {
        if (x.A())
          return this.GetIfModifiedSince();
        SetIfModifiedSince(x.c());
      }
      else if (x.f("LocalFile"))
      {
        if (x.A())
          return this.GetFileName();
        SetRecordFile(x.c());
      }
      else if (x.f("MaxHTTPCookies"))
      {
        if (x.A())
          return "" + this.maxCookies;
        maxCookies = x.X();
      }
      else if (x.f("MaxHeaders"))
      {
        if (x.A())
          return "" + this.maxHeaders;
        maxHeaders = x.X();
      }
      else if (x.f("AcceptEncoding"))
      {
        if (x.A())
          return "" + this.acceptEncoding;
        acceptEncoding = x.P();
      }
      else if (x.f("EncodeURL"))
      {
        if (x.A())
          return "" + this.encodeUrl;
        encodeUrl = x.U();
      }
      else if (x.f("EncodeQueryString"))
      {
        if (x.A())
          return "" + this.encodeQueryString;
        encodeQueryString = x.U();
      }
      else if (x.f("EncodeRedirectLocation"))
      {
        if (x.A())
          return "" + this.encodeRedirectLocation;
        encodeRedirectLocation = x.U();
      }
      else if (x.f("GetOn302Redirect"))
      {
        if (x.A())
          return "" + this.getOn302Redirect; 
        getOn302Redirect = x.U();
      }
      else if (x.f("AbsoluteURI"))
      {
        if (x.A())
          return "" + this.absoluteUri; 
        absoluteUri = x.U();
      }
      else if (x.f("AuthenticateAfterHeader"))
      {
        if (x.A())
          return "" + this.authenticateAfterHeader; 
        authenticateAfterHeader = x.U();
      }
      else if (x.f("PostDataAfterNegotiate"))
      {
        if (x.A())
          return "" + this.postDataAfterNegotiate;
        postDataAfterNegotiate = x.U();
      }
      else if (x.f("DontClearCookiesOnUrlChange"))
      {
        if (x.A()) 
          return "" + this.keepCookiesOnUrlChange;
        keepCookiesOnUrlChange = x.U();
      }
      else if (x.f("FollowRedirects"))
      {
        if (x.A())
          return "" + this.GetFollowRedirects(); 
        SetFollowRedirects(x.X());
      }
      else if (x.f("MaxRedirectAttempts"))
      {
        if (x.A())
          return "" + this.maxRedirectAttempts;
        maxRedirectAttempts = x.X();
      }
      else if (x.f("HttpCookies"))
      {
        if (x.A())
          return rawCookies;
        rawCookies = x.P();
      }
      else if (x.f("BytesTransferred") && x.A())
      {
        return "" + this.bytesTransferred;
      }
      else if (x.f("ChunkSize"))
      {
        if (x.A())
          return "" + this.chunkSize; 
        chunkSize = x.X();
      }
      else if (x.f("AllowIdenticalRedirectURL"))
      {
        if (x.A())
          return ""+ this.allowIdenticalRedirectUrl;
        allowIdenticalRedirectUrl = x.U();
      }
      else if (x.f("ProxyAuthenticateAfterHeader"))
      {
        if (x.A())
          return ""+ this.proxyAuthenticateAfterHeader;
        proxyAuthenticateAfterHeader = x.U();
      }
      else if (x.f("SpnegoSecurityData") && x.A())
      {
        return this.GetSpnegoSecurityData();
      }
      else if (x.f("OtherHeaders"))
      {
        if (x.A())
          return this.GetOtherHeaders();
        SetOtherHeaders(x.P());
      }
      else
        return base.ApplyOption(x);
      return "";
    }
		public override void OnError(int x, string y)
		{
      // Each event override forwards to events only when an IClientEvents was given to the
      // constructor.
      if (events != null)
        events.OnStarted(x, y);
		}
		public override void OnStatusMessage(string x, int y, string z, string l)
		{
      if (events != null)
        events.OnHeaderLine(x, y, z);
		}
    public override void OnDisconnected(int x, string y)
		{
      if (events != null)
        events.OnWarning(x, y);
		}
    public override void OnProgress(int x)
		{
      if (events != null)
        events.OnFinished(x);
		}
    public override void OnPayload(int x, long y, byte[] l)
		{
      // x is the direction index, 0 for upload and 1 for download as used in this class, and
      // selects the Segments entry that supplies the third event value.
      FireTransferData(x, y, Segments[x].S(y), l);
		}
    public virtual void FireTransferData(int x, long y, int z, byte[] l)
		{
      if (events != null)
        events.OnChunkReceived(x, y, z, l);
		}
    public override void OnReceiveProgress(int x, byte[] y)
    {
      if (transferTrace != null)
      {
        // Every received block is copied into the trace before base handling, so the trace holds
        // raw incoming bytes in arrival order.
        transferTrace.X(y, 0, y.Length);
      }
      base.OnReceiveProgress(x, y);
    }
    public override void OnComplete(int x)
		{
      if (events != null)
        events.OnClosed(x);
		}
    public override void OnFirewallError(int x, string y)
		{
      if (events != null)
        events.OnStateChanged(x, y);
		}
		// Called for each response header line.
    public void AddHeader(string x, string y)
    {
      // A line with an empty name is a continuation and is appended to the last header. With
      // maxHeaders 2, a third header is not stored but is still passed to NotifyHeader.
      if (x.Length == 0 && (maxHeaders == -1 || requestHeaders.S() <= maxHeaders)) // a continuation line is appended to the last header.
      {
        ((KeyValueEntry)requestHeaders.U()).AppendValue(y);
      }
      else if (maxHeaders == -1 || requestHeaders.S() < maxHeaders) // within the header limit
      {
        requestHeaders.P(new KeyValueEntry(x, y));
      }
      NotifyHeader(x, y);
		}
    public virtual void NotifyHeader(string x, string y)
		{
      // Header events are held back while gf is non-null.
      if (events != null && gf == null)
        events.OnMessageText(x, y);
		}
    public virtual void FireResponseStatus(string x, int y, string z)
		{
      if (events != null)
        events.OnProgress(x, y, z);
		}
    public void AddCookieFromHeader(Cookie x)
    {
      int i = FindCookieIndex(x);
      // An equal cookie is replaced in place even when the list is full; a new one is added only
      // while under maxCookies, but FireCookie runs in both cases.
      if (i != -1)
      {
        cookies.K(x, i);
      }
      else if (maxCookies == -1 || cookies.S() < maxCookies) //no limit, parse
      {
        cookies.P(x);
      }
      FireCookie(x.GetName(), x.GetValue(), x.GetExpires(), x.GetDomain(), x.GetPath(), x.IsSecure());
    }
    public virtual void FireCookie(string x, string y, string z, string l, string r, bool i)
    {
      if (events != null && gf == null)
        events.OnCookieSet(x, y, z, l, r, i);
    }
    public virtual void FireRedirectConfirm(string x, bool[] y)
		{
      // With no event sink the confirmation flag keeps its initial value, so the redirect goes
      // ahead.
      if (events != null)
        events.OnRedirect(x, y);
		}

    //For .NET
    private static bool validationCallbackChecked = false;
	}
}
