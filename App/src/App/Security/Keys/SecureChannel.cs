/*
 * Runs a TLS session over Windows SSPI/Schannel between a byte stream and the network.
 * Configuration comes from the constructor and setters. SetInput binds the stream, gets or reuses
 * credentials, and on the client sends the first handshake token. Raw network bytes arrive through
 * WriteFrom. ProcessReceived loops ContinueHandshake and DecryptReceived until more bytes are
 * needed, then hands the plaintext to stream.ReadBlock. Outgoing data goes through WriteChunk,
 * which cuts it into records sized by ReadStreamSizes. receiveBuffer, bufferedLength,
 * decryptedLength and the handshaking/decrypting/encrypting flags carry the shared state between
 * these paths.
 */
namespace App.Security.Keys {
using System;



using System.Net.Sockets;


using nsoftware.Sys.Internal.Public;



/// <summary>
/// WriteFrom and ProcessReceived run under receiveLock and WriteChunk under sendLock, so inbound
/// work and outbound work are each serialized, but the two are not serialized against each other.
/// </summary>
internal sealed class SecureChannel : RecordingSession, IConnectionSink {

  private const uint ISC_REQ_REPLAY_DETECT = 0x4;
  private const uint ISC_REQ_SEQUENCE_DETECT = 0x8;
  private const uint ISC_REQ_CONFIDENTIALITY = 0x10;
  private const uint ISC_REQ_ALLOCATE_MEMORY = 0x100;
  private const uint ISC_REQ_EXTENDED_ERROR = 0x4000;
  private const uint ISC_REQ_STREAM = 0x8000;
  private const uint ASC_REQ_MUTUAL_AUTH = 0x2;
  private const uint ISC_RET_EXTENDED_ERROR = 0x4000;

  /// <summary>
  /// These request flags go to every context call (StartHandshake, ContinueHandshake, SendShutdown,
  /// SendAlert). Because ALLOCATE_MEMORY is set, the provider allocates each output token, which is
  /// why every sent token is released with FreeContextBuffer.
  /// </summary>
  private const uint CONTEXT_FLAGS = ISC_REQ_REPLAY_DETECT | ISC_REQ_SEQUENCE_DETECT | ISC_REQ_CONFIDENTIALITY |
    ISC_REQ_ALLOCATE_MEMORY | ISC_REQ_EXTENDED_ERROR | ISC_REQ_STREAM;

  private const int SEC_E_OK = 0;
  private const int SEC_I_CONTINUE_NEEDED = 0x00090312;
  private const int SEC_I_CONTEXT_EXPIRED = 0x00090317;
  private const int SEC_I_INCOMPLETE_CREDENTIALS = 0x00090320;
  private const int SEC_I_RENEGOTIATE = 0x00090321;
  /// <summary>
  /// This result means receiveBuffer holds only part of a TLS record, so the callers stop looping
  /// and wait for more bytes.
  /// </summary>
  private const int SEC_E_INCOMPLETE_MESSAGE = unchecked((int)0x80090318);

  /// <summary>
  /// SECBUFFER_DATA marks a decrypted data buffer. SSL_ALERT_RECORD is the TLS alert content-type
  /// byte that DecryptReceived checks.
  /// </summary>
  private const uint SECBUFFER_DATA = 1;
  private const int SSL_AD_NO_RENEGOTIATION = 100;
  private const byte SSL_ALERT_RECORD = 21;

  /// <summary>
  /// These HRESULTs are matched against the chain-policy dwError in VerifyCertificate to build a
  /// readable status string.
  /// </summary>
  private const uint CRYPT_E_REVOKED = 0x80092010;
  private const uint CRYPT_E_REVOCATION_OFFLINE = 0x80092013;
  private const uint TRUST_E_CERT_SIGNATURE = 0x80096004;
  private const uint TRUST_E_BASIC_CONSTRAINTS = 0x80096019;
  private const uint CERT_E_EXPIRED = 0x800B0101;
  private const uint CERT_E_VALIDITYPERIODNESTING = 0x800B0102;
  private const uint CERT_E_ROLE = 0x800B0103;
  private const uint CERT_E_PURPOSE = 0x800B0106;
  private const uint CERT_E_UNTRUSTEDROOT = 0x800B0109;
  private const uint CERT_E_CHAINING = 0x800B010A;
  private const uint CERT_E_REVOKED = 0x800B010C;
  private const uint CERT_E_UNTRUSTEDTESTROOT = 0x800B010D;
  private const uint CERT_E_REVOCATION_FAILURE = 0x800B010E;
  private const uint CERT_E_CN_NO_MATCH = 0x800B010F;
  private const uint CERT_E_WRONG_USAGE = 0x800B0110;



  /// <summary>
  /// Only stores configuration; no credentials or security context exist until SetInput runs.
  /// </summary>
  public SecureChannel(bool isClient, bool credentialOption, int protocolFlags, String credentialInfo, int policyFlags, bool reuseCredentials, int chainFlags, bool includeChain) : base(new Object()) {

    this.isClient = isClient;

    this.credentialOption = credentialOption;

    this.protocolFlags = protocolFlags;

    this.credentialInfo = credentialInfo;

    this.policyFlags = policyFlags;

    this.reuseCredentials = reuseCredentials;

    this.chainFlags = chainFlags;

    this.includeChain = includeChain;

  }



