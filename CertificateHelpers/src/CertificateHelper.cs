/*
 * Reads fields out of native certificate contexts reached through raw pointers and returns them as
 * strings and byte arrays. It also finds certificates in a store by subject, encoded bytes, or
 * issuer and serial, opens stores from PFX bytes, and builds TLS credential handles. Each getter
 * casts an IntPtr to a CERT_CONTEXT pointer and reads through pCertInfo. OIDs pass through
 * MapOidToName, and the subject search falls back to MatchesSubjectFilter on lowercased names.
 * Store scans advance by passing the last found context back into CertFindCertificateInStore.
 * OpenStoreFromBytes feeds OpenCertStore, and AcquireCredentials frees any handle it is given
 * before it builds a new one.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using nsoftware.Sys.Internal.Public;

namespace CertificateHelpers
{
    /// <summary>
    /// Holds only static methods and no fields, so each result depends only on the pointers, arrays
    /// and strings passed in.
    /// </summary>
    internal sealed class CertificateHelper
    {
        /// <summary>
        /// The OID is a NUL-terminated 8-bit string, so it is read with new string(sbyte*) and then
        /// mapped. For example "1.2.840.113549.1.1.11" gives "RSA_SHA256RSA", and an OID missing
        /// from the table comes back unchanged.
        /// </summary>
        internal static unsafe string GetSignatureAlgorithm(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            // Both the context and its info pointer are checked, so a null handle or a context
            // without info gives "" instead of a dereference.
            if (context != null && (void*)(*context).pCertInfo != null)
            {
                return MapOidToName(new string((sbyte*)(*(*context).pCertInfo).SignatureAlgorithm.pszObjId));
            }
            else return "";
        }

        internal static unsafe string GetVersion(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            if (context != null && (void*)(*context).pCertInfo != null)
            {
                string version;
                // dwVersion is zero-based, so 0 gives "V1" and 2 gives "V3"; any other value, for
                // example 5, is returned as its decimal text "5".
                switch ((*(*context).pCertInfo).dwVersion)
                {
                    case 0: version = "V1"; break;
                    case 1: version = "V2"; break;
                    case 2: version = "V3"; break;
                    default: version = (*(*context).pCertInfo).dwVersion.ToString(); break;
                }
                return version;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the OID in SubjectPublicKeyInfo.Algorithm, not the signature algorithm. For
        /// example "1.2.840.113549.1.1.1" maps to "RSA_RSA".
        /// </summary>
        internal static unsafe string GetPublicKeyAlgorithm(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            if (context != null && (void*)(*context).pCertInfo != null)
            {
                return MapOidToName(new string((sbyte*)(*(*context).pCertInfo).SubjectPublicKeyInfo.Algorithm.pszObjId));
            }
            else return "";
        }

        /// <summary>
        /// No null check is made on the context or pCertInfo here, so the caller must pass a valid,
        /// filled context. The subject name blob is rendered as text by CryptFormatObject with the
        /// flag value shown.
        /// </summary>
        internal static unsafe string GetSubject(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            string subject = "";
            char[] buffer = new char[1001];
            fixed (char* bufferPtr = buffer)
            {
                // A zero return means formatting failed, and the method then returns "". Otherwise
                // new string(char*) reads the buffer up to its first NUL.
                if (0 != CryptoApi.CryptFormatObject(
                    (*context).dwCertEncodingType, ref (*(*context).pCertInfo).Subject, 0x20000003,
                    bufferPtr, buffer.Length))
                {
                    subject = new string(bufferPtr);
                }
            }
            return subject;
        }

        /// <summary>
        /// Same steps as GetSubject, applied to the Issuer blob. FindCertificateByIssuerAndSerial
        /// uses the same flags, so its issuer argument must match this method's output exactly.
        /// </summary>
        internal static unsafe string GetIssuer(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            string issuer = "";
            char[] buffer = new char[1001];
            fixed (char* bufferPtr = buffer)
            {
                if (0 != CryptoApi.CryptFormatObject(
                    (*context).dwCertEncodingType, ref (*(*context).pCertInfo).Issuer, 0x20000003,
                    bufferPtr, buffer.Length))
                {
                    issuer = new string(bufferPtr);
                }
            }
            return issuer;
        }

        /// <summary>
        /// FormatFileTime gets NotBefore and a pattern that pads arguments 0, 3, 4 and 5 to two
        /// digits and argument 2 to four digits, and leaves argument 1 as given.
        /// </summary>
        internal static unsafe string GetValidFrom(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            if (context != null && (void*)(*context).pCertInfo != null)
            {
                return MemoryUtil.FormatFileTime((*(*context).pCertInfo).NotBefore, "{0:D2}-{1}-{2:D4} {3:D2}:{4:D2}:{5:D2}");
            }
            else return "";
        }

        /// <summary>
        /// Uses the same pattern as GetValidFrom on NotAfter, so both bounds come out in one
        /// layout.
        /// </summary>
        internal static unsafe string GetValidTo(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            if (context != null && (void*)(*context).pCertInfo != null)
            {
                return MemoryUtil.FormatFileTime((*(*context).pCertInfo).NotAfter, "{0:D2}-{1}-{2:D4} {3:D2}:{4:D2}:{5:D2}");
            }
            else return "";
        }

        /// <summary>
        /// The disposition value goes to the native call unchanged. The last Win32 error is read
        /// straight after the call so that no other call can overwrite it before the message is
        /// built.
        /// </summary>
        internal static unsafe void AddCertificateToStore(IntPtr store, IntPtr certificate, int disposition)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            if (!(CryptoApi.CertAddCertificateContextToStore(
                store, context, disposition, null)))
            {
                throw new NSSystemException("Can't add certificate to store: " + Win32Errors.GetErrorMessage(Win32Errors.GetLastError()));
            }
        }

        /// <summary>
        /// certificate is in/out: its current value goes in as the ref context, and the pointer the
        /// API writes back is returned. The encoded array stays pinned only for the call.
        /// </summary>
        internal static unsafe void AddEncodedCertificateToStore(IntPtr store, byte[] encoded, int disposition, ref IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            fixed (byte* encodedPtr = encoded)
            {
                if (!(CryptoApi.CertAddEncodedCertificateToStore(
                    store, 0x10001,
                    encodedPtr, encoded.Length, disposition, ref context)))
                {
                    throw new NSSystemException("Can't add certificate to store.");
                }

            }
            // certificate changes only on success. If the call throws, the caller's value is left
            // as it was.
            certificate = (IntPtr)((void*)context);
        }

        /// <summary>
        /// A non-empty subject takes priority over encoded. The subject steps run in this order:
        /// exact encoded-name match, lowercase substring scan, native string search or "*" for the
        /// first certificate. With no subject, the store is scanned for a byte-for-byte copy of
        /// encoded. Every path ends at one null check that throws, so the method never returns
        /// IntPtr.Zero.
        /// </summary>
        internal static unsafe IntPtr FindCertificate(IntPtr store, string subject, byte[] encoded, bool requirePrivateKey)
        {
            CERT_CONTEXT* cert = null;
            if (subject != null && subject.Length > 0)
            {
                // The buffer holds 2001 chars (4002 bytes), and cbData starts at 2000 bytes.
                // CertStrToName writes the encoded name there and updates cbData by ref.
                char[] nameBuffer = new char[2001];
                nameBuffer[0] = '\0';
                fixed (char* nameBufferPtr = nameBuffer)
                {
                    CRYPT_BLOB nameBlob = new CRYPT_BLOB();
                    nameBlob.cbData = 2000;
                    nameBlob.pbData = (IntPtr)((void*)nameBufferPtr);

                    // The return value isn't checked; whatever cbData and the buffer hold
                    // afterward are used as the name blob for the search.
                    CryptoApi.CertStrToName(0x10001, subject, 2, IntPtr.Zero, nameBlob.pbData, ref nameBlob.cbData, IntPtr.Zero);
                    // The blob's pbData points into the pinned nameBuffer, so the search has to
                    // run inside this fixed block.
                    cert = CryptoApi.CertFindCertificateInStore(store, 0x10001, 0, 0x20007,
                        new IntPtr((void*)&nameBlob), null);
                }
                // Second step: enumerate every certificate and compare lowercased formatted
                // subjects, so "CN=Test" can match "cn=test, o=example".
                if (cert == null)
                {
                    string lowerSubject = subject.ToLower();

                    // previous starts null, so the first call returns the first certificate in the
                    // store, and each later call continues after the last one returned.
                    CERT_CONTEXT* previous = cert;
                    while ((cert = CryptoApi.CertFindCertificateInStore(store, 0x10001,
                        0, 0, IntPtr.Zero, previous)) != null)
                    {
                        char[] formatBuffer = new char[1001];
                        formatBuffer[0] = '\0';
                        fixed (char* formatBufferPtr = formatBuffer)
                        {
                            // A formatting failure gives "", which matches only if the filter is
                            // empty or made of characters that MatchesSubjectFilter skips.
                            string certSubject = CryptoApi.CryptFormatObject((*cert).dwCertEncodingType, ref (*(*cert).pCertInfo).Subject, 0x20000003,
                                        formatBufferPtr, 2000) != 0 ? new string(formatBufferPtr) : "";
                            certSubject = certSubject.ToLower();
                            // break leaves cert on the match. If the loop runs out, cert is null
                            // and the next step runs.
                            if (MatchesSubjectFilter(lowerSubject, certSubject)) break;
                        }
                        previous = cert;
                    }
                }
                if (cert == null)
                {
                    IntPtr subjectPtr = IntPtr.Zero;
                    // subject is already known to be non-empty here, so the branch turns only on
                    // whether it is "*".
                    if (subject.Length > 0 && !subject.Equals("*"))
                    {
                        // The "\0" gives the native side a terminated UTF-16 string. The char
                        // array is pinned only inside this block, so the search happens here.
                        fixed (char* subjectChars = (subject + "\0").ToCharArray())
                        {
                            subjectPtr = (IntPtr)((void*)subjectChars);
                            if (cert == null)
                            {
                                cert = CryptoApi.CertFindCertificateInStore(store, 0x10001, 0, 0x80007,
                                                              subjectPtr, null);
                            }
                        }
                    }
                    else if (subject.Equals("*"))
                    {
                        // With "*" the first certificate in enumeration order is taken. With
                        // requirePrivateKey it is the first one for which the property query with
                        // id 6 reports a size above zero.
                        if (cert == null)
                        {
                            CERT_CONTEXT* previous = cert;
                            while ((cert = CryptoApi.CertFindCertificateInStore(store, 0x10001,
                                0, 0, subjectPtr, previous)) != null)
                            {
                                if (requirePrivateKey)
                                {
                                    // propertySize starts at 0 and grows only if the call reports
                                    // data. Certificates without that property leave it at 0, so
                                    // the scan moves on.
                                    int propertySize = 0;
                                    WinSSL.CertGetCertificateContextProperty(new IntPtr((void*)cert),
                                            6, IntPtr.Zero, ref propertySize);

                                    if (propertySize > 0) break;
                                }
                                else break;
                                previous = cert;
                            }
                        }
                    }
                }
            }
            else if (encoded != null && encoded.Length > 0)
            {
                // target is built from the caller's bytes only to give a length and byte sequence
                // to compare against each stored certificate.
                CERT_CONTEXT* target = (CERT_CONTEXT*)(void*)WinSSL.CertCreateCertificateContext(0x10001, encoded, encoded.Length);
                CERT_CONTEXT* previous = cert;
                while ((cert = CryptoApi.CertFindCertificateInStore(store, 0x10001,
                    0, 0, IntPtr.Zero, previous)) != null)
                {
                    // Lengths are compared first, so the byte loop runs only for encodings of
                    // equal size. The loop stops at the first differing byte because equal turns
                    // false.
                    if ((*target).cbCertEncoded == (*cert).cbCertEncoded)
                    {
                        bool equal = true;
                        for (int index = 0; equal && index < (*target).cbCertEncoded; index++)
                        {
                            equal = (*target).pbCertEncoded[index] == (*cert).pbCertEncoded[index];
                        }
                        if (equal) break;
                    }
                    previous = cert;
                }
            }
            // cert is null only when every step for the chosen input failed. This includes the
            // case where both subject and encoded are null or empty, since neither branch then
            // runs.
            if (cert == null)
            {
                throw new NSSystemException("Cannot find specified certificate.");
            }
            return (IntPtr)cert;
        }

        /// <summary>
        /// Scans every certificate in the store in enumeration order and returns the first whose
        /// formatted issuer and hex serial both equal the arguments. The comparison uses ordinal,
        /// case-sensitive Equals, so the caller must pass the exact forms built below. No match
        /// throws.
        /// </summary>
        internal static unsafe IntPtr FindCertificateByIssuerAndSerial(IntPtr store, string issuer, string serialNumber)
        {
            const int encoding = 0x10001;
            CERT_CONTEXT* cert = null;
            const int NAME_FLAGS = 0x20000003;
            if (cert == null)
            {
                CERT_CONTEXT* previous = cert;
                while ((cert = CryptoApi.CertFindCertificateInStore(store, encoding, 0, 0, IntPtr.Zero, previous)) != null)
                {
                    // Compare the issuer and the serial number
                    string certIssuer = "";
                    char[] buffer = new char[1001];
                    fixed (char* bufferPtr = buffer)
                    {
                        if (0 != CryptoApi.CryptFormatObject(
                                    (*cert).dwCertEncodingType, ref (*(*cert).pCertInfo).Issuer, NAME_FLAGS,
                            bufferPtr, buffer.Length))
                        {
                            certIssuer = new string(bufferPtr);
                        }
                    }

                    string certSerial = "";
                    // The serial is stored least significant byte first, so the loop reads it from
                    // the last byte back to the first. Stored bytes {0x01, 0xAB} give "AB01", so
                    // serialNumber must be uppercase hex with no separators.
                    byte* serialBytes = (byte*)((*(*cert).pCertInfo).SerialNumber.pbData);
                    int remaining = (*(*cert).pCertInfo).SerialNumber.cbData;
                    while (remaining > 0)
                    {
                        // The pre-decrement reads index remaining-1 down to 0 and stops once
                        // remaining reaches 0. An empty serial gives "".
                        certSerial += serialBytes[--remaining].ToString("X2");
                    }

                    // previous is not advanced on a match, so cert keeps the found context when
                    // the loop breaks.
                    if (certIssuer.Equals(issuer) && certSerial.Equals(serialNumber)) break;
                    previous = cert;
                }
            }

            if (cert == null)
            {
                throw new NSSystemException("Cannot find specified certificate.");
            }

            return (IntPtr)cert;
        }

        /// <summary>
        /// Copies cbData bytes from the native key blob into a new managed array, so the result
        /// stays valid after the certificate is released. A zero cbData gives an empty array.
        /// </summary>
        internal static unsafe byte[] GetPublicKeyData(CERT_PUBLIC_KEY_INFO keyInfo)
        {
            byte[] data = new byte[keyInfo.PublicKey.cbData];
            fixed (byte* dataPtr = data)
            {
                MemoryUtil.Copy(dataPtr, keyInfo.PublicKey.pbData, data.Length);
            }
            return data;
        }

        /// <summary>
        /// Same copy as GetPublicKeyData, taken from the algorithm's Parameters blob instead of the
        /// key bits.
        /// </summary>
        internal static unsafe byte[] GetPublicKeyParameters(CERT_PUBLIC_KEY_INFO keyInfo)
        {
            byte[] data = new byte[keyInfo.Algorithm.Parameters.cbData];
            fixed (byte* dataPtr = data)
            {
                MemoryUtil.Copy(dataPtr, (byte*)(void*)keyInfo.Algorithm.Parameters.pbData, data.Length);
            }
            return data;
        }

        /// <summary>
        /// Returns 0 for a null context or missing info, which lets a caller loop over extensions
        /// without checking the handle first.
        /// </summary>
        internal static unsafe int GetExtensionCount(IntPtr certificate)
        {
            CERT_CONTEXT* context = (CERT_CONTEXT*)((void*)certificate);
            if (context != null && (void*)(*context).pCertInfo != null)
            {
                return (int)(*(*context).pCertInfo).cExtension;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the extension OID as raw 8-bit text and, unlike the algorithm getters, does not
        /// map it through MapOidToName.
        /// </summary>
        internal static unsafe string GetExtensionOid(IntPtr extension)
        {
            CERT_EXTENSION* ext = (CERT_EXTENSION*)((void*)extension);
            return new string((sbyte*)(*ext).pszObjId);
        }

        /// <summary>
        /// The copy length is value.cbData, the same value that sized the array, so the copy fills
        /// data exactly with the raw encoded extension value.
        /// </summary>
        internal static unsafe byte[] GetExtensionValue(IntPtr extension)
        {
            CERT_EXTENSION* ext = (CERT_EXTENSION*)((void*)extension);
            CRYPT_BLOB value = (*ext).Value;
            byte[] data = new byte[value.cbData];
            fixed (byte* dataPtr = data)
            {
                MemoryUtil.Copy(dataPtr, (byte*)(void*)value.pbData, value.cbData);
            }
            return data;
        }

        internal static unsafe bool IsExtensionCritical(IntPtr extension)
        {
            CERT_EXTENSION* ext = (CERT_EXTENSION*)((void*)extension);
            // Returns the critical flag as stored and does not look at the extension value.
            return (*ext).fCritical;
        }

        /// <summary>
        /// Asks for certificate property id 2 into a 1000-byte buffer and returns "" if the call
        /// fails. On success the start of the buffer is read as a KeyProviderInfo.
        /// </summary>
        internal static unsafe string GetKeyContainerName(IntPtr certificate)
        {
            string containerName = "";
            int size = 1000;
            byte[] buffer = new byte[size];
            fixed (byte* bufferPtr = buffer)
            {
                if (!CryptoApi.GetCertificateProperty((CERT_CONTEXT*)((void*)certificate), 2, (IntPtr)((void*)bufferPtr), ref size))
                {
                    return "";
                }

                KeyProviderInfo* providerInfo = (KeyProviderInfo*)bufferPtr;
                // The container name is read while the buffer is still pinned, before the fixed
                // block ends.
                containerName = new string((*providerInfo).ContainerName);
            }
            return containerName;
        }

        /// <summary>
        /// Empties the store one certificate at a time. Before each deletion it reads that
        /// certificate's provider info, when present, and passes the container name, provider name,
        /// type and stored flags with bit 16 added to CryptAcquireContext.
        /// </summary>
        internal static unsafe void DeleteKeyContainers(IntPtr store)
        {
            // 0x200 bytes are reserved as 64 longs, which keeps the buffer 8-byte aligned for the
            // struct cast.
            long* providerBuffer = stackalloc long[0x200 / 8];
            KeyProviderInfo* providerInfo = (KeyProviderInfo*)providerBuffer;
            CERT_CONTEXT* cert = null;
            int encoding = 0x10001;
            // previous is always null because each found certificate is deleted. The next search
            // from the start finds the next one left, and the loop ends when the store has none.
            while ((cert = CryptoApi.CertFindCertificateInStore(store, encoding, 0, 0, IntPtr.Zero, null)) != null)
            {
                // size is reset on every pass because the property call writes the actual length
                // back through the ref.
                int size = 0x200;
                IntPtr provider = IntPtr.Zero;
                if (CryptoApi.GetKeyProviderProperty(cert, 2, providerInfo, ref size))
                    WinSSL.CryptAcquireContext(ref provider, new string((*providerInfo).ContainerName), new string((*providerInfo).ProviderName), (*providerInfo).ProviderType,
                                                 (*providerInfo).Flags | 16u);
                CryptoApi.DeleteCertificateFromStore(cert);
            }
        }

        /// <summary>
        /// Asks for certificate property id 11 and returns "" on failure. A non-zero size is read
        /// as a NUL-terminated UTF-16 string from the buffer.
        /// </summary>
        internal static unsafe string GetKeyIdentifier(IntPtr certificate)
        {
            string identifier = "";
            int size = 1000;
            byte[] buffer = new byte[size];
            fixed (byte* bufferPtr = buffer)
            {
                if (!CryptoApi.GetCertificateProperty((CERT_CONTEXT*)((void*)certificate), 11, (IntPtr)((void*)bufferPtr), ref size))
                {
                    return "";
                }
                if (size > 0) identifier = new string((char*)bufferPtr);

            }
            return identifier;
        }

        /// <summary>
        /// The blob points into the pinned data array, so OpenCertStore has to finish inside this
        /// fixed block. The returned store does not depend on the blob after import.
        /// </summary>
        internal static unsafe IntPtr OpenStoreFromBytes(byte[] data, string password)
        {
            IntPtr store = IntPtr.Zero;
            fixed (byte* dataPtr = data)
            {
                CRYPT_BLOB blob = new CRYPT_BLOB();
                blob.cbData = data.Length;
                blob.pbData = (IntPtr)((void*)dataPtr);
                store = OpenCertStore(blob, password);
            }
            return store;
        }

        // open a certificate store from the blob, retrying with other parameters if the first attempt fails
        internal static unsafe IntPtr OpenCertStore(CRYPT_BLOB blob, string password)
        {
            // The first try uses flags 1 with the password as given. For example, password ""
            // leads to ("", 1) and then (null, 1), while "secret" or null leads to a second try
            // with flags 33.
            uint flags = 1;
            IntPtr store = CryptoApi.PfxImportCertStore(&blob, password, flags);

            if (store == IntPtr.Zero)
            {
                // Only an empty, non-null password gets the retry with a null password. Every
                // other failure retries with bit 32 added to the flags.
                if (password != null && password.Length == 0)
                {
                   store = CryptoApi.PfxImportCertStore(&blob, null, flags);
                }
                else
                {
                   store = CryptoApi.PfxImportCertStore(&blob, password, 32u | flags);
                }
            }
            if (store == IntPtr.Zero)
            {
                // The error text is read right after the last import attempt, so it describes that
                // attempt and not the first one.
                string message = "Cannot open certificate store: " + Win32Errors.GetLastErrorMessage();
                throw new NSSystemException(message);
            }

            return store;
        }

        // create local SecurityHandle
        internal static unsafe SecHandle AcquireCredentials(int sessionLifespan, bool outbound, bool bidirectional, bool noDefaultCredentials, int maxCipherStrength, string algorithms, string package, IntPtr certificate, SecHandle credentials)
        {
            // Every count and pointer starts at zero or null, Version is set to 4, and only the
            // lifespan comes from the caller. Later steps fill in just the certificate and
            // algorithm list.
            SchannelCredentials cred = new SchannelCredentials();
            cred.RootStore = null;
            cred.CredentialCount = 0;
            cred.MapperCount = 0;
            cred.SupportedAlgorithmCount = 0;
            cred.EnabledProtocols = 0;
            cred.MinimumCipherStrength = 0;
            cred.Mappers = null;
            cred.Credentials = null;
            cred.SupportedAlgorithms = null;
            cred.CredentialFormat = 0;
            cred.Version = 4;
            cred.SessionLifespan = sessionLifespan;

            // The credential direction is 0x2 when outbound, 0x3 when inbound and bidirectional,
            // and 0x1 when inbound only.
            int direction = 0x2;
            if (!outbound)
            {
                if (bidirectional) direction = 0x3;
                else direction = 0x1;
            }

            // The base flag is 0x10 or 0x40, and outbound direction adds 0x8. For example outbound
            // with noDefaultCredentials gives 0x18, and inbound without it gives 0x40.
            if (noDefaultCredentials) cred.Flags = 0x00000010;
            else cred.Flags = 0x00000040;

            if (direction == (int)0x00000002) cred.Flags |= 0x00000008;

            cred.MaximumCipherStrength = maxCipherStrength;

            // The handle the caller passes in is freed here whatever happens next, so the caller
            // must keep only the returned handle.
            if (credentials != null)
            {
                SecurityBase.FreeCredentialsHandle(credentials);
                credentials = null;
            }

            if (certificate != IntPtr.Zero)
            {
                // certContext is a local on this method's stack, and cred.Credentials points at
                // it. That is only valid because AcquireCredentialsHandle runs before this method
                // returns.
                CERT_CONTEXT* certContext = (CERT_CONTEXT*)(certificate.ToPointer());
                CERT_CONTEXT** certContextPtr = &certContext;
                if (*((IntPtr*)certContextPtr) != (IntPtr)0)
                {
                    cred.CredentialCount = 1;
                    cred.Credentials = certContextPtr;
                }

            }

            GCHandle algorithmHandle = new GCHandle();
            string algorithmList = algorithms;
            // algorithms must not be null. An empty string or "*" leaves the supported-algorithm
            // list empty (count 0).
            if (algorithmList.Length > 0 && !algorithmList.Equals("*"))
            {
                string[] algorithmNames = algorithmList.Split(';');
                System.Collections.ArrayList algorithmIds = new System.Collections.ArrayList();
                // Mode is chosen once for the whole string. If "CALG_" appears anywhere,
                // case-insensitively, every entry is treated as a name, and otherwise every entry
                // is parsed as hex.
                bool namedAlgorithms = algorithmList.ToUpper().IndexOf("CALG_") >= 0;
                foreach (string name in algorithmNames)
                {
                    // Only a lowercase "0x" prefix is stripped, so "0x6610;6801" gives {0x6610,
                    // 0x6801}. A non-hex entry makes UInt32.Parse throw FormatException.
                    if (!namedAlgorithms)
                        algorithmIds.Add(UInt32.Parse(name.StartsWith("0x")
                            ? name.Substring(2) : name, System.Globalization.NumberStyles.HexNumber));
                    else
                    {
                        // Names are trimmed and uppercased, so "calg_aes_256; CALG_RC4" gives
                        // {0x6610, 0x6801}. A name not in the chain below is dropped without
                        // error, and CALG_SHA and CALG_SHA1 both add 0x8004.
                        string algName = name.Trim().ToUpper();
                        if (algName.Equals("CALG_3DES")) algorithmIds.Add(0x6603u);
                        else if (algName.Equals("CALG_3DES_112")) algorithmIds.Add(0x6609u);
                        else if (algName.Equals("CALG_AES")) algorithmIds.Add(0x6611u);
                        else if (algName.Equals("CALG_AES_128")) algorithmIds.Add(0x660Eu);
                        else if (algName.Equals("CALG_AES_192")) algorithmIds.Add(0x660Fu);
                        else if (algName.Equals("CALG_AES_256")) algorithmIds.Add(0x6610u);
                        else if (algName.Equals("CALG_AGREEDKEY_ANY")) algorithmIds.Add(0xAA03u);
                        else if (algName.Equals("CALG_CYLINK_MEK")) algorithmIds.Add(0x660Cu);
                        else if (algName.Equals("CALG_DES")) algorithmIds.Add(0x6601u);
                        else if (algName.Equals("CALG_DESX")) algorithmIds.Add(0x6604u);
                        else if (algName.Equals("CALG_DH_EPHEM")) algorithmIds.Add(0xAA02u);
                        else if (algName.Equals("CALG_DH_SF")) algorithmIds.Add(0xAA01u);
                        else if (algName.Equals("CALG_DSS_SIGN")) algorithmIds.Add(0x2200u);
                        else if (algName.Equals("CALG_ECDH")) algorithmIds.Add(0xAA05u);
                        else if (algName.Equals("CALG_ECDSA")) algorithmIds.Add(0x2203u);
                        else if (algName.Equals("CALG_ECMQV")) algorithmIds.Add(0xA001u);
                        else if (algName.Equals("CALG_HASH_REPLACE_OWF")) algorithmIds.Add(0x800Bu);
                        else if (algName.Equals("CALG_HUGHES_MD5")) algorithmIds.Add(0xA003u);
                        else if (algName.Equals("CALG_HMAC")) algorithmIds.Add(0x8009u);
                        else if (algName.Equals("CALG_KEA_KEYX")) algorithmIds.Add(0xAA04u);
                        else if (algName.Equals("CALG_MAC")) algorithmIds.Add(0x8005u);
                        else if (algName.Equals("CALG_MD2")) algorithmIds.Add(0x8001u);
                        else if (algName.Equals("CALG_MD4")) algorithmIds.Add(0x8002u);
                        else if (algName.Equals("CALG_MD5")) algorithmIds.Add(0x8003u);
                        else if (algName.Equals("CALG_NO_SIGN")) algorithmIds.Add(0x2000u);
                        else if (algName.Equals("CALG_OID_INFO_CNG_ONLY")) algorithmIds.Add(0xFFFFFFFFu);
                        else if (algName.Equals("CALG_OID_INFO_PARAMETERS")) algorithmIds.Add(0xFFFFFFFEu);
                        else if (algName.Equals("CALG_PCT1_MASTER")) algorithmIds.Add(0x4C04u);
                        else if (algName.Equals("CALG_RC2")) algorithmIds.Add(0x6602u);
                        else if (algName.Equals("CALG_RC4")) algorithmIds.Add(0x6801u);
                        else if (algName.Equals("CALG_RC5")) algorithmIds.Add(0x660Du);
                        else if (algName.Equals("CALG_RSA_KEYX")) algorithmIds.Add(0xA400u);
                        else if (algName.Equals("CALG_RSA_SIGN")) algorithmIds.Add(0x2400u);
                        else if (algName.Equals("CALG_SCHANNEL_ENC_KEY")) algorithmIds.Add(0x4C07u);
                        else if (algName.Equals("CALG_SCHANNEL_MAC_KEY")) algorithmIds.Add(0x4C03u);
                        else if (algName.Equals("CALG_SCHANNEL_MASTER_HASH")) algorithmIds.Add(0x4C02u);
                        else if (algName.Equals("CALG_SEAL")) algorithmIds.Add(0x6802u);
                        else if (algName.Equals("CALG_SHA")) algorithmIds.Add(0x8004u);
                        else if (algName.Equals("CALG_SHA1")) algorithmIds.Add(0x8004u);
                        else if (algName.Equals("CALG_SHA_256")) algorithmIds.Add(0x800Cu);
                        else if (algName.Equals("CALG_SHA_384")) algorithmIds.Add(0x800Du);
                        else if (algName.Equals("CALG_SHA_512")) algorithmIds.Add(0x800Eu);
                        else if (algName.Equals("CALG_SKIPJACK")) algorithmIds.Add(0x660Au);
                        else if (algName.Equals("CALG_SSL2_MASTER")) algorithmIds.Add(0x4C05u);
                        else if (algName.Equals("CALG_SSL3_MASTER")) algorithmIds.Add(0x4C01u);
                        else if (algName.Equals("CALG_SSL3_SHAMD5")) algorithmIds.Add(0x8008u);
                        else if (algName.Equals("CALG_TEK")) algorithmIds.Add(0x660Bu);
                        else if (algName.Equals("CALG_TLS1_MASTER")) algorithmIds.Add(0x4C06u);
                        else if (algName.Equals("CALG_TLS1PRF")) algorithmIds.Add(0x800Au);
                    }
                }

                // ToArray(typeof(uint)) works because both branches add only uint values. The
                // count then matches the array length exactly.
                uint[] algorithmIdArray = (uint[])algorithmIds.ToArray(typeof(uint));
                cred.SupportedAlgorithmCount = (uint)algorithmIdArray.Length;
                // The array stays pinned by algorithmHandle after this fixed block exits, while
                // cred still points to it during AcquireCredentialsHandle.
                algorithmHandle = GCHandle.Alloc(algorithmIdArray, GCHandleType.Pinned);
                fixed (uint* algorithmIdPtr = algorithmIdArray)
                {
                    cred.SupportedAlgorithms = algorithmIdPtr;
                }
            }


            // A fresh handle object receives the result. If the call fails, it is freed again
            // below.
            credentials = new SecHandle();

            ulong expiry;
            // The expiry value is written by the call but not used.
            int status = SecurityBase.AcquireCredentialsHandle(null, package,
                        direction, null, &cred, 0, 0, credentials, &expiry);
            // The algorithm array is unpinned right after the call, since cred is no longer read
            // afterward. A handle that was never allocated is skipped.
            if (algorithmHandle.IsAllocated) algorithmHandle.Free();
            // Any non-zero status frees the new handle and throws with that status's message, so a
            // caller never receives a half-made handle.
            if (status != 0x0)
            {
                if (credentials != null)
                {
                    SecurityBase.FreeCredentialsHandle(credentials);
                    credentials = null;
                }

                string message = "Could not acquire security credentials: " + Win32Errors.GetErrorMessage(status);
                throw new NSSystemException(message);
            }

            return credentials;
        }

        internal static string MapOidToName(string oid)
        {
            if (oid.Equals("1.2.840.113549")) return "RSA";
            else if (oid.Equals("1.2.840.113549.1")) return "PKCS";
            else if (oid.Equals("1.2.840.113549.2")) return "RSA_HASH";
            else if (oid.Equals("1.2.840.113549.3")) return "RSA_ENCRYPT";
            else if (oid.Equals("1.2.840.113549.1.1")) return "PKCS_1";
            else if (oid.Equals("1.2.840.113549.1.2")) return "PKCS_2";
            else if (oid.Equals("1.2.840.113549.1.3")) return "PKCS_3";
            else if (oid.Equals("1.2.840.113549.1.4")) return "PKCS_4";
            else if (oid.Equals("1.2.840.113549.1.5")) return "PKCS_5";
            else if (oid.Equals("1.2.840.113549.1.6")) return "PKCS_6";
            else if (oid.Equals("1.2.840.113549.1.7")) return "PKCS_7";
            else if (oid.Equals("1.2.840.113549.1.8")) return "PKCS_8";
            else if (oid.Equals("1.2.840.113549.1.9")) return "PKCS_9";
            else if (oid.Equals("1.2.840.113549.1.10")) return "PKCS_10";
            else if (oid.Equals("1.2.840.113549.1.12")) return "PKCS_12";
            else if (oid.Equals("1.2.840.113549.1.1.2")) return "RSA_MD2";
            else if (oid.Equals("1.2.840.113549.1.1.3")) return "RSA_MD4";
            else if (oid.Equals("1.2.840.113549.1.1.4")) return "RSA_MD5";
            else if (oid.Equals("1.2.840.113549.1.1.1")) return "RSA_RSA";
            else if (oid.Equals("1.2.840.113549.1.1.2")) return "RSA_MD2RSA";
            else if (oid.Equals("1.2.840.113549.1.1.3")) return "RSA_MD4RSA";
            else if (oid.Equals("1.2.840.113549.1.1.4")) return "RSA_MD5RSA";
            else if (oid.Equals("1.2.840.113549.1.1.5")) return "RSA_SHA1RSA";
            else if (oid.Equals("1.2.840.113549.1.1.6")) return "RSA_SETOAEP_RSA";
            else if (oid.Equals("1.2.840.113549.1.1.11")) return "RSA_SHA256RSA";
            else if (oid.Equals("1.2.840.113549.1.1.12")) return "RSA_SHA384RSA";
            else if (oid.Equals("1.2.840.113549.1.1.13")) return "RSA_SHA512RSA";
            else if (oid.Equals("1.2.840.113549.1.1.14")) return "RSA_SHA224RSA";
            else if (oid.Equals("1.2.840.113549.1.3.1")) return "RSA_DH";
            else if (oid.Equals("1.2.840.113549.1.7.1")) return "RSA_data";
            else if (oid.Equals("1.2.840.113549.1.7.2")) return "RSA_signedData";
            else if (oid.Equals("1.2.840.113549.1.7.3")) return "RSA_envelopedData";
            else if (oid.Equals("1.2.840.113549.1.7.4")) return "RSA_signEnvData";
            else if (oid.Equals("1.2.840.113549.1.7.5")) return "RSA_digestedData";
            else if (oid.Equals("1.2.840.113549.1.7.5")) return "RSA_hashedData";
            else if (oid.Equals("1.2.840.113549.1.7.6")) return "RSA_encryptedData";
            else if (oid.Equals("1.2.840.113549.1.9.1")) return "RSA_emailAddr";
            else if (oid.Equals("1.2.840.113549.1.9.2")) return "RSA_unstructName";
            else if (oid.Equals("1.2.840.113549.1.9.3")) return "RSA_contentType";
            else if (oid.Equals("1.2.840.113549.1.9.4")) return "RSA_messageDigest";
            else if (oid.Equals("1.2.840.113549.1.9.5")) return "RSA_signingTime";
            else if (oid.Equals("1.2.840.113549.1.9.6")) return "RSA_counterSign";
            else if (oid.Equals("1.2.840.113549.1.9.7")) return "RSA_challengePwd";
            else if (oid.Equals("1.2.840.113549.1.9.8")) return "RSA_unstructAddr";
            else if (oid.Equals("1.2.840.113549.1.9.9")) return "RSA_extCertAttrs";
            else if (oid.Equals("1.2.840.113549.1.9.15")) return "RSA_SMIMECapabilities";
            else if (oid.Equals("1.2.840.113549.1.9.15.1")) return "RSA_preferSignedData";
            else if (oid.Equals("1.2.840.113549.3.2")) return "RSA_RC2CBC";
            else if (oid.Equals("1.2.840.113549.3.4")) return "RSA_RC4";
            else if (oid.Equals("1.2.840.113549.3.7")) return "RSA_DES_EDE3_CBC";
            else if (oid.Equals("1.2.840.113549.3.9")) return "RSA_RC5_CBCPad";
            else if (oid.Equals("1.2.840.10046")) return "ANSI_x942";
            else if (oid.Equals("1.2.840.10046.2.1")) return "ANSI_x942_DH";
            else if (oid.Equals("1.2.840.10040")) return "X957";
            else if (oid.Equals("1.2.840.10040.4.1")) return "X957_DSA";
            else if (oid.Equals("1.2.840.10040.4.3")) return "DATA_STRUCTURE";
            else if (oid.Equals("2.5")) return "DS";
            else if (oid.Equals("2.5.8")) return "DSALG";
            else if (oid.Equals("2.5.8.1")) return "DSALG_CRPT";
            else if (oid.Equals("2.5.8.2")) return "DSALG_HASH";
            else if (oid.Equals("2.5.8.3")) return "DSALG_SIGN";
            else if (oid.Equals("2.5.8.1.1")) return "DSALG_RSA";
            else if (oid.Equals("1.3.14")) return "OIW";
            else if (oid.Equals("1.3.14.3.2")) return "OIWSEC";
            else if (oid.Equals("1.3.14.3.2.2")) return "OIWSEC_md4RSA";
            else if (oid.Equals("1.3.14.3.2.3")) return "OIWSEC_md5RSA";
            else if (oid.Equals("1.3.14.3.2.4")) return "OIWSEC_md4RSA2";
            else if (oid.Equals("1.3.14.3.2.6")) return "OIWSEC_desECB";
            else if (oid.Equals("1.3.14.3.2.7")) return "OIWSEC_desCBC";
            else if (oid.Equals("1.3.14.3.2.8")) return "OIWSEC_desOFB";
            else if (oid.Equals("1.3.14.3.2.9")) return "OIWSEC_desCFB";
            else if (oid.Equals("1.3.14.3.2.10")) return "OIWSEC_desMAC";
            else if (oid.Equals("1.3.14.3.2.11")) return "OIWSEC_rsaSign";
            else if (oid.Equals("1.3.14.3.2.12")) return "OIWSEC_dsa";
            else if (oid.Equals("1.3.14.3.2.13")) return "OIWSEC_shaDSA";
            else if (oid.Equals("1.3.14.3.2.14")) return "OIWSEC_mdc2RSA";
            else if (oid.Equals("1.3.14.3.2.15")) return "OIWSEC_shaRSA";
            else if (oid.Equals("1.3.14.3.2.16")) return "OIWSEC_dhCommMod";
            else if (oid.Equals("1.3.14.3.2.17")) return "OIWSEC_desEDE";
            else if (oid.Equals("1.3.14.3.2.18")) return "OIWSEC_sha";
            else if (oid.Equals("1.3.14.3.2.19")) return "OIWSEC_mdc2";
            else if (oid.Equals("1.3.14.3.2.20")) return "OIWSEC_dsaComm";
            else if (oid.Equals("1.3.14.3.2.21")) return "OIWSEC_dsaCommSHA";
            else if (oid.Equals("1.3.14.3.2.22")) return "OIWSEC_rsaXchg";
            else if (oid.Equals("1.3.14.3.2.23")) return "OIWSEC_keyHashSeal";
            else if (oid.Equals("1.3.14.3.2.24")) return "OIWSEC_md2RSASign";
            else if (oid.Equals("1.3.14.3.2.25")) return "OIWSEC_md5RSASign";
            else if (oid.Equals("1.3.14.3.2.26")) return "OIWSEC_sha1";
            else if (oid.Equals("1.3.14.3.2.27")) return "OIWSEC_dsaSHA1";
            else if (oid.Equals("1.3.14.3.2.28")) return "OIWSEC_dsaCommSHA1";
            else if (oid.Equals("1.3.14.3.2.29")) return "OIWSEC_sha1RSASign";
            else if (oid.Equals("1.3.14.7.2")) return "OIWDIR";
            else if (oid.Equals("1.3.14.7.2.1")) return "OIWDIR_CRPT";
            else if (oid.Equals("1.3.14.7.2.2")) return "OIWDIR_HASH";
            else if (oid.Equals("1.3.14.7.2.3")) return "OIWDIR_SIGN";
            else if (oid.Equals("1.3.14.7.2.2.1")) return "OIWDIR_md2";
            else if (oid.Equals("1.3.14.7.2.3.1")) return "OIWDIR_md2RSA";
            else if (oid.Equals("2.16.840.1.101.2.1")) return "INFOSEC";
            else if (oid.Equals("2.16.840.1.101.2.1.1.1")) return "INFOSEC_sdnsSignature";
            else if (oid.Equals("2.16.840.1.101.2.1.1.2")) return "INFOSEC_mosaicSignature";
            else if (oid.Equals("2.16.840.1.101.2.1.1.3")) return "INFOSEC_sdnsConfidentiality";
            else if (oid.Equals("2.16.840.1.101.2.1.1.4")) return "INFOSEC_mosaicConfidentiality";
            else if (oid.Equals("2.16.840.1.101.2.1.1.5")) return "INFOSEC_sdnsIntegrity";
            else if (oid.Equals("2.16.840.1.101.2.1.1.6")) return "INFOSEC_mosaicIntegrity";
            else if (oid.Equals("2.16.840.1.101.2.1.1.7")) return "INFOSEC_sdnsTokenProtection";
            else if (oid.Equals("2.16.840.1.101.2.1.1.8")) return "INFOSEC_mosaicTokenProtection";
            else if (oid.Equals("2.16.840.1.101.2.1.1.9")) return "INFOSEC_sdnsKeyManagement";
            else if (oid.Equals("2.16.840.1.101.2.1.1.10")) return "INFOSEC_mosaicKeyManagement";
            else if (oid.Equals("2.16.840.1.101.2.1.1.11")) return "INFOSEC_sdnsKMandSig";
            else if (oid.Equals("2.16.840.1.101.2.1.1.12")) return "INFOSEC_mosaicKMandSig";
            else if (oid.Equals("2.16.840.1.101.2.1.1.13")) return "INFOSEC_SuiteASignature";
            else if (oid.Equals("2.16.840.1.101.2.1.1.14")) return "INFOSEC_SuiteAConfidentiality";
            else if (oid.Equals("2.16.840.1.101.2.1.1.15")) return "INFOSEC_SuiteAIntegrity";
            else if (oid.Equals("2.16.840.1.101.2.1.1.16")) return "INFOSEC_SuiteATokenProtection";
            else if (oid.Equals("2.16.840.1.101.2.1.1.17")) return "INFOSEC_SuiteAKeyManagement";
            else if (oid.Equals("2.16.840.1.101.2.1.1.18")) return "INFOSEC_SuiteAKMandSig";
            else if (oid.Equals("2.16.840.1.101.2.1.1.19")) return "INFOSEC_mosaicUpdatedSig";
            else if (oid.Equals("2.16.840.1.101.2.1.1.20")) return "INFOSEC_mosaicKMandUpdSig";
            else if (oid.Equals("2.16.840.1.101.2.1.1.21")) return "INFOSEC_mosaicUpdatedInteg";
            else return oid;
        }

        // determines if needle is a subset of haystack
        internal static bool MatchesSubjectFilter(string filter, string subject)
        {
            // filter is the needle and subject the haystack, and both are compared as given, so
            // the caller lowercases them first. This test catches a filter whose components appear
            // in the same order as in the subject.
            if (subject.IndexOf(filter) >= 0) return true;

            {
                // use a more thorough comparison
		        System.Text.StringBuilder builder = new System.Text.StringBuilder();
		        // The second try rebuilds the filter with its comma-separated components in
		        // reverse order. For example "cn=a, o=b" becomes "cn=a", then ", cn=a", then "o=b,
		        // cn=a", which then matches a subject that lists o before cn.
		        int position = 0;
		        // While inQuote is true a comma is kept as data, so "o=\"x, y\"" stays one
		        // component.
		        bool inQuote = false;
		        for (int index = 0; index < filter.Length; index++)
		        {
		        	char ch = filter[index];
		
		        	// Spaces are dropped only at the start of a component, where position is 0.
		        	// Spaces inside a component are kept.
		        	if ((position == 0)
		        	  && (ch == ' '))
		        	{
		        		// leading spaces of a component are skipped
		        	}
		
		        	// A comma outside a quote separates components, inside a quote it is data
		        	else if (!inQuote && (ch == ',')) 
		        	{
		        		// components are now inserted in front of the previous ones
		        		position = 0;
		        		// Putting ", " at index 0 moves the earlier components right, and
		        		// resetting position makes the next component's characters fill in ahead
		        		// of them.
		        		builder.Insert(0, ", ");
		        	} 
		        	else 
		        	{
		        		// two quotes toggle in and out of a quote, so an escaped
		        		// double-quote char ("") has no effect.
		        		if (ch == '"') inQuote = !inQuote;
		
		        		// insert our character, go to the next position
		        		builder.Insert(position++, ch);
		        	}
		        }
		
		        // A match here means the subject holds the filter's components in reverse order,
		        // joined by ", ". Any other ordering, or other separators, gives false.
		        return (subject.IndexOf(builder.ToString()) >= 0);
	        }
        }
    }
}
