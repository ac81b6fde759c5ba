/*
 * Declares the internal contracts that the rest of the library is written against: key interfaces,
 * event callbacks, data and connection sinks, and one static data holder. The key interfaces build
 * on each other: IDsaKey and IRsaKey supply the shared values, the public and private variants
 * each add their own value, and IPayloadProvider gives each of them a byte[] payload. Event
 * interfaces come in two shapes, split by whether their SSL callbacks come from ISslEvents, which
 * name a connection, or from ISslServerEvents, which do not. Array parameters such as accept or
 * statusCode let a handler write an element that the caller reads back after the call returns.
 */
using App.Security.Keys;
using System;
using System.Collections.Generic;

namespace App.Security.Keys {
    #region Delegates

    /// <summary>
    /// WSConnectionEnumerator and WSConnectionMapEnumerator use this to turn each raw item from an
    /// untyped enumerator into the object handed to callers, and they call it only for non-null
    /// items.
    /// </summary>
    internal delegate Object ValueWrapper(Object o);

    #endregion

    #region Contracts

    /// <summary>
    /// Anything that can produce an IDsaParams, which is the group of the three DSA parameters p, q and g.
    /// </summary>
    internal interface IDsaKey {
        IDsaParams GetParams();
    }

    /// <summary>
    /// Combines IDsaKey with IPrivateKey and IPayloadProvider and adds the private value x. This
    /// is the private-key counterpart of IDsaPublicKey.
    /// </summary>
    internal interface IDsaPrivateKey : IDsaKey, IPrivateKey, IPayloadProvider {
        AsnInteger GetX();
    }

    /// <summary>
    /// The IAsymmetricKey counterpart of IDsaPrivateKey, with the public value y in place of the
    /// private value x.
    /// </summary>
    internal interface IDsaPublicKey : IDsaKey, IAsymmetricKey, IPayloadProvider {
        AsnInteger GetY();
    }

    /// <summary>
    /// IDsaKey.GetParams returns this, so a DSA public key and its private key can expose the same
    /// p, q and g through one object.
    /// </summary>
    internal interface IDsaParams {
        AsnInteger GetP();
        AsnInteger GetQ();
        AsnInteger GetG();
    }

    /// <summary>
    /// Holds the modulus shared by IRsaPublicKey, by IRsaPrivateKey and, through IRsaPrivateKey, by
    /// IRsaPrivateCrtKey.
    /// </summary>
    internal interface IRsaKey {
        AsnInteger GetModulus();
    }

    /// <summary>
    /// The same shape as IRsaPrivateKey, but built on IAsymmetricKey rather than IPrivateKey.
    /// </summary>
    internal interface IRsaPublicKey : IAsymmetricKey, IPayloadProvider, IRsaKey {
        /// <summary>
        /// IRsaPrivateCrtKey declares this again with the same signature, so a class implementing
        /// both interfaces satisfies both with one public method.
        /// </summary>
        AsnInteger GetPublicExponent();
    }

    /// <summary>
    /// Carries only the private exponent; IRsaPrivateCrtKey extends it with the public exponent and
    /// the CRT values.
    /// </summary>
    internal interface IRsaPrivateKey : IPrivateKey, IPayloadProvider, IRsaKey {
        AsnInteger GetPrivateExponent();
    }

    /// <summary>
    /// Lists IPrivateKey, IPayloadProvider and IRsaKey again even though IRsaPrivateKey
    /// already brings them in. This repetition has no effect in C#.
    /// </summary>
    internal interface IRsaPrivateCrtKey : IRsaPrivateKey, IPrivateKey, IPayloadProvider, IRsaKey {
        AsnInteger GetPublicExponent();
        /// <summary>
        /// These five values must agree with GetModulus and GetPrivateExponent of the same key,
        /// because the interface cannot enforce that link itself.
        /// </summary>
        AsnInteger GetPrimeP();
        AsnInteger GetPrimeQ();
        AsnInteger GetPrimeExponentP();
        AsnInteger GetPrimeExponentQ();
        AsnInteger GetCrtCoefficient();
    }

    /// <summary>
    /// All five DSA and RSA key interfaces above include this, so code that only needs a key's
    /// bytes can take any of them as IPayloadProvider.
    /// </summary>
    internal interface IPayloadProvider {
        byte[] GetPayload();
    }