  /// <summary>
  /// An exception escaping a finalizer would end the process, so any failure while freeing the
  /// context is swallowed.
  /// </summary>
  ~SecureChannel() {

    try {

      DeleteContext();

    } catch (Exception) {

    }

  }



  /// <summary>
  /// Passed as the credential name to credential acquisition and to MatchesOptions.
  /// </summary>
  public void SetName(string value) {

    credentialName = value;

  }



  /// <summary>
  /// Passed to InitializeSecurityContext, and on the client also used as the name for the
  /// chain-policy check.
  /// </summary>
  public void SetLabel(string value) {

    targetName = value;

  }



  /// <summary>
  /// Controls peer certificate verification; on a server it also adds ASC_REQ_MUTUAL_AUTH to the
  /// accept flags.
  /// </summary>
  public void SetFlag(bool value) {

    authenticatePeer = value;

  }



  public void SetProxy(CertificateHandle value) {

    certificate = value;

  }



  /// <summary>
  /// Together with SetState this moves the credentials handle in and out. SetState throws
  /// InvalidCastException for any non-null value that is not a CredentialHandle.
  /// </summary>
  public object GetTag() {

    return credentials;

  }



  public void SetState(object value) {

    credentials = (CredentialHandle)value;

  }



  /// <summary>
  /// Passed as the first argument to credential acquisition and to MatchesOptions.
  /// </summary>
  public void SetLimit(int value) {

    credentialMode = value;

  }



  public void SetOptions(ChannelOptions value) {

  }



  public void SetEventSink(ISslServerEvents value) {

    events = value;

  }



  /// <summary>
  /// Sets whether SetInput may keep the existing credentials handle instead of acquiring a new one.
  /// </summary>
  public void SetOpen(bool value) {

    reuseCredentials = value;

  }



  /// <summary>
  /// Sets whether VerifyCertificate returns the whole chain or only the peer certificate.
  /// </summary>
  public void SetTagFlag(bool value) {

    includeChain = value;

  }



  /// <summary>
  /// Sets whether a peer's renegotiation request is honoured or answered with a no_renegotiation
  /// alert.
  /// </summary>
  public void ResetWith(bool value) {

    allowRenegotiation = value;

  }



  /// <summary>
  /// Returns the current SecHandle; it is null before the first handshake call and after
  /// DeleteContext.
  /// </summary>
  public object GetOwner() {

    return context;

  }



  /// <summary>
  /// Must run before any data flows. It allocates a fresh 65536-byte receive buffer, which drops
  /// any bytes still held, and puts the channel back into the handshake state.
  /// </summary>
  public void SetInput(IInputStream input) {

    stream = input;



    receiveBuffer = new byte[65536];

    bufferedLength = 0;

    remoteClosed = false;

    decrypting = encrypting = false;

    handshaking = true;



    IntPtr hCert;

    SecHandle myCred;



    try {

      //Credentials

      hCert = (certificate == null) ? IntPtr.Zero : certificate.GH();

      // Cached credentials survive only when every acquisition parameter, including the
      // certificate handle, matches; otherwise they are disposed and reacquired below.
      if (reuseCredentials && credentials != null) {

        if (!credentials.MatchesOptions(credentialMode, isClient, authenticatePeer, credentialOption, protocolFlags, credentialName, credentialInfo, hCert)) {

          credentials.Dispose();

          credentials = null;

        }

      }

      // Also reached when reuse is off, in which case any previous handle is disposed before new
      // credentials are acquired.
      if (!reuseCredentials || credentials == null) {

        try {

          if (credentials != null) {

            credentials.Dispose();

            credentials = null;

          }

          myCred = CertLib.AcquireCredentials(credentialMode, isClient, authenticatePeer, credentialOption, protocolFlags, credentialName, credentialInfo, hCert, (SecHandle)null);

          credentials = new CredentialHandle(myCred);

          // Stores the parameters so that a later SetInput can compare them through
          // MatchesOptions.
          credentials.SetOptions(credentialMode, isClient, authenticatePeer, credentialOption, protocolFlags, credentialName, credentialInfo, hCert);

        } catch(NSSystemException ex) {

          throw new CertificateException(ex, 273, ex.Message);

        }

      }

      // Only the client speaks first; a server waits for the peer's first handshake bytes to
      // arrive through WriteFrom.
      if (isClient) {

        events.FireSSLStatus("Starting secure channel handshake.");

        StartHandshake();

      }



      // bufferedLength is still 0 here, because StartHandshake does not change it, so handshake
      // data starts at offset 0.
      decryptedLength = bufferedLength;

    } catch (Exception e) {

      // Every failure, including the CertificateExceptions built above, is wrapped again in a new
      // CertificateException.
      throw new CertificateException(e);

    }

  }



  /// <summary>
  /// Reports whether readable data is waiting: decrypted bytes while decrypting, any buffered bytes
  /// once neither handshaking nor decrypting, and nothing during a handshake.
  /// </summary>
  public bool IsOpen() {

    if (decrypting) {

      return decryptedLength > 0;

    } else if (!handshaking) {

      return bufferedLength > 0;

    } else {

      return false;

    }

  }



