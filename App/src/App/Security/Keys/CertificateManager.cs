/*
 * Manages one certificate and the key material behind it. Setters and the string property handler
 * fix the store location, key parameters and output format, and the operation methods then act on
 * those settings. The store-backed operations build an IConnectionHost through CreateStoreHost,
 * make one call on it and disconnect it in a finally block. Key-container and request operations
 * take a native CryptoAPI path when CertificateComponentBase.b is true, and a .NET CspParameters
 * path otherwise. The listing methods share the output writer: each starts a fresh StringWriter,
 * the Append helpers and OutputStoreName write tab-separated lines into it and raise matching
 * events, and the collected text is returned. Initialize, run by the constructor and by Reset,
 * sets store type 0 with data "MY", key type 1 and no certificate.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;

using nsoftware.Sys.Internal.Public;

namespace App.Security.Keys
{
    /// <summary>
    /// Handles the certificate configuration names in GetPropertyValue and passes any other name to
    /// the base class.
    /// </summary>
    internal sealed class CertificateManager : CertificateComponentBase
    {
        /// <summary>
        /// The sink is kept only when it implements ICertificateEvents. Otherwise events stays null
        /// and every Append helper, and OnError, skips the event step. Initialize runs last, so it
        /// overrides field initializers such as keyType 0 and the default certificate handle.
        /// </summary>
        internal 
    CertificateManager(object  eventSink, object  owner) : base(owner)
    {
        if (eventSink is ICertificateEvents)
        {
            this.events = (ICertificateEvents)eventSink;
        }
        this.storeEnumCallback = new 
    WinSSL.StoreEnumCallbackDelegate(this.OnStoreEnumerated);
        this.Initialize();
    }
    internal 
    NameValueList GetRequestAttributes()
    {
        return this.requestAttributes;
    }
    internal 
    CertificateHandle GetCertificate()
    {
        return this.certificate;
    }
    /// <summary>
    /// A non-null certificate replaces requestAttributes with the list from value.Io(). Passing
    /// null keeps the previous attributes, so DeleteCertificate and Initialize leave them as they
    /// were.
    /// </summary>
    internal 
    void SetCertificate(CertificateHandle value)
    {
        this.certificate = value;
        if (value != null)
        {
            this.requestAttributes = value.Io();
        }
    }
    internal 
    void SetStoreType(int value)
    {
        this.storeType = value;
    }
    internal 
    int GetStoreType()
    {
        return this.storeType;
    }
    /// <summary>
    /// Uses the whole array, so a null array throws NullReferenceException when its Length is read.
    /// </summary>
    internal 
    void SetStoreData(byte[]  value)
    {
        this.SetStoreDataRange(value, 0, value.Length);
    }
    /// <summary>
    /// CreateStoreHost later hands storeData to the host together with storeType and storeName.
    /// </summary>
    internal 
    void SetStoreDataRange(byte[]  value, int offset, int count)
    {
        this.storeData = BufferConverter.R(value, offset, count);
    }
    internal 
    byte[]  GetStoreData()
    {
        return this.storeData;
    }
    internal 
    void SetStoreName(string  value)
    {
        this.storeName = value;
    }
    internal 
    string  GetStoreName()
    {
        return this.storeName;
    }
    internal 
    int GetValidityDays()
    {
        return this.validityDays;
    }
    internal 
    void SetValidityDays(int value)
    {
        this.validityDays = value;
    }
    internal 
    int GetKeySize()
    {
        return this.keyLength;
    }
    internal 
    void SetKeySize(int value)
    {
        this.keyLength = value;
    }
    internal 
    int GetKeyType()
    {
        return this.keyType;
    }
    /// <summary>
    /// Only 1 and 2 are accepted, and any other value throws error 202 before the field changes.
    /// GenerateKeyContainer and the request code pass this value on as the key spec.
    /// </summary>
    internal 
    void SetKeyType(int value)
    {
        if (!(value == 2 || value == 1))
        {
            throw new 
    CertificateException(202,"" + "KeyType must be either 1 or 2.");
        }
        this.keyType = value;
    }
    internal 
    string  GetProviderName()
    {
        return this.providerName;
    }
    internal 
    void SetProviderName(string  value)
    {
        this.providerName = value;
    }
    /// <summary>
    /// Null is treated as an empty string before conversion.
    /// </summary>
    internal 
    void SetSubject(string  value)
    {
        if (value == null)
        {
            value = "";
        }
        this.subject = BufferConverter.U(8, value);
    }
    /// <summary>
    /// Null becomes an empty string. Request building uses this name twice: CertificateHelper.NN
    /// maps it for the algorithm field, and the managed path also passes it unchanged to
    /// RSACryptoServiceProvider.SignData as the hash name.
    /// </summary>
    internal 
    void SetSignatureAlgorithm(string  value)
    {
        this.signatureAlgorithm = ((object)value != null)? value : "" ;
    }
    internal 
    string  GetSignatureAlgorithm()
    {
        return this.signatureAlgorithm;
    }
    /// <summary>
    /// Each recognized name works in two directions. When options.A() is true, the current value
    /// comes back as a string. Otherwise the new value is read from options (X() where an int is
    /// stored, c() where a string is) and stored, and control falls through to the final
    /// empty-string return. Unlisted names go to the base class.
    /// </summary>
    protected internal override string  GetPropertyValue(ConfigOptions options)
    {
        if (options.f("CertValidityTime"))
        {
            if (options.A())
            {
                return "" + this.GetValidityDays();
            }
            this.SetValidityDays(options.X());
        }
        else if (options.f("CertKeyLength"))
        {
            if (options.A())
            {
                return "" + this.GetKeySize();
            }
            this.SetKeySize(options.X());
        }
        else if (options.f("CSP"))
        {
            if (options.A())
            {
                return this.GetProviderName();
            }
            this.SetProviderName(options.c());
        }
        else if (options.f("CertKeyType"))
        {
            if (options.A())
            {
                return "" + this.GetKeyType();
            }
            this.SetKeyType(options.X());
        }
        else if (options.f("CertFriendlyName"))
        {
            // Read-only here: when a value is being set, or when there is no certificate, nothing
            // changes and an empty string is returned.
            if (options.A() && this.certificate != null)
            {
                return this.certificate.IM();
            }
        }
        else if (options.f("CertificateOutputFormat"))
        {
            // SaveCertificate reads the stored array: its first element picks the format, and for
            // SSH2PublicKey a second element sets the line length. BufferConverter.q and EU
            // convert between the array and text, with "|" as the delimiter passed to both.
            if (options.A())
            {
                return BufferConverter.EU(this.outputFormat, "" + "|");
            }
            this.outputFormat = BufferConverter.q(options.c(), "" + "|", true);
        }
        else if (options.f("CertComment"))
        {
            if (options.A())
            {
                return this.certComment;
            }
            this.certComment = options.c();
        }
        else if (options.f("ImportCertAction"))
        {
            if (options.A())
            {
                return "" + this.importCertAction;
            }
            this.importCertAction = options.X();
        }
        else if (options.f("CertSignatureAlgorithm"))
        {
            if (options.A())
            {
                return this.GetSignatureAlgorithm();
            }
            this.SetSignatureAlgorithm(options.c());
        }
        else if (options.f("ReplaceKey"))
        {
            if (options.A())
            {
                return "" + this.replaceKey;
            }
            this.replaceKey = options.U();
        }
        else if (options.f("KeyFormat"))
        {
            // The value is stored in the static CertificateHelper.O, so the setting is shared by
            // every instance rather than kept per manager.
            if (options.A())
            {
                return "" + CertificateHelper.O;
            }
            CertificateHelper.O = options.X();
        }
        else if (options.f("RequestSubjectAltNames"))
        {
            if (options.A())
            {
                return this.requestSubjectAltNames;
            }
            this.requestSubjectAltNames = options.P();
        }
        else if (options.f("CertUsageFlags"))
        {
            if (options.A())
            {
                // With no certificate, reads report "0" and writes are ignored.
                if (this.certificate == null)
                {
                    return "" + "0";
                }
                else
                {
                    return "" + this.certificate.Gp();
                }
            }
            if (this.certificate != null)
            {
                // The certificate's X() value is saved and E(true) is set around the write. The
                // saved value is restored in finally, so it comes back even when the write throws.
                // CertUsage and SubjectAltNames repeat this pattern.
                bool previous = this.certificate.X();
                try
            {
                    this.certificate.E(true);
                    this.certificate.k(options.X());
                }
                finally
            {
                    this.certificate.E(previous);
                }
            }
        }
        else if (options.f("CertUsage"))
        {
            if (options.A())
            {
                if (this.certificate == null)
                {
                    return "" + "" ;
                }
                else
                {
                    return this.certificate.GD();
                }
            }
            if (this.certificate != null)
            {
                bool previous = this.certificate.X();
                try
            {
                    this.certificate.E(true);
                    this.certificate.c(options.c());
                }
                finally
            {
                    this.certificate.E(previous);
                }
            }
        }
        else if (options.f("SubjectAltNames"))
        {
            if (options.A())
            {
                if (this.certificate == null)
                {
                    return "" + "" ;
                }
                else
                {
                    return this.certificate.Ip();
                }
            }
            if (this.certificate != null)
            {
                bool previous = this.certificate.X();
                try
            {
                    this.certificate.E(true);
                    this.certificate.d(options.c());
                }
                finally
            {
                    this.certificate.E(previous);
                }
            }
        }
        else if (options.f("CertThumbprintSHA256") && options.A())
        {
            if (this.certificate == null)
            {
                return "" + "" ;
            }
            else
            {
                return this.certificate.GA();
            }
        }
        else
        {
            return base.GetPropertyValue(options);
        }
        // Reached after any set, and after reads that produce nothing, such as CertFriendlyName
        // with no certificate.
        return "";
    }
    internal 
    void LoadCertificate(string  value)
    {
        // Going through SetCertificate refreshes the request attributes from the new handle.
        this.SetCertificate(new 
    CertificateHandle(value));
    }
    /// <summary>
    /// Serializes the current certificate in the format named by outputFormat[0] and writes it to
    /// fileName. An empty first element and "PEM" share the IF() branch, and any other unknown name
    /// throws 202.
    /// </summary>
    internal 
    void SaveCertificate(string  fileName)
    {
        if (this.certificate == null)
        {
            string message = "" + "A certificate must be specified prior to this operation.";
            throw new 
    CertificateException(272, message);
        }
        string format = "" + "";
        if (this.outputFormat.Length > 0)
        {
            format = this.outputFormat[0];
        }
        byte[]  data = CertificateComponentBase.fx;
        switch (format)
        {
            case "OpenSSHPublicKey":
            case "SSH2PublicKey":
            {
                // Builds the SSH public key blob: the algorithm name followed by the key values in
                // SSH wire order, which is e then n for RSA and p, q, g, y for DSA.
                TlsBuffer buffer = new 
    TlsBuffer();
                if (this.certificate.GI() == 1)
                {
                    buffer.ID("" + "ssh-rsa");
                    IRsaPublicKey rsaKey = (IRsaPublicKey)this.certificate.GM();
                    buffer.Ip(rsaKey.GetPublicExponent().H());
                    buffer.Ip(rsaKey.GetModulus().H());
                }
                else if (this.certificate.GI() == 2)
                {
                    buffer.ID("" + "ssh-dss");
                    IDsaPublicKey dsaKey = (IDsaPublicKey)this.certificate.GM();
                    buffer.Ip(dsaKey.GetParams().GetP().H());
                    buffer.Ip(dsaKey.GetParams().GetQ().H());
                    buffer.Ip(dsaKey.GetParams().GetG().H());
                    buffer.Ip(dsaKey.GetY().H());
                }
                // The blob is wrapped under the "SSH2 PUBLIC KEY" label with certComment.
                // lineLength defaults to 72 and is replaced by the second format element, e.g.
                // "SSH2PublicKey|64" gives 64. int.Parse throws FormatException when that element
                // is not a number.
                if (format == "" + "SSH2PublicKey")
                {
                    int lineLength = 72;
                    if (this.outputFormat.Length > 1)
                    {
                        lineLength = int.Parse(this.outputFormat[1]);
                    }
                    data = BufferConverter.U(buffer.w(), "" + "SSH2 PUBLIC KEY", 4, lineLength, this.certComment);
                }
                else
                {
                    // The OpenSSH form is a single line: the algorithm prefix, then the encoded
                    // blob with every CRLF removed, then the comment after a space when one is
                    // set, e.g. "ssh-rsa <blob> my key".
                    string  line = "" + "";
                    if (this.certificate.GI() == 1)
                    {
                        line = "" + "ssh-rsa ";
                    }
                    else if (this.certificate.GI() == 2)
                    {
                        line = "" + "ssh-dss ";
                    }
                    line += BufferConverter.V(BufferConverter.A(buffer.w())).Replace("" + "\r\n", "" + "");
                    if (this.certComment.Length > 0)
                    {
                        line += "" + " " + this.certComment;
                    }
                    data = BufferConverter.c(line);
                }
            }
            break;

            case "XML":
            {
                data = this.certificate.Ib();
            }
            break;

            case "P7B":
            {
                data = this.certificate.Ic();
            }
            break;

            case "PEM":
            case "" :
            {
                data = this.certificate.IF();
            }
            break;

            default:
            {
                // The format array is passed as the argument list, so {0} is its first element and
                // any extra elements are ignored.
                string message = string.Format("" + "CertificateOutputFormat \"{0}\" not supported.", (object[])this.outputFormat);
                throw new 
    CertificateException(202, message);
            }
        }
        // A CertificateException thrown before file is assigned gives 303; one thrown after it,
        // during the write, gives 305. OF() runs in finally whenever the file object was created.
        OutputFile  file = null;
        try
        {
            file = new 
    OutputFile(fileName);
            file.Os(data);
        }
        catch (CertificateException)
        {
            if (file == null)
            {
                throw new 
    CertificateException(303, "" + "Can\'t open certificate file.");
            }
            throw new 
    CertificateException(305, "" + "Can\'t read from certificate file.");
        }
        finally
        {
            if (file != null)
            {
                file.OF();
            }
        }
    }
    /// <summary>
    /// Passes the current certificate's c() value (or null when there is none), the request
    /// attributes and the key settings to the store host. Only after the host call returns and the
    /// host is disconnected does certificate become a new handle for subjectName in the configured
    /// store. The assignment is direct, so requestAttributes are not refreshed, and a throwing host
    /// leaves certificate unchanged.
    /// </summary>
    internal 
    void CreateSelfSignedCertificate(string  subjectName, int serialNumber)
    {
        IConnectionHost host = this.CreateStoreHost();
        try
        {
            host.ConnectWithProxy(subjectName, serialNumber, this.validityDays, null, this.certificate == null ? null : this.certificate.c(), this.GetRequestAttributes(), this.providerName, this.keyLength, this.signatureAlgorithm);
        }
        finally
        {
            host.Disconnect();
        }
        this.certificate = new 
    CertificateHandle(this.storeType, this.storeData, this.storeName, subjectName);
    }
    /// <summary>
    /// Follows the same sequence as CreateSelfSignedCertificate, except that the whole current
    /// handle goes in the fourth argument and the fifth is null.
    /// </summary>
    internal 
    void ImportCertificate(string  subjectName, int serialNumber)
    {
        IConnectionHost host = this.CreateStoreHost();
        try
        {
            host.ConnectDirect(subjectName, serialNumber, this.validityDays, this.certificate, null, this.GetRequestAttributes(), this.providerName, this.keyLength, this.signatureAlgorithm);
        }
        finally
        {
            host.Disconnect();
        }
        this.certificate = new 
    CertificateHandle(this.storeType, this.storeData, this.storeName, subjectName);
    }
    /// <summary>
    /// Requires a certificate and throws 272 otherwise. After A() runs on the certificate, the
    /// reference is cleared through SetCertificate, which keeps the current request attributes.
    /// </summary>
    internal 
    void DeleteCertificate()
    {
        if (this.certificate == null)
        {
            string message = "" + "A certificate must be specified prior to this operation.";
            throw new 
    CertificateException(272, message);
        }
        this.certificate.A();
        this.SetCertificate((CertificateHandle)null);
    }
    /// <summary>
    /// Forwards the three strings and importCertAction (3 unless set through ImportCertAction), and
    /// disconnects the host even on failure.
    /// </summary>
    internal 
    void ImportPrivateKey(string  first, string  second, string  third)
    {
        IConnectionHost host = this.CreateStoreHost();
        try
        {
            host.SendRequestLine(first, second, third, this.importCertAction);
        }
        finally
        {
            host.Disconnect();
        }
    }
    /// <summary>
    /// Uses the host obtained from the current certificate rather than CreateStoreHost, so a
    /// certificate must be set, and the host is not disconnected here.
    /// </summary>
    internal 
    void SetCertificateAttribute(string  name, string  value)
    {
        IConnectionHost host = this.certificate.o();
        host.SetHeader(name, value);
    }
    /// <summary>
    /// Creates a keyType key of keyLength bits in the named container. replaceKey decides whether
    /// an existing key is replaced or reported as error 221. ProviderNameParser.q returns the
    /// provider type and receives the name by ref.
    /// </summary>
    internal 
    void GenerateKeyContainer(string  containerName)
    {
        string provider = this.providerName;
        uint providerType = ProviderNameParser.q(ref provider);
        if (CertificateComponentBase.b)
        {
            IntPtr context = IntPtr.Zero;
            IntPtr key = IntPtr.Zero;
            try
            {
                // Opening the existing container is tried first. Only when that fails is the
                // container created with flag 8, so an existing container is reused.
                if (!WinSSL.CryptAcquireContext.Invoke(ref context, containerName, provider, providerType, 0))
                {
                    if (!WinSSL.CryptAcquireContext.Invoke(ref context, containerName, provider, providerType, 8))
                    {
                        string message = string.Format("" + "Could not create new keyset: {0}", NSSystem.FormatLastError());
                        throw new 
    CertificateException(221, message);
                    }
                }
                // A successful CryptGetUserKey means a key of this spec already exists in the
                // container.
                if (WinSSL.CryptGetUserKey.Invoke(context, this.keyType, ref key))
                {
                    if (this.replaceKey)
                    {
                        // The old key and context go with the container, so the key is generated
                        // again on a new keyset.
                        WinSSL.CryptDestroyKey.Invoke(key);
                        // The handles are zeroed before recursing so the finally block does not
                        // release them a second time. The recursive call finds no container,
                        // creates one and generates the key.
                        key = IntPtr.Zero;
                        WinSSL.CryptReleaseContext.Invoke(context, 0);
                        context = IntPtr.Zero;
                        this.DeleteKeyContainer(containerName);
                        this.GenerateKeyContainer(containerName);
                        return;
                    }
                    else
                    {
                        string message = "" + "Could not generate key: a key with that name already exists.";
                        throw new 
    CertificateException(221, message);
                    }
                }
                // CryptGenKey takes the key length in the upper 16 bits of its flags. With the
                // default 1024 bits, this gives 1024 << 16 | 1 = 0x04000001.
                if (!WinSSL.CryptGenKey.Invoke(context, this.keyType, (uint)(this.keyLength << 16 | 1), ref key))
                {
                    string error = NSSystem.FormatLastError();
                    throw new 
    CertificateException(222, "" + "Could not generate key: " + error);
                }
            }
            finally
            {
                // Releasing the context and destroying the key handle free only the handles; the
                // generated key stays in the container.
                if (context != IntPtr.Zero)
                {
                    WinSSL.CryptReleaseContext.Invoke(context, 0);
                }
                if (key != IntPtr.Zero)
                {
                    WinSSL.CryptDestroyKey.Invoke(key);
                }
            }
        }
        else
        {
            CspKeyContainerInfo info = new 
    CspKeyContainerInfo(new 
    CspParameters((int)providerType,provider,containerName));
            // CspKeyContainerInfo.Accessible serves as the existence check for the container.
            if (info.Accessible)
            {
                if (this.replaceKey)
                {
                    this.DeleteKeyContainer(containerName);
                }
                else
                {
                    string message = "" + "Could not generate key: a key with that name already exists.";
                    throw new 
    CertificateException(221, message);
                }
            }
            CspParameters  parameters = new 
    CspParameters((int)providerType,provider,containerName);
            parameters.KeyNumber = this.keyType;
            // Constructing RSACryptoServiceProvider with these CspParameters generates the key and
            // persists it in the named container.
            RSACryptoServiceProvider rsa = new 
    RSACryptoServiceProvider(this.keyLength, parameters);
        }
    }
    /// <summary>
    /// On the native path, CryptAcquireContext with flag 16 deletes the container, and failure
    /// throws 221. On the managed path, turning PersistKeyInCsp off and then calling Clear removes
    /// the key container.
    /// </summary>
    internal 
    void DeleteKeyContainer(string  containerName)
    {
        string provider = this.providerName;
        uint providerType = ProviderNameParser.q(ref provider);
        if (CertificateComponentBase.b)
        {
            IntPtr context = IntPtr.Zero;
            try
            {
                if (!WinSSL.CryptAcquireContext.Invoke(ref context, containerName, provider, providerType, 16))
                {
                    throw new 
    CertificateException(221, "" + "Could not delete keyset.");
                }
            }
            finally
            {
                if (context != IntPtr.Zero)
                {
                    WinSSL.CryptReleaseContext.Invoke(context, 0);
                }
            }
        }
        else
        {
            RSACryptoServiceProvider rsa = new 
    RSACryptoServiceProvider(new 
    CspParameters((int)providerType,provider,containerName));
            rsa.PersistKeyInCsp = false;
            rsa.Clear();
        }
    }
    /// <summary>
    /// Returns a PKCS#10 request for subjectName, signed with the key in containerName and wrapped
    /// under the "NEW CERTIFICATE REQUEST" label. The native path creates the container when it
    /// cannot be opened; the managed path throws 221 when it does not exist. Only the managed path
    /// adds requestAttributes and requestSubjectAltNames as extensions.
    /// </summary>
    internal 
    string  CreateCertificateRequest(string  subjectName, string  containerName)
    {
        if (CertificateComponentBase.b)
        {
            ByteAccumulator result = new 
    ByteAccumulator();
            CAPIBlob nameBlob = new 
    CAPIBlob();
            ProviderNameParser provider = new 
    ProviderNameParser();
            // If either S or d throws, GenerateKeyContainer runs and both calls are repeated. A
            // second failure propagates.
            try
            {
                provider.S(this.providerName, containerName);
                provider.d(this.keyType);
            }
            catch
            {
                this.GenerateKeyContainer(containerName);
                provider.S(this.providerName, containerName);
                provider.d(this.keyType);
            }
            try
            {
                nameBlob.EncodeName(subjectName);
            }
            catch (NSSystemException ex)
            {
                throw new 
    CertificateException(ex, 283, ex.Message);
            }
            CERT_REQUEST_INFO requestInfo = default(CERT_REQUEST_INFO);
            requestInfo.Subject = nameBlob.GetBlob();
            requestInfo.cAttribute = 0;
            requestInfo.dwVersion = 0;
            int exportParameter = 1000;
            try
            {
                CertMgrLib.CryptExportPublicKeyInfo(exportParameter, provider.E(), this.keyType, ref requestInfo.SubjectPublicKeyInfo);
            }
            catch (NSSystemException ex)
            {
                throw new 
    CertificateException(ex, 283, ex.Message);
            }
            // The native call takes the algorithm OID as a zero-terminated byte string, hence the
            // appended '\0'.
            byte[]  algorithmOid = BufferConverter.c("" + CertificateHelper.NN(this.GetSignatureAlgorithm()) + '\0');
            // The signing call sets encodedLength to the number of bytes written, and the array is
            // then cut to that length.
            int encodedLength = 2000;
            byte[]  encoded = new byte[encodedLength];
            try
            {
                CertMgrLib.CryptSignAndEncodeCertificate(provider.E(), this.keyType, algorithmOid, requestInfo, encoded, ref encodedLength);
            }
            catch (NSSystemException ex)
            {
                throw new 
    CertificateException(ex, 285, ex.Message);
            }
            encoded = BufferConverter.R(encoded, 0, encodedLength);
            result.I(BufferConverter.d(encoded, "" + "NEW CERTIFICATE REQUEST"));
            return BufferConverter.V(result.N());
        }
        else
        {
            string cspName = this.providerName;
            uint providerType = ProviderNameParser.q(ref cspName);
            CspKeyContainerInfo info = new 
    CspKeyContainerInfo(new 
    CspParameters((int)providerType,cspName,containerName));
            if (!info.Accessible)
            {
                string message = "" + "Could not find key: a key with that name does not exist.";
                throw new 
    CertificateException(221, message);
            }
            CspParameters  parameters = new 
    CspParameters((int)providerType,cspName,containerName);
            parameters.KeyNumber = this.keyType;
            RSACryptoServiceProvider rsa = new 
    RSACryptoServiceProvider(parameters);
            RSAParameters publicKey = rsa.ExportParameters(false);
            RsaPublicKeyAsn keyStructure = new RsaPublicKeyAsn();
            // The public key is DER-built from the modulus and exponent. The extra leading zero
            // byte in keyBits is the BIT STRING's unused-bits count.
            keyStructure.K.j = new AsnInteger(1, publicKey.Modulus).H();
            keyStructure.t.j = new AsnInteger(1, publicKey.Exponent).H();
            byte[]  keyBytes = keyStructure.d();
            byte[]  keyBits = new byte[keyBytes.Length + 1];
            Array.Copy(keyBytes, 0, keyBits, 1, keyBytes.Length);
            CertificateRequest  request = new CertificateRequest();
            request.s.A.c = CertificateHelper.N(subjectName);
            // rsaEncryption is the algorithm identifier for the subject public key.
            request.s.D.e.R.d = "" + "1.2.840.113549.1.1.1";
            request.s.D.a.j = keyBits;
            // The extension list is built lazily. With no request attributes and no alternative
            // names, extensions stays null and no extension attribute is added.
            Asn1Writer  extensions = null;
            for (int index = 0; index < this.requestAttributes.S(); index++)
            {
                RequestAttribute  attribute = (RequestAttribute)this.requestAttributes[index];
                Asn1Writer  extension = new 
    Asn1Writer();
                extension.ep();
                extension.d(attribute.P());
                extension.B(attribute.E());
                if (extensions == null)
                {
                    extensions = new 
    Asn1Writer();
                    extensions.ep();
                }
                extensions.Mu(extension);
            }
            if (!BufferConverter.JK(this.requestSubjectAltNames))
            {
                SubjectAltNameList  altNames = CertificateHelper.Nx(this.requestSubjectAltNames);
                Asn1Writer  extension = new 
    Asn1Writer();
                extension.ep();
                extension.d("" + "2.5.29.17");
                extension.B(altNames.d());
                if (extensions == null)
                {
                    extensions = new 
    Asn1Writer();
                    extensions.ep();
                }
                extensions.Mu(extension);
            }
            if (extensions != null)
            {
                CertificateAttribute  attribute = new 
    CertificateAttribute();
                AsnEncodedValue  attributeValue = new 
    AsnEncodedValue();
                attributeValue.w(extensions.eb());
                // 1.2.840.113549.1.9.14 is the PKCS#9 extensionRequest attribute, which carries
                // every collected extension.
                attribute.c.d = "" + "1.2.840.113549.1.9.14";
                attribute.R.S(attributeValue);
                request.s.O.S(attribute);
            }
            // The same name gives both the OID written into the request and the hash name handed
            // to SignData, so both describe one algorithm. The default "SHA1" serves for both.
            request.A.R.d = CertificateHelper.NN(this.GetSignatureAlgorithm());
            byte[]  signature = rsa.SignData(request.s.d(), this.GetSignatureAlgorithm());
            // The signature gets the same leading zero unused-bits byte as keyBits.
            byte[]  signatureBits = new byte[signature.Length + 1];
            Array.Copy(signature, 0, signatureBits, 1, signature.Length);
            request.O.j = signatureBits;
            byte[]  encodedRequest = request.d();
            return BufferConverter.V(BufferConverter.d(encodedRequest, "" + "NEW CERTIFICATE REQUEST"));
        }
    }
    internal 
    string  SignData(byte[]  data, long  length)
    {
        IConnectionHost host = this.certificate.o();
        return host.ComputeDigest(data, length, this.validityDays);
    }
    internal 
    void ImportPkcs12(byte[]  data, string  password)
    {
        IConnectionHost host = this.CreateStoreHost();
        try
        {
            host.SendBlock(data, password, this.providerName, this.keyType);
        }
        finally
        {
            host.Disconnect();
        }
    }
    /// <summary>
    /// Works only on the native path; otherwise it throws 702 naming the OS version. Writes one
    /// line per key found: container name, key spec, algorithm and bit count.
    /// </summary>
    internal 
    string  EnumerateKeyContainers()
    {
        if (CertificateComponentBase.b)
        {
            uint  contextFlags = 0xF0000000u;
            uint  enumFlags = 1;
            byte[]  buffer = new byte[1000];
            int  length = buffer.Length - 1;
            this.output = new 
    StringWriter();
            ProviderNameParser  provider = new 
    ProviderNameParser();
            provider.d(this.providerName, null, contextFlags);
            string  containerName = "" + "" ;
            for (; ; )
            {
                // length is reset on every pass because CryptGetProvParam overwrites it with the
                // size of the returned name.
                length = buffer.Length - 1;
                // Any failure, including running out of names, ends the loop.
                if (!WinSSL.CryptGetProvParam.Invoke(provider.E(), 2u, buffer, ref length, enumFlags))
                {
                    break;
                }
                this.k();
                // Flag 1 is passed only on the first call; after that enumFlags is 0, so each call
                // continues from the previous name.
                enumFlags = 0;
                containerName = this.ExtractName(buffer);
                ProviderNameParser  containerProvider = new 
    ProviderNameParser();
                // Key specs 1 and 2 are each listed when present. If the container cannot be
                // opened, a single line with key type 0, an empty algorithm and 0 bits is written
                // instead, e.g. "Name\t0\t\t0".
                try
                {
                    containerProvider.d(this.providerName, containerName, 0);
                    this.AppendKeyInfo(containerProvider, 1, containerName);
                    this.AppendKeyInfo(containerProvider, 2, containerName);
                }
                catch
                {
                    this.AppendKeyLine(containerName, 0, "" + "", 0);
                }
            }
            return this.output.ToString();        }
        else
        {
            throw new 
    CertificateException(702, "" + "Functionality not available on " + OsVersion.N() + ".");
        }
    }
    /// <summary>
    /// Passes the buffer and a one-byte zero pattern to ByteAccumulator.ea, then decodes that many
    /// leading bytes as the name.
    /// </summary>
    private 
    string  ExtractName(byte[]  data)
    {
        byte[]  source = data;
        byte[]  terminator = new byte[1];
        int  length = ByteAccumulator.ea(source, terminator);
        return BufferConverter.c(data, 0, length);
    }
    /// <summary>
    /// Writes a line only when provider.m(keySpec) is true and provider.j() is non-zero. The two
    /// queries may fail independently, which leaves an empty algorithm or 0 bits in the line. The
    /// bit count is read from the first four bytes of the buffer.
    /// </summary>
    internal 
    void AppendKeyInfo(ProviderNameParser provider, int keySpec, string  containerName)
    {
        if (provider.m(keySpec) && provider.j() != IntPtr.Zero)
        {
            int  bits = 0;
            byte[]  buffer = new byte[1000];
            int  length = buffer.Length;
            string  algorithm = "" + "";
            if (WinSSL.CryptGetKeyParam.Invoke(provider.j(), 7u, buffer, ref length, 0))
            {
                algorithm = CertLib.TransAlg(WinSSL.CryptFindOIDInfoReturnString(3u, buffer, 0));
            }
            if (WinSSL.CryptGetKeyParam.Invoke(provider.j(), 9u, buffer, ref length, 0))
            {
                bits = BitConverter.ToInt32(buffer, 0);
            }
            this.AppendKeyLine(containerName, keySpec, algorithm, bits);
        }
    }
    /// <summary>
    /// Settings that Initialize does not touch, such as keyLength, providerName, outputFormat and
    /// replaceKey, keep their current values.
    /// </summary>
    internal 
    void Reset()
    {
        this.Initialize();
    }
    private 
    void Initialize()
    {
        this.keyName = "" + "";
        this.publicExponent = 65537;
        this.keyType = 1;
        this.SetCertificate((CertificateHandle)null);
        this.storeType = 0;
        this.storeData = BufferConverter.c("" + "MY");
        this.storeName = "" + "";
        this.storePassword = "" + "";
        this.issuerName = "" + "";
        // The subject defaults to the current tick count as text, so it differs from one reset to
        // the next.
        this.SetSubject("" + "" + System.DateTime.Now.Ticks);
    }
    /// <summary>
    /// Native enumeration of the current user's system stores calls OnStoreEnumerated once per
    /// store, and a failure throws 279. Without the native path, the names are read from the
    /// current user's registry hive.
    /// </summary>
    internal 
    string  ListCurrentUserStores()
    {
        this.output = new 
    StringWriter();
        if (CertificateComponentBase.b)
        {
            if (!WinSSL.CertEnumSystemStore(65536, IntPtr.Zero, IntPtr.Zero, this.storeEnumCallback))
            {
                this.k();
                string message = string.Format("" + "Error enumerating certificate stores: {0}", NSSystem.FormatLastError());
                throw new 
    CertificateException(279, message);
            }
        }
        else
        {
            this.ListRegistryStores(Registry.CurrentUser);
        }
        return this.output.ToString();
    }
    /// <summary>
    /// Works like ListCurrentUserStores, but with the local-machine flag and registry hive.
    /// </summary>
    internal 
    string  ListLocalMachineStores()
    {
        this.output = new 
    StringWriter();
        if (CertificateComponentBase.b)
        {
            if (!WinSSL.CertEnumSystemStore(131072, IntPtr.Zero, IntPtr.Zero, this.storeEnumCallback))
            {
                this.k();
                string message = string.Format("" + "Error enumerating certificate stores: {0}", NSSystem.FormatLastError());
                throw new 
    CertificateException(279, message);
            }
        }
        else
        {
            this.ListRegistryStores(Registry.LocalMachine);
        }
        return this.output.ToString();
    }
    /// <summary>
    /// Each subkey is reported after BufferConverter.m. When the key is missing, nothing is written
    /// and the caller returns an empty string.
    /// </summary>
    private 
    void ListRegistryStores(RegistryKey root)
    {
        RegistryKey certificatesKey = root.OpenSubKey("" + "Software\\Microsoft\\SystemCertificates");
        if (certificatesKey == null)
        {
            return ;
        }
        string[] names = certificatesKey.GetSubKeyNames();
        for (int index = 0; index < names.Length; index++)
        {
            string  name = BufferConverter.m(names[index]);
            this.OutputStoreName(name);
        }
    }
    /// <summary>
    /// output is replaced before the host receives this manager, so the returned text holds only
    /// what is written during this call.
    /// </summary>
    internal 
    string  ListStoreCertificates()
    {
        this.output = new 
    StringWriter();
        IConnectionHost host = this.CreateStoreHost();
        try
        {
            host.AddConnection(this);
        }
        finally
        {
            host.Disconnect();
        }
        return this.output.ToString();
    }
    /// <summary>
    /// Checks are made in this order. Store types 11 and 12 always get Pkcs7CertificateStore.
    /// Otherwise, CertificateComponentBase.b being true sends every type to CryptoApiStoreHost.
    /// Then 0 or 1 get WindowsCertificateStore, 6 and above get CertificateStore, and 2 or 3 get
    /// Pkcs12CertificateStore. With b false, storeType 7 gets CertificateStore, while 4, 5 and
    /// negative values throw 271.
    /// </summary>
    private 
    IConnectionHost  CreateStoreHost()
    {
        IConnectionHost host = null;
        if (this.storeType == 11 || this.storeType == 12)
        {
            host = new 
    Pkcs7CertificateStore();
        }
        else if (CertificateComponentBase.b)
        {
            host = new 
    CryptoApiStoreHost();
        }
        else if (this.storeType == 0 || this.storeType == 1)
        {
            host = new 
    WindowsCertificateStore();
        }
        else if (this.storeType >= 6)
        {
            host = new 
    CertificateStore();
        }
        else if (this.storeType == 3 || this.storeType == 2)
        {
            host = new 
    Pkcs12CertificateStore();
        }
        else
        {
            throw new 
    CertificateException(271, "" + "Store type not supported.");
        }
        // The host is pointed at the store location before it is returned, so callers only make
        // their call and disconnect.
        host.WriteFrame(this.storeType, this.storeData, this.storeName);
        return host;
    }
    /// <summary>
    /// Writes one line per certificate in the chain from IN(), and every line carries the same
    /// error and info status.
    /// </summary>
    internal 
    string  ListChainDetails()
    {
        if (this.certificate == null)
        {
            string message = "" + "A certificate must be specified prior to this operation.";
            throw new 
    CertificateException(272, message);
        }
        this.output = new 
    StringWriter();
        int  errorStatus = 0;
        int  infoStatus = 0;
        CertificateHandle[]  chain = this.certificate.IN();
        if (CertificateComponentBase.b)
        {
            IntPtr chainContext = IntPtr.Zero;
            // When GH() is zero, both statuses stay 0. The chain context is freed even if status
            // retrieval throws.
            IntPtr certificateContext = this.certificate.GH();
            if (certificateContext != IntPtr.Zero)
            {
                try
            {
                    chainContext = CertMgrLib.GetChainContext(certificateContext);
                    CERT_TRUST_STATUS status = CertMgrLib.GetTrustStatus(chainContext);
                    errorStatus = status.dwErrorStatus;
                    infoStatus = status.dwInfoStatus;
                }
                catch (NSSystemException ex)
                {
                    throw new 
    CertificateException(ex, 274, ex.Message);
                }
                finally
            {
                    if (chainContext != IntPtr.Zero)
                    {
                        WinSSL.CertFreeCertificateChain(chainContext);
                    }
                }
            }
        }
        else
        {
            // The error status starts at 32 and drops to 0 only when the last chain element
            // matches a certificate in the Root or CA store. Lookup errors are ignored and the
            // next store is tried.
            errorStatus = 32;
            CertificateHandle  last = chain[chain.Length - 1];
            WindowsCertificateStore  store = new 
    WindowsCertificateStore();
            string[] storeNames = new[]{
    "" + "Root",
    "" + "CA"};
            foreach (string  name in storeNames)
            {
                // The same store object is pointed at each store name in turn and disconnected
                // after each attempt.
                store.WriteFrame(0, BufferConverter.c(name), "" + "");
                try
            {
                    // Each store gets two lookups. The first uses the value later passed as the
                    // subject name and is compared through ByteAccumulator.eO. The second uses the
                    // value passed as issuer and is compared through CertificateHelper.U.
                    CertificateInfo info = store.GetResponseBytes(last.Iu(), CertificateComponentBase.fx);
                    if (info != null && !string.IsNullOrEmpty(info.w()))
                    {
                        if (ByteAccumulator.eO(last.IA(), info.m()))
                        {
                            errorStatus = 0;
                            break;
                        }
                    }
                    info = store.GetResponseBytes(last.IW(), CertificateComponentBase.fx);
                    if (info != null && !string.IsNullOrEmpty(info.w()))
                    {
                        if (CertificateHelper.U(last.IA(), info.m()))
                        {
                            errorStatus = 0;
                            break;
                        }
                    }
                }
                catch
            {
                }
                finally
            {
                    store.Disconnect();
                }
            }
        }
        foreach (CertificateHandle  item in chain)
        {
            this.AppendChainLine(item.IF(), item.Iu(), item.IW(), item.GQ(), errorStatus, infoStatus);
        }
        return this.output.ToString();
    }
    /// <summary>
    /// The native enumeration calls this once per store, passing the name as a UTF-16 pointer. The
    /// return value tells it whether to continue.
    /// </summary>
    private 
    bool OnStoreEnumerated(IntPtr storeName, uint flags, IntPtr storeInfo, IntPtr reserved, IntPtr argument)
    {
        this.OutputStoreName(Marshal.PtrToStringUni(storeName));
        return gf == null;
    }
    /// <summary>
    /// The event is raised before the line is written. The statuses are formatted as hex, so 32
    /// prints as 20; the x format has no effect on the string serialNumber.
    /// </summary>
    internal 
    void AppendChainLine(byte[]  encoded, string  subjectName, string  issuer, string  serialNumber, int  errorStatus, int  infoStatus)
    {
        if (this.events != null)
        {
            this.events.FireCertChain(encoded, subjectName, issuer, serialNumber, errorStatus, infoStatus);
        }
        this.output.WriteLine("" + "{0}\t{1}\t{2}\t{3:x}\t{4:x}", subjectName, issuer, serialNumber, errorStatus, infoStatus);
    }
    internal 
    void AppendCertificateLine(byte[]  encoded, string  subjectName, string  issuer, string  serialNumber, bool  hasPrivateKey)
    {
        if (this.events != null)
        {
            this.events.FireCertList(encoded, subjectName, issuer, serialNumber, hasPrivateKey);
        }
        // hasPrivateKey prints as True or False.
        this.output.WriteLine("" + "{0}\t{1}\t{2}\t{3}", subjectName, issuer, serialNumber, hasPrivateKey);
    }
    internal 
    void AppendKeyLine(string  containerName, int  keyType, string  algorithm, int  keyLength)
    {
        if (this.events != null)
        {
            this.events.FireKeyList(containerName, keyType, algorithm, keyLength);
        }
        this.output.WriteLine("" + "{0}\t{1}\t{2}\t{3}", containerName, keyType, algorithm, keyLength);
    }
    /// <summary>
    /// Errors are only forwarded to the event sink, so with no sink attached they are dropped here.
    /// </summary>
    public override void OnError(int  code, string  description)
    {
        if (this.events != null)
        {
            this.events.FireError(code, description);
        }
    }
    /// <summary>
    /// Needs output to be set, which each listing method does before enumerating.
    /// </summary>
    internal 
    void OutputStoreName(string  name)
    {
        if (this.events != null)
        {
            this.events.FireStoreList(name);
        }
        this.output.WriteLine(name);
    }
    /// <summary>
    /// The callback is held for the object's lifetime, so native store enumeration always calls
    /// back through one reachable delegate instance.
    /// </summary>
    private 
    WinSSL.StoreEnumCallbackDelegate  storeEnumCallback;
    /// <summary>
    /// Initialize replaces this with null, so a freshly built manager has no certificate.
    /// </summary>
    private 
    CertificateHandle  certificate = new 
    CertificateHandle();
    private 
    NameValueList  requestAttributes = new 
    NameValueList();
    /// <summary>
    /// keyLength is not reset by Initialize.
    /// </summary>
    private 
    int  keyLength = 1024;
    private 
    int  importCertAction = 3;
    /// <summary>
    /// Initialize sets this to 1, and SetKeyType keeps it at 1 or 2.
    /// </summary>
    private 
    int  keyType = 0;
    private 
    int  publicExponent = 0;
    private 
    int  storeType = 0;
    private 
    int  validityDays = 365;
    private 
    string  keyName = "";
    private 
    string  certComment = "";
    private 
    string  issuerName = "" + "";
    private 
    string  subject = "" + "";
    private 
    string  signatureAlgorithm = "" + "SHA1";
    private 
    string  storeName = "" + "";
    private 
    string  storePassword = "" + "";
    private 
    string  providerName = "" + "Microsoft Base Cryptographic Provider v1.0";
    /// <summary>
    /// This is the store data for type 0; Initialize sets the same value.
    /// </summary>
    private 
    byte[]  storeData = BufferConverter.c("" + "MY");
    /// <summary>
    /// The single empty element sends SaveCertificate to the PEM branch by default.
    /// </summary>
    private 
    string[]  outputFormat = new 
    string[]{"" + ""};
    /// <summary>
    /// Null until a listing method creates a writer; the Append helpers write to whichever writer
    /// is current.
    /// </summary>
    private 
    StringWriter  output = null;
    private 
    ICertificateEvents  events = null;
    private 
    bool  replaceKey = false;
    /// <summary>
    /// CertificateHelper.Nx parses this into the subjectAltName extension of managed-path requests.
    /// An empty value means none is added.
    /// </summary>
    private 
    string  requestSubjectAltNames = "" + "";
    };
}