    /// <summary>
    /// Callbacks for certificates, keys and stores; FireCertChain reports trust as two integers,
    /// while FireCertList reports whether a private key is present instead.
    /// </summary>
    internal interface ICertificateEvents {
        void FireCertChain(byte[] certEncoded, string certSubject, string certIssuer, string certSerialNumber, int trustStatus, int trustInfo);
        void FireCertList(byte[] certEncoded, string certSubject, string certIssuer, string certSerialNumber, bool hasPrivateKey);
        void FireKeyList(string keyContainer, int keyType, string algId, int keyLen);
        void FireError(int errorCode, string description);
        void FireStoreList(string certStore);
    }

    /// <summary>
    /// Every callback except FireConnectionRequest takes a connectionId, so one sink can serve many
    /// connections, and the inherited ISslEvents callbacks take one too.
    /// </summary>
    internal interface IWebSocketEvents : ISslEvents {
        /// <summary>
        /// statusCode and responseHeaders are arrays so that the handler can set an element, which
        /// the caller reads back once the call returns.
        /// </summary>
        void FireWebSocketOpenRequest(string connectionId, string url, string resource, string origin, string[] subProtocols, string version, string requestHeaders, int[] statusCode, string[] responseHeaders);
        void FireConnected(string connectionId);
        void FireDataIn(string connectionId, int dataFormat, byte[] text, bool eom);
        void FireDisconnected(string connectionId, int statusCode, string description);
        /// <summary>
        /// accept carries the handler's decision back through its element, because the array object
        /// is shared with the caller.
        /// </summary>
        void FireConnectionRequest(string address, int port, bool[] accept);
        void FireError(string connectionId, int errorCode, string description);
        void FireReadyToSend(string connectionId);
    }

    /// <summary>
    /// Builds on ISslServerEvents, whose callbacks carry no connection id, so none of these
    /// callbacks names a connection.
    /// </summary>
    internal interface IHttpEvents : ISslServerEvents {
        void FireConnected(int statusCode, string description);
        void FireConnectionStatus(string connectionEvent, int statusCode, string description);
        void FireDataIn(int dataFormat, byte[] text, bool eom);
        void FireDisconnected(int statusCode, string description);
        void FireError(int errorCode, string description);
        void FireHeader(string field, string value);
        void FireReadyToSend();
        /// <summary>
        /// accept works as it does in FireConnectionRequest: the handler writes its answer into the
        /// array the caller passed.
        /// </summary>
        void FireRedirect(string location, bool[] accept);
        void FireSetCookie(string name, string value, string expires, string domain, string path, bool secure);
    }

    /// <summary>
    /// Differs from IWebSocketEvents in three ways: the open request adds extensions and options
    /// arrays, FireDataIn has no eom flag, and there is no FireReadyToSend.
    /// </summary>
    internal interface IWebSocketClientEvents : ISslEvents {
        void FireWebSocketOpenRequest(string connectionId, string url, string resource, string origin, string[] subProtocols, string version, string requestHeaders, int[] statusCode, string[] responseHeaders, string[] extensions, int[] options);
        void FireConnected(string connectionId);
        void FireDisconnected(string connectionId, int statusCode, string description);
        /// <summary>
        /// Here the byte array comes before dataFormat, the reverse of IWebSocketEvents.FireDataIn,
        /// so a call cannot be copied between the two unchanged.
        /// </summary>
        void FireDataIn(string connectionId, byte[] text, int dataFormat);
        void FireConnectionRequest(string address, int port, bool[] accept);
        void FireError(string connectionId, int errorCode, string description);
    }

    internal interface IDataSink {
        void ReportCode(int code, string text);
        void ReportDetail(string name, int code, string text);
        /// <summary>
        /// The last flag tells the sink whether more chunks follow this one.
        /// </summary>
        void SubmitChunk(byte[] data, bool last);
        void ReportWarning(int code, string text);
        void ReportNotice(int code, string text);
        void Flush();
    }

    /// <summary>
    /// Offers two forms of report: ReportError with a text and ReportErrorCode with only the code.
    /// </summary>
    internal interface IErrorReporter {
        void ReportError(int code, string text);
        void ReportErrorCode(int code);
    }

    /// <summary>
    /// These callbacks are keyed only by codes and names and take no connection id, unlike those of
    /// IServerEvents.
    /// </summary>
    internal interface IClientEvents {
        void OnStarted(int code, string text);
        void OnHeaderLine(string name, int code, string text);
        void OnWarning(int code, string text);
        void OnClosed(int code);
        void OnStateChanged(int state, string text);
        void OnMessageText(string name, string value);
        void OnRedirect(string location, bool[] accept);
        void OnCookieSet(string name, string value, string expires, string domain, string path, bool secure);
        void OnProgress(string name, int code, string text);
        void OnFinished(int code);
        /// <summary>
        /// bytesTransferred is a long, so counts past the int range are kept, while percentDone is
        /// a plain int whose range nothing here enforces.
        /// </summary>
        void OnChunkReceived(int direction, long bytesTransferred, int percentDone, byte[] data);
    }