  /// <summary>
  /// Copies from the front of receiveBuffer, capped by the caller's space and by decryptedLength
  /// (or by bufferedLength when not decrypting), then shifts the rest down. Example: with
  /// bufferedLength 100, decryptedLength 40 and count 64, it copies 40 bytes and moves 60 bytes to
  /// offset 0, leaving bufferedLength 60 and decryptedLength 0.
  /// </summary>
  public int ReadInto(byte[] buffer, int index, int count) {

    count = Math.Min(buffer.Length - index, count);

    if (decrypting) {

      count = Math.Min(decryptedLength, count);

    } else {

      count = Math.Min(bufferedLength, count);

    }



    Array.Copy(receiveBuffer, 0, buffer, index, count);

    Array.Copy(receiveBuffer, count, receiveBuffer, 0, bufferedLength - count);



    bufferedLength -= count;

    if (decrypting) {

      decryptedLength -= count;

    }



    if (remoteClosed && bufferedLength == 0) {

      // Shutdown sent by the other end; echo it back

      SendShutdown();

      // This is the same end-of-data call that ProcessReceived makes under this condition.
      stream.SetEnabled(true);

    }



    return count;

  }



  /// <summary>
  /// Precondition: bufferedLength plus length must not exceed receiveBuffer.Length, or Array.Copy
  /// throws before anything is processed.
  /// </summary>
  public void WriteFrom(byte[] bytes, int index, int length) {

    lock(receiveLock) {

      Array.Copy(bytes, index, receiveBuffer, bufferedLength, length);

      ProcessReceived(length);

    }

  }



  /// <summary>
  /// A received count of 0 means the peer disconnected. Otherwise the new bytes are counted and
  /// steps run until one of them reports that it needs more data.
  /// </summary>
  void ProcessReceived(int received) {

    if (received == 0) {

      if (handshaking) {

        events.FireSSLStatus("Remote end disconnected during SSL handshake.");

        handshaking = false;

      }

    } else {

      bufferedLength += received;

      if (handshaking) {

        events.FireSSLStatus("Receiving " + received + " bytes of handshake data.");

      }



      // Each step returns false when it must wait for more bytes, which ends the loop.
      bool go = decrypting || handshaking;

      while (go) {

        // A server-side renegotiation request switches back to handshaking inside the loop, so the
        // remaining bytes go to ContinueHandshake in the same pass.
        if (renegotiateRequested && !isClient) {

          handshaking = true;

          renegotiateRequested = false;

        }

        if (handshaking) {

          go = ContinueHandshake();

        } else if (decrypting) {

          go = DecryptReceived();

        }

      }

    }



    // Renegotiation still pending after the loop is handled here. A client must send a new first
    // token through StartHandshake; a server just waits in the handshake state.
    if (renegotiateRequested) {

      if (isClient) {

        StartHandshake();

      }

      handshaking = true;

      renegotiateRequested = false;

    }



    if (!handshaking) {

      // Decoded bytes are in the receive buffer; pass them up the stream.

      int decrypted = decrypting ? decryptedLength : bufferedLength;

      // ReadBlock returns how many bytes the stream took. Only that many are dropped from the
      // front, so unconsumed plaintext stays available for ReadInto.
      decrypted = stream.ReadBlock(receiveBuffer, 0, decrypted);



      if (decrypting) {

        decryptedLength -= decrypted;

      }

      bufferedLength -= decrypted;

      Array.Copy(receiveBuffer, decrypted, receiveBuffer, 0, bufferedLength);

    }



    // Once the peer has closed and nothing is left buffered, the stream is signalled.
    if (remoteClosed && bufferedLength == 0) {

      stream.SetEnabled(true);

    }

  }



  public void WriteChunk(byte[] buffer, int index, int count, int hint) {

    // Encrypt and send the data.

    // This loop is needed because encryption has a size limit, so the data can

    // only be encrypted in chunks.

    lock(sendLock) {

      k();

      if (handshaking) {

        throw new SocketException(10035);

      }

      if (encrypting) {

        while (count > 0) {

          // Each record carries at most maxMessageSize plaintext bytes, placed after headerSize
          // bytes so that Encrypt can write the header and trailer around them in sendBuffer.
          // Example: 40000 bytes with maxMessageSize 16384 go out as records of 16384, 16384 and
          // 7232 bytes.
          int chunk = Math.Min(count, maxMessageSize);

          Array.Copy(buffer, index, sendBuffer, headerSize, chunk);



          int size = 0;

          try {

            size = SSLSockFilter.Encrypt(sendBuffer, headerSize, trailerSize, chunk, context);

          } catch(NSSystemException ex) {

            throw new CertificateException(ex, 283, ex.Message);

          }

          // Passes the whole encrypted record of size bytes, together with chunk, the plaintext
          // length it stands for.
          stream.ProcessBlock(sendBuffer, 0, size, 1, chunk);



          if (hint == 2) {

            // This data is going to be received as an event, send a copy.

            byte[] copy = new byte[chunk];

            Array.Copy(buffer, index, copy, 0, chunk);

            stream.AppendBytes(copy);

          } else if (hint == 3) {

            // Send standalone

            stream.AppendBytes(null);

          }



          count -= chunk;

          index += chunk;

        } // while

      }

      else {

        // Without encryption, the data and the caller's hint pass through unchanged.
        stream.ProcessBlock(buffer, index, count, hint, count);

      }

    }

  }