    /// <summary>
    /// Every callback except OnClientConnectionRequest takes a connectionId; on that call, accept
    /// returns the handler's answer through the shared array.
    /// </summary>
    internal interface IServerEvents {
        void OnClientConnected(string connectionId, int code, string text);
        void OnClientConnectionRequest(string address, int port, bool[] accept);
        void OnClientDataIn(string connectionId, byte[] data, bool last);
        void OnClientDisconnected(string connectionId, int code, string text);
        void OnClientError(string connectionId, int code, string text);
        void OnClientReady(string connectionId);
    }

    internal interface IDescribable {
        string[] GetDescriptiveProps();
        bool GetShouldSerialize();
    }

    /// <summary>
    /// Reading and writing use the buffer, offset, count triple, and the remaining members set up
    /// the connection's input, names, options and event sink.
    /// </summary>
    internal interface IConnectionSink {
        bool IsOpen();
        int ReadInto(byte[] buffer, int offset, int count);
        void WriteFrom(byte[] buffer, int offset, int count);
        void WriteChunk(byte[] buffer, int offset, int count, int flags);
        object GetTag();
        object GetOwner();
        void SetInput(IInputStream input);
        void SetName(string name);
        void SetLabel(string label);
        void SetFlag(bool value);
        void SetProxy(CertificateHandle proxy);
        void SetState(object state);
        void SetLimit(int limit);
        void SetOptions(ChannelOptions options);
        void SetOpen(bool value);
        void SetTagFlag(bool value);
        /// <summary>
        /// Takes ISslServerEvents, the base of IHttpEvents, so an IHttpEvents implementation can be
        /// passed here directly.
        /// </summary>
        void SetEventSink(ISslServerEvents sink);
        void Reset();
        void ResetWith(bool value);
    }

    internal interface ICommandSink {
        void SendBytes(byte[] data);
        void SendText(string text);
        void SendRequest(string name, string value, string extra, bool flag);
        void SendCommand(string command);
        void SendCode(int code, string text);
        void SendList(string name, string[] values);
        void SendLine(string line);
        void SendToken(string token);
        void SendHeader(string header);
        void SendPair(string name, string value);
        void SendSigned(string name, string value, string extra, bool flag);
        void SendAssignment(string name, string value);
    }

    internal interface IInputStream {
        int ReadBlock(byte[] buffer, int offset, int count);
        void ProcessBlock(byte[] buffer, int offset, int count, int start, int length);
        void AppendBytes(byte[] data);
        void AttachBuffer(CertificateException buffer);
        void Detach();
        void SetEnabled(bool value);
        void Restart();
    }

    /// <summary>
    /// Most members come in Get and Set pairs, but GetUseSsl and GetChecksum have no setter here,
    /// and SetQuiet, SetAbortOnClose and SetRawBytes have no getter, so those values go only one
    /// way through this interface.
    /// </summary>
    internal interface IPropertyBag {
        object GetUserData();
        void SetUserData(object value);
        string GetHostName();
        void SetHostName(string value);
        int GetPort();
        void SetPort(int value);
        string GetPath();
        void SetPath(string value);
        int GetTimeout();
        void SetTimeout(int value);
        bool GetUseSsl();
        bool GetKeepAlive();
        void SetKeepAlive(bool value);
        bool GetCompression();
        void SetCompression(bool value);
        long GetMaxSize();
        void SetMaxSize(long value);
        bool GetVerbose();
        void SetVerbose(bool value);
        bool GetTrace();
        void SetTrace(bool value);
        bool GetStrict();
        void SetStrict(bool value);
        bool GetAutoRetry();
        void SetAutoRetry(bool value);
        int GetRetryCount();
        void SetRetryCount(int value);
        bool GetFollowLinks();
        void SetFollowLinks(bool value);
        bool GetNoCache();
        void SetNoCache(bool value);
        int GetBufferSize();
        void SetBufferSize(int value);
        bool GetKeepOpen();
        void SetKeepOpen(bool value);
        bool GetSecure();
        void SetSecure(bool value);
        bool GetLogged();
        void SetLogged(bool value);
        int GetLimit();
        void SetLimit(int value);
        int GetDelay();
        void SetDelay(int value);
        int GetRate();
        void SetRate(int value);
        int GetWindow();
        void SetWindow(int value);
        byte[] GetSalt();
        void SetSalt(byte[] value);
        int GetMode();
        void SetMode(int value);
        bool GetAllowWrite();
        void SetAllowWrite(bool value);
        void SetPreferred(bool value);
        bool GetPreferred();
        void SetQuiet(bool value);
        bool GetDebug();
        void SetDebug(bool value);
        bool GetPinned();
        void SetPinned(bool value);
        void Close();
        void SetAbortOnClose(bool value);
        void ConfigureFlags(bool first, bool second);
        void SetRawBytes(byte[] value);
        void WriteBytes(byte[] buffer, int offset, int count);
        void WriteRange(byte[] buffer, int offset, int count, int flags);
        int GetChecksum();
        void ApplyBytes(byte[] value);
        void ClearCache();
        /// <summary>
        /// Pairs with GetConnection, so the bag holds an IConnectionSink that it can hand back
        /// later.
        /// </summary>
        void AttachConnection(IConnectionSink connection);
        IConnectionSink GetConnection();
        void Reset();
        void SetBuffer(CertificateException buffer);
        void AttachSink(CertificateException sink);
        void SendBytesFlagged(byte[] data, bool flag);
        void SetOutput(CertificateException output);
        void Abort();
        void SetBlock(int index, byte[] data);
    }