  /// <summary>
  /// Calls InitializeSecurityContext with no input, which creates the context, and sends the
  /// resulting token. Nothing is sent unless the result is CONTINUE_NEEDED with a non-empty token,
  /// and the token is freed even if sending throws.
  /// </summary>
  void StartHandshake() {

    SecBuffer token = new SecBuffer();

    uint attributes = 0;

    ulong expiry = 0;



    uint flags = CONTEXT_FLAGS;



    int result = SSLSockFilter.InitalizeSecurityContext(credentials.GetCredentials(), targetName, flags, ref attributes, ref expiry, ref context, ref token);

    if (result == SEC_I_CONTINUE_NEEDED && token.cbBuffer != 0 && SSLSockFilter.GetPVBuffer(token) != IntPtr.Zero) {

      try {

        if (events != null) {

          events.FireSSLStatus("Sending " + token.cbBuffer + " bytes of handshake data.");

        }

        SendToken(token);

        handshaking = true;

      } finally {

        SSLSockFilter.FreeContextBuffer(token);

      }

    }

  }



  /// <summary>
  /// Feeds the bytes between decryptedLength and bufferedLength to the provider for this side,
  /// sends any output token, and returns whether another pass should run right away.
  /// </summary>
  bool ContinueHandshake() {

    SecBuffer[] buffers = new SecBuffer[2];

    SecBuffer token;

    token = new SecBuffer();

    uint attributes = 0;

    ulong expiry = 0;

    int securityResult = 0;

    String msg;



    uint flags = CONTEXT_FLAGS;



    bool isServer = !isClient;

    // side names the peer for messages: a server checks the client's certificate, and a client
    // checks the server's.
    String side = isServer ? "client" : "server";



    // A server asks the peer for a certificate only when authenticatePeer is set.
    if (isServer && authenticatePeer) {

      flags |= ASC_REQ_MUTUAL_AUTH;

    }



    securityResult = SSLSockFilter.GetSecurityContext(receiveBuffer, buffers, flags, credentials.GetCredentials(), isServer, bufferedLength, decryptedLength, ref token, ref context, ref attributes, ref expiry);



    // Output tokens are sent on success, on continue, and on failures that carry an extended-error
    // token, so the peer still receives the alert.
    if (securityResult == SEC_E_OK || securityResult == SEC_I_CONTINUE_NEEDED || (securityResult < 0 && (attributes & ISC_RET_EXTENDED_ERROR) != 0)) {

        if (token.cbBuffer != 0 && SSLSockFilter.GetPVBuffer(token) != IntPtr.Zero) {

          // Always send Alert data if it was built

          try {

            events.FireSSLStatus("Sending " + token.cbBuffer + " bytes of handshake data.");

            SendToken(token);

          }

          finally {

            SSLSockFilter.FreeContextBuffer(token);

          }

        }

    }



    if (securityResult == SEC_E_INCOMPLETE_MESSAGE) {

      // we need more data. Just return here and wait for more.

      return false;

    }



    if (securityResult < 0) {

      msg = String.Format("Error during handshake: {0}", NSSystem.FormatMessage(securityResult));

      handshaking = false;

      CloseChannel(new CertificateException(276, msg));

      Abort();

    }



    // Resetting bufferedLength to decryptedLength drops the consumed handshake bytes. SaveExtra
    // then keeps any extra bytes the provider left unconsumed, such as the start of the next
    // record, and raises bufferedLength again.
    bufferedLength = decryptedLength;

    SSLSockFilter.SaveExtra(receiveBuffer, buffers, ref bufferedLength);



    if (securityResult == SEC_E_OK) {

      // The handshake has completed succesfully.

      if (!isServer || authenticatePeer) {

        // The client always checks the server certificate; a server checks the client certificate
        // only when authenticatePeer is set.
        IntPtr remoteCert = IntPtr.Zero;

        String status = null;

        String subject = null;

        String issuer = null;

        String chain = null;

        try {

          int code = SSLSockFilter.QueryContextAttributes(context, ref remoteCert);

          if (code != 0) {

            msg = "Can't find " + side + " certificate. Error " + code.ToString("X8");

            events.FireSSLStatus(msg);

            ReportError(new CertificateException(280, msg));

          } else {

            // Clients verify against targetName, while servers pass an empty name.
            code = VerifyCertificate(remoteCert, isServer ? "" : targetName, (uint)(isServer ? 1 : 2), ref status, ref subject, ref issuer, ref chain);

            if (code != 0) {

              msg = "Error verifying " + side + " certificate: " + code.ToString("X8");

              events.FireSSLStatus(msg);

              ReportError(new CertificateException(280, msg));

            }

          }

          // The event handler receives the verdict in b[0] and may overturn it either way. A false
          // value closes the channel with an error and stops the loop.
          bool[] b = new bool[1] {code == 0};

          events.FireSSLServerAuthentication(BufferConverter.JD(chain), subject, issuer, status, b);

          if (!b[0]) {

            events.FireSSLStatus(side + " certificate verification failed. Aborting connection...");

            SystemException error = new SystemException(side + " certificate verification failed. Connection aborted.");

            CloseChannel(error);

            return false;

          }

        } finally {

            // The peer certificate context from QueryContextAttributes is freed on every path,
            // including a failed verification.
            if (remoteCert != IntPtr.Zero) {

              WinSSL.CertFreeCertificateContext(remoteCert);

            }

        }

      }



      // The order matters: the flags switch first, and the stream sizes are read so sendBuffer
      // exists before WriteChunk can encrypt. Then CloseChannel(null) reports success to the
      // client sink and detaches the stream.
      handshaking = false;

      decrypting = encrypting = true;

      events.FireSSLStatus(DescribeConnection());

      ReadStreamSizes();

      CloseChannel(null);

    }



    // The server asked for a client certificate; returning true runs another pass at once.
    if (securityResult == SEC_I_INCOMPLETE_CREDENTIALS) {

      events.FireSSLStatus("Client certificate requested from server.");

      return true;

    }



    // Another pass runs only if unprocessed bytes remain after the extra data has been kept.
    return bufferedLength > decryptedLength;

  }



  /// <summary>
  /// Reads the certificate's DER encoding and returns text built from it by BufferConverter with
  /// the CERTIFICATE label. An empty or missing encoding throws a bare Exception out of
  /// VerifyCertificate.
  /// </summary>
  String ToPem(IntPtr cert) {

    byte[] bytes = CertLib.GetDEREncoded(cert);

    if (bytes == null || bytes.Length == 0) {

      // The certificate was NULL or invalid.

      throw new Exception();

    }



    byte[] bytes2 = BufferConverter.d(BufferConverter.E(bytes), "CERTIFICATE");

    return BufferConverter.h(bytes2);

  }



  bool DecryptReceived() {

    // Try to decrypt everything we have.

    SecBuffer[] buffers = new SecBuffer[4];

    // Decrypts the bytes between decryptedLength and bufferedLength in receiveBuffer.
    int result = SSLSockFilter.DecryptData(buffers, context, receiveBuffer, decryptedLength, bufferedLength);



    if (result == SEC_E_INCOMPLETE_MESSAGE) {

      return false;

    }



    if (isWindowsXP || legacySchannel) {

      // An empty data buffer followed by an alert record means the other end closed the session.

      if (result == SEC_E_OK) {

        // Starts at index 1, skipping buffer 0, and stops at the first empty data buffer whether
        // or not an alert byte follows it.
        for (int i = 1; i < buffers.Length; i++) {

          if (buffers[i].BufferType == SECBUFFER_DATA && buffers[i].cbBuffer == 0) {

            if (receiveBuffer[decryptedLength] == SSL_ALERT_RECORD) {

              result = SEC_I_CONTEXT_EXPIRED;

            }

            break;

          }

        }

      }

    }



    // Once the peer has closed, decryption stops and, if this side can still encrypt, a shutdown
    // is sent back.
    if (result == SEC_I_CONTEXT_EXPIRED) {

      remoteClosed = true;

      decrypting = false;



      events.FireSSLStatus("Remote end signaled end of session.");



      if (encrypting) {

        SendShutdown();

      }

    } else if (result == SEC_I_RENEGOTIATE) {

      // Server wants to renegotiate

      if (allowRenegotiation) {

        // Only a flag here; ProcessReceived restarts the handshake after this step returns.
        renegotiateRequested = true;

      } else {

        events.FireSSLStatus("Renegotiate is disabled. Send NO_RENEGOTIATION alert message.");

        // The session stays up and keeps decrypting after the alert is sent.
        SendAlert(false, SSL_AD_NO_RENEGOTIATION);

      }

    } else if (result != SEC_E_OK) {

      // Other errors throw; the connection is aborted first only when renegotiation is disallowed.
      if (!allowRenegotiation) {

        Abort();

      }

      String msg = "Error decrypting data: " + NSSystem.FormatMessage(result);

      throw new CertificateException(284, msg);

    }



    // LocateData updates decryptedLength and bufferedLength from the buffers the decrypt call
    // filled.
    SSLSockFilter.LocateData(receiveBuffer, buffers, ref decryptedLength, ref bufferedLength);

    // Keeps looping only while decryption is active and undecrypted bytes remain.
    return decrypting && bufferedLength > decryptedLength;

  }