    /// <summary>
    /// Here the local address and port are set-only and the remote address is get-only, while
    /// remote port, TTL and reuse can be both read and set.
    /// </summary>
    internal interface IAddressSettings {
        void SetLocalAddress(string value);
        string GetRemoteAddress();
        void SetLocalPort(int value);
        int GetRemotePort();
        void SetRemotePort(int value);
        int GetTtl();
        void SetTtl(int value);
        int GetFlags();
        void SetReuse(bool value);
        bool GetReuse();
        bool IsIPv6();
        bool IsMulticast();
        void SetProxyAddress(CertificateHandle value);
        CertificateHandle GetProxyAddress();
    }

    /// <summary>
    /// The connection-free counterpart of ISslEvents: its status callback has no connectionId, and
    /// it has FireSSLServerAuthentication where ISslEvents has the client authentication callback.
    /// </summary>
    internal interface ISslServerEvents {
        void FireSSLStatus(string message);
        void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept);
    }

    /// <summary>
    /// GetLength returns a long, so lengths beyond the int range fit even though WriteData takes
    /// int offsets and counts.
    /// </summary>
    internal interface IBlockReader {
        void WriteData(byte[] buffer, int offset, int count);
        byte[] GetData();
        long GetLength();
    }

    /// <summary>
    /// ConnectWithProxy and ConnectDirect take the same nine parameters in the same order, so a
    /// caller can switch between them without changing its arguments.
    /// </summary>
    internal interface IConnectionHost {
        void ConnectWithProxy(string host, int port, int timeout, CertificateHandle handle, CertificateInfo info, NameValueList attributes, string name, int mode, string value);
        void AddConnection(CertificateManager manager);
        void RemoveConnection(string name);
        CertificateInfo GetResponseBytes(string name, byte[] data);
        CertificateInfo GetResponseText(string name, string text);
        void SetHeader(string name, string value);
        CertificateHandle[] GetProxies(string name);
        /// <summary>
        /// GetHandleCount returns an IntPtr and SetHandleLimit takes one; the size of an IntPtr
        /// follows the process, 32 or 64 bits.
        /// </summary>
        IntPtr GetHandleCount();
        int GetActiveCount();
        string ResolveAddress(string name, string value);
        bool HasEntry(string name);
        string LookupValue(string name);
        IPrivateKey OpenChannel(string name, string value);
        string EncodeBody(string name, byte[] data);
        IAsymmetricKey OpenWriter(string name, byte[] data);
        void SendRequestLine(string method, string path, string version, int flags);
        void SendBlock(byte[] data, string name, string value, int flags);
        void ConnectDirect(string host, int port, int timeout, CertificateHandle handle, CertificateInfo info, NameValueList attributes, string name, int mode, string value);
        void WriteFrame(int opcode, byte[] data, string text);
        void Disconnect();
        void SetHandleLimit(IntPtr limit);
        string ComputeDigest(byte[] data, long length, int mode);
    }

    internal interface IBlockWriter {
        void WriteSegment(byte[] buffer, int offset, int count);
    }

    #endregion

    #region Data

    /// <summary>
    /// The two maps have no initializer here, so they stay null until other code assigns them, and
    /// readers must not assume they exist.
    /// </summary>
    internal sealed class ConfigDefaults2 {
        internal static Dictionary<string, int> ErrorCodeMap;
        internal static Dictionary<string, int> StatusCodeMap;
    }

    #endregion
}