  /// <summary>
  /// Builds the chain for cert, checks it against SSL chain policy, and fills in subject, issuer,
  /// status and chain text. Failure to build the chain or to run the policy check throws through
  /// Raise; otherwise the method returns the policy's error code.
  /// </summary>
  int VerifyCertificate(IntPtr cert, String serverName, uint authType, ref String status, ref String subject, ref String issuer, ref String chain) {

    IntPtr chainContext = IntPtr.Zero;

    chain = "";

    int returnCode = 0; // 0 means success



    subject = CertLib.GetSubject(cert);

    issuer = CertLib.GetIssuer(cert);



    try {

      try {

        chainContext = CertMgrLib.GetChainContext(cert, chainFlags);

      } catch (NSSystemException ex) {

        returnCode = 274;

        Raise(new CertificateException(ex));

        return returnCode;

      }



      CERT_CHAIN_POLICY_STATUS policyStatus = new CERT_CHAIN_POLICY_STATUS();

      bool result = SSLSockFilter.VerifyCertificateChainPolicy(serverName, chainContext, authType, policyFlags, ref policyStatus);



      if (!result) {

        returnCode = 275;

        String msg = "Cannot verify certificate chain: " + NSSystem.FormatLastError();

        Raise(new CertificateException(275, msg));

        return returnCode;

      }

      // The policy error becomes the return code, so 0 means the chain passed.
      returnCode = (int)policyStatus.dwError;



      // For example, a host name check failure gives "host [800B010F] The certificate's CN name
      // does not match the passed value.", while code 0 gives just "OK".
      status = serverName + " [" + policyStatus.dwError.ToString("X8") + "] ";

      switch(policyStatus.dwError) {

        case 0:

          status = "OK";

          break;

        case TRUST_E_CERT_SIGNATURE:

          status += "The signature of the certificate cannot be verified.";

          break;

        case TRUST_E_BASIC_CONSTRAINTS:

          status += "The certificate's basic constraints are invalid or missing.";

          break;

        case CRYPT_E_REVOKED:

          status += "The certificate or signature has been revoked.";

          break;

        case CRYPT_E_REVOCATION_OFFLINE:

          status += "Since the revocation server was offline, the called function was not able to complete the revocation check.";

          break;

        case CERT_E_EXPIRED:

          status += "A required certificate is not within its validity period.";

          break;

        case CERT_E_VALIDITYPERIODNESTING:

          status += "The validity periods of the certification chain do not nest correctly.";

          break;

        case CERT_E_ROLE:

          status += "A certificate that can only be used as an end-entity is being used as a CA or visa versa.";

          break;

        case CERT_E_PURPOSE:

          status += "A certificate is being used for a non permitted purpose.";

          break;

        case CERT_E_UNTRUSTEDROOT:

          status += "A certification chain processed correctly but terminated in a root certificate not trusted by the trust provider.";

          break;

        case CERT_E_CHAINING:

          status += "A chain of certificates was not correctly created.";

          break;

        case CERT_E_REVOKED:

          status += "A certificate in the chain has been explicitly revoked by its issuer.";

          break;

        case CERT_E_UNTRUSTEDTESTROOT:

          status += "The root certificate is a testing certificate and policy settings disallow test certificates.";

          break;

        case CERT_E_REVOCATION_FAILURE:

          status += "The revocation process could not continue. The certificates could not be checked.";

          break;

        case CERT_E_CN_NO_MATCH:

          status += "The certificate's CN name does not match the passed value.";

          break;

        case CERT_E_WRONG_USAGE:

          status += "The certificate is not valid for the requested usage.";

          break;

        default:

          status += "(unknown status code)";

          break;

      }



      // With includeChain, every certificate of every simple chain is appended in order and
      // separated by CRLF; an element without a certificate context ends that chain early.
      // Otherwise chain holds only the peer certificate.
      if (includeChain && chainContext != IntPtr.Zero) {

        IntPtr simpleChain = CertMgrLib.GetChain(chainContext);

        int chainCount = CertMgrLib.GetChainCount(chainContext);

        for (int i = 0; i < chainCount; i++) {

          IntPtr element = CertMgrLib.GetChainElem(simpleChain);

          int elementCount = CertMgrLib.GetChainElemCount(simpleChain);

          for (int j = 0; j < elementCount && CertMgrLib.GetCertContext(element) != IntPtr.Zero; j++, element = CertMgrLib.GetNextChainElem(element)) {

            IntPtr certContext = CertMgrLib.GetCertContext(element);

            if (chain.Length > 0) {

              chain += "\r\n";

            }

            chain += ToPem(certContext);

          }

          simpleChain = CertMgrLib.GetNextChain(simpleChain);

        }

      } else {

        chain = ToPem(cert);

      }

    } finally {

      // The chain context needs to be freed.

      if (chainContext != IntPtr.Zero) {

        WinSSL.CertFreeCertificateChain(chainContext);

      }

    }



    return returnCode;

  }



  /// <summary>
  /// Reads the header, trailer and maximum message sizes for the context and sizes sendBuffer to
  /// hold one full record. Example: header 5, maximum 16384 and trailer 36 give a 16425-byte
  /// buffer. Any failure is rethrown.
  /// </summary>
  private void ReadStreamSizes() {

    SecPkgContext_StreamSizes sizes;

    sizes = new SecPkgContext_StreamSizes();

    int result = SSLSockFilter.QueryContextAttributes(context, ref sizes);

    if (result != SEC_E_OK) {

      Raise(new SystemException("Could not retrieve needed SSL parameters from the system: 0x" + result.ToString("x")));

    } else {

      headerSize = sizes.cbHeader;

      maxMessageSize = sizes.cbMaximumMessage;

      trailerSize = sizes.cbTrailer;

      try {

        sendBuffer = new byte[headerSize + maxMessageSize + trailerSize];

      } catch (SystemException ex) {

        Raise(ex);

      }

    }

  }



  /// <summary>
  /// Records the error on the stream and passes it to the sink when the sink is a
  /// CertificateComponentBase, without throwing, so ContinueHandshake still goes on to fire the
  /// authentication event.
  /// </summary>
  void ReportError(Exception e) {

    CertificateException r;



    if (e is CertificateException) {

      r = (CertificateException)e;

    } else {

      r = new CertificateException(e);

    }

    if (stream != null) {

      stream.AttachBuffer(r);

    }

    if (events != null) {

      CertificateComponentBase si = events as CertificateComponentBase;

      if (si != null) {

        si.s(r.T(), e.Message);

      }

    }

  }



  /// <summary>
  /// Sends the token bytes as one block with hint 1; nothing is sent when no stream is bound. The
  /// caller still owns the token and frees it.
  /// </summary>
  private void SendToken(SecBuffer token) {

    byte[] bytes = SSLSockFilter.GetBuffer(token);



    if (stream != null) {

      stream.ProcessBlock(bytes, 0, bytes.Length, 1, bytes.Length);

    }

  }



  /// <summary>
  /// Nulling the handle after deletion makes repeated calls, such as the one from the finalizer, do
  /// nothing.
  /// </summary>
  void DeleteContext() {

    if (context != null) {

      WinSSL.DeleteSecurityContext.Invoke(context);

      context = null;

    }

  }



  /// <summary>
  /// Applies a control token to the context, asks InitializeSecurityContext for the resulting
  /// output token, and sends it. An ApplyControlToken failure returns early and leaves encrypting
  /// set; otherwise encrypting is cleared, so later calls do nothing.
  /// </summary>
  void SendShutdown() {

    if (encrypting) {

      SecBuffer token = new SecBuffer();

      uint attributes = 0;

      ulong expiry = 0;



      if (SSLSockFilter.ApplyControlToken(ref token, ref context) < 0) {

        return;

      }



      uint flags = CONTEXT_FLAGS;



      int result = SSLSockFilter.InitalizeSecurityContext(credentials.GetCredentials(), targetName, flags, ref attributes, ref expiry,

        ref context, ref token);



      if (result >= SEC_E_OK) {

       if (SSLSockFilter.GetPVBuffer(token) != IntPtr.Zero && token.cbBuffer != 0) {

        try {

          SendToken(token);

        } finally {

          SSLSockFilter.FreeContextBuffer(token);

        }

       }

      }

      encrypting = false;

    }

  }



  /// <summary>
  /// Sends the shutdown and passes any exception to h instead of letting it propagate.
  /// </summary>
  public void Reset() {

    try {

      SendShutdown();

    } catch (Exception e) {

      h(e);

    }

  }



  /// <summary>
  /// Sends the shutdown and, when the event sink is a SecureTcpClient, disconnects it.
  /// </summary>
  void Abort() {

    Reset();

    SecureTcpClient c = events as SecureTcpClient;

    if (c != null) {

      c.Disconnect();

    }

  }



  /// <summary>
  /// Builds an alert for this side (the server flag is !isClient) and sends any non-empty token; a
  /// build failure throws.
  /// </summary>
  private void SendAlert(bool fatal, int alert) {

    SecBuffer token = new SecBuffer();

    uint flags = CONTEXT_FLAGS;

    int result = SSLSockFilter.BuildAlertMessage(ref token, credentials.GetCredentials(), context, flags, !isClient, fatal, (uint)alert);



    if (result < SEC_E_OK) {

      throw new CertificateException(String.Format("Error during build alert message: {0}", NSSystem.FormatMessage(result)));

    } else {

      if (SSLSockFilter.GetPVBuffer(token) != IntPtr.Zero && token.cbBuffer != 0) {

        try {

          SendToken(token);

        } finally {

          SSLSockFilter.FreeContextBuffer(token);

        }

      }

    }

  }



  /// <summary>
  /// Builds a one-line summary from the negotiated connection info. Each protocol name covers two
  /// bit values, and unknown values are printed in hex.
  /// </summary>
  String DescribeConnection() {

    SecPkgContext_ConnectionInfo info;

    info = new SecPkgContext_ConnectionInfo();

    if (SSLSockFilter.QueryContextAttributes(context, ref info) != SEC_E_OK) {

      return "Connection info not available.";

    }



    String report = "Negotiated SSL parameters:";

    report += " Protocol: ";

    switch(info.dwProtocol) {

      case 0x00000001:

      case 0x00000002:

        report += "PCT1";

        break;

      case 0x00000004:

      case 0x00000008:

        report += "SSL2";

        break;

      case 0x00000010:

      case 0x00000020:

        report += "SSL3";

        break;

      case 0x00000040:

      case 0x00000080:

        report += "TLS1";

        break;

      case 0x00000100:

      case 0x00000200:

        report += "TLS1.1";

        break;

      case 0x00000400:

      case 0x00000800:

        report += "TLS1.2";

        break;

      default:

        report += info.dwProtocol.ToString("X8");

        break;

    }



    report += " Cipher: ";

    switch (info.aiCipher) {

      case 0x6601:

      case 0x660C:

        report += "DES";

        break;

      case 0x6602:

        report += "RC2";

        break;

      case 0x6603:

        report += "Triple DES";

        break;

      case 0x660A:

        report += "Skipjack";

        break;

      case 0x660E:

      case 0x660F:

      case 0x6610:

      case 0x6611:

        report += "AES";

        break;

      case 0x6801:

        report += "RC4";

        break;

      default:

        report += info.aiCipher.ToString("X4");

        break;

    }

    report += " Cipher strength: " + info.dwCipherStrength;



    report += " Hash: ";

    switch (info.aiHash) {

      case 0x8003:

        report += "MD5";

        break;

      case 0x8004:

        report += "SHA";

        break;

      case 0x800C:

        report += "SHA256";

        break;

      default:

        report += info.aiHash.ToString("X4");

        break;

    }

    // Hash strength is printed in hex, while the cipher and exchange strengths are printed in
    // decimal.
    report += " Hash strength: " + info.dwHashStrength.ToString("X8");



    report += " Key exchange: ";

    switch (info.aiExch) {

      case 0x2400:

      case 0xA400:

        report += "RSA";

        break;

      case 0xAA02:

        report += "DH Ephemeral";

        break;

      case 0xAA04:

        report += "KEA";

        break;

      default:

        report += info.aiExch.ToString("X4");

        break;

    }

    report += "Key exchange strength: " + info.dwExchStrength;

    return report;

  }



  /// <summary>
  /// Always throws, so code after a Raise call does not run.
  /// </summary>
  void Raise(Exception e) {

    throw e;

  }



  /// <summary>
  /// Passes any error, wrapped as a CertificateException, to h, tells a SecureTcpClient sink that
  /// the handshake finished with that error or with null, and then detaches the stream.
  /// </summary>
  void CloseChannel(Exception e) {

    CertificateException deferredException = null;

    if (e != null) {

      if (e is CertificateException) {

        deferredException = (CertificateException)e;

      } else {

        deferredException = new CertificateException(e);

      }

      // Defer all exceptions

        h(deferredException);

    }



    if (events != null) {

      SecureTcpClient client = events as SecureTcpClient;

      if (client != null) {

        client.OnSslHandshakeDone(deferredException);

      }

    }



    if (stream != null) {

      stream.Detach();

    }

  }





  /// <summary>
  /// Process-wide flags read by DecryptReceived to turn on the empty-buffer-plus-alert close
  /// detection.
  /// </summary>
  private static bool isWindowsXP;

  private static bool legacySchannel;



  static SecureChannel() {

    isWindowsXP = false;

    legacySchannel = false;

    // Windows XP is NT 5.1.

    Version osVer = Environment.OSVersion.Version;

    isWindowsXP = (osVer.Major == 5) && (osVer.Minor == 1);

  }



  /* INSTANCE CONFIGURATION SECTION */



  private String credentialName = "";

  private String targetName = "";      // SSL target name.

  private String credentialInfo = "";



  private bool isClient = true;  	// Is this the client end of the channel?

  private bool credentialOption = false;

  private bool authenticatePeer = true;  // Whether to verify the peer's certificate

  private bool reuseCredentials = false;  // Whether to keep the credentials of an earlier connection

  private bool includeChain = false;  		// Whether to output the whole certificate chain.

  private bool allowRenegotiation = true;  // Whether or not to allow renegotiations

  private bool renegotiateRequested = false;  // Renegotiate an existing connection



  int credentialMode = 0;

  int protocolFlags = 0;

  int policyFlags = 0;

  int chainFlags = 0;



  /* INSTANCE CONTEXT SECTION */

  private CredentialHandle credentials = null; 			// credentials of this end.

  /// <summary>
  /// Created by the first handshake call, updated by reference in later context calls, and freed by
  /// DeleteContext.
  /// </summary>
  private SecHandle context = null;

  private CertificateHandle certificate = null;

  private IInputStream stream = null;

  private ISslServerEvents events = null; // the event sink.



  private byte[] receiveBuffer = null; 			// memory to save SSL-encrypted bytes in until they can be decrypted

  private int bufferedLength = 0; 				// number of bytes used in the above

  /// <summary>
  /// Bytes from 0 up to decryptedLength are readable plaintext; bytes from decryptedLength up to
  /// bufferedLength are not yet processed.
  /// </summary>
  private int decryptedLength = 0; 				// end of decrypted data



  private bool handshaking = false; 		// true while the handshake is in progress

  private bool decrypting = false; 		// true while incoming data can be decrypted

  private bool encrypting = false; 		// true while outgoing data can be encrypted

  private bool remoteClosed = false;	// True if the other end has asked to shutdown.



  // Encrypting variables

  private int maxMessageSize = 0;

  private int headerSize = 0;

  private int trailerSize = 0;

  /// <summary>
  /// Sized by ReadStreamSizes after the handshake and reused for every record WriteChunk encrypts,
  /// which is why sends hold sendLock.
  /// </summary>
  private byte[] sendBuffer = null;

  private object sendLock = new Object();



  // Receiving variables

  private object receiveLock = new Object();

}



}
