/*
 * Manages certificates in one Windows X509Store: WriteFrame opens the store in the current-user or
 * local-machine location and keeps the password, and Disconnect or Dispose closes it. The lookup,
 * import and export methods all read that open store and pick a certificate by friendly name or
 * subject, by issuer and serial, by the CertificateHelper.I test or by key bytes. They then report
 * certificate details, return keys as labelled encodings, or hand key objects to
 * AsymmetricKeyFactory. FindCertificateInfo saves the subject, key bytes and result that SetHeader
 * and ComputeDigest later reuse, so it must run before them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace App.Security.Keys
{
	internal sealed class WindowsCertificateStore : CertificateComponentBase, IConnectionHost
	{
		/// <summary>
		/// Result of the latest FindCertificateInfo call, replaced by an empty CertificateInfo when
		/// that search matches nothing; ComputeDigest reads its G() value to find the signing key,
		/// so a search must have run first.
		/// </summary>
		private CertificateInfo certificateInfo = null;
		/// <summary>
		/// Null until WriteFrame opens it and again after Disconnect; the lookup, import and export
		/// methods read it without a null check.
		/// </summary>
		private X509Store store = null;
		/// <summary>
		/// Subject from the latest FindCertificateInfo call; SetHeader treats "*" as every
		/// certificate, and ComputeDigest uses it as the issuer name and to find the public key.
		/// </summary>
		private String subject = "";
		/// <summary>
		/// Store password kept by WriteFrame; ConnectWithProxy and ConnectDirect load generated
		/// data with it, passing null when it is empty, and ComputeDigest hands it to OpenChannel.
		/// </summary>
		private String password = "";
		/// <summary>
		/// Key bytes derived by BufferConverter.E from the latest FindCertificateInfo argument;
		/// ComputeDigest passes them to OpenWriter and EncodeBody as the public-key match.
		/// </summary>
		private byte[] keyData = CertificateComponentBase.fx;
		protected internal WindowsCertificateStore() : base(new Object())
		{
		}
		/// <summary>
		/// A call with disposing false skips Disconnect and only runs base.Dispose.
		/// </summary>
		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Disconnect();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Must run before any method that touches the store. The password is saved first, and the
		/// store is opened read-write so later Add and Remove calls work.
		/// </summary>
		public void WriteFrame(int location, byte[] storeName, String storePassword)
		{
			this.password = storePassword;
			StoreLocation storeLocation;
			// Only 0 selects CurrentUser; 1, -1 or any other value selects LocalMachine.
			if (location == 0)
			{
				storeLocation = StoreLocation.CurrentUser;
			}
			else
			{
				storeLocation = StoreLocation.LocalMachine;
			}
			store = new X509Store(BufferConverter.V(storeName), storeLocation);
			store.Open(OpenFlags.ReadWrite);
		}
		public void Disconnect()
		{
			// After the first call store is null, so repeated calls do nothing.
			if (store != null)
			{
				store.Close();
				store = null;
			}
		}
		public CertificateInfo GetResponseBytes(String subjectName, byte[] encodedKey)
		{
			// Empty issuer and serial switch off the issuer test, so only the subject and key
			// tests apply.
			return this.FindCertificateInfo("", "", subjectName, encodedKey);
		}
		public CertificateInfo GetResponseText(String issuer, String serialNumber)
		{
			// Empty subject and null key leave the issuer and serial test as the intended match,
			// and it runs only when both values are non-empty.
			return this.FindCertificateInfo(issuer, serialNumber, "", (byte[])null);
		}
		/// <summary>
		/// Scans the whole store without stopping, so a later match replaces an earlier one, except
		/// in the CertificateHelper.I branch, which applies only while nothing has matched. It also
		/// overwrites subject and keyData for later calls, and never returns null: a miss yields an
		/// empty CertificateInfo.
		/// </summary>
		public CertificateInfo FindCertificateInfo(String issuer, String serialNumber, String subjectName, byte[] encodedKey)
		{
			X509Certificate2 found = null;
			this.subject = subjectName;
			keyData = BufferConverter.E(encodedKey);
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				// When both issuer and serial are given, only this test runs for every
				// certificate; with just one of them, the subject and key tests apply instead.
				if (issuer.Length > 0 && serialNumber.Length > 0)
				{
					// If Issuer & Serial number are specified, we need to locate a matching cert based on those two values
					if (issuer.Equals(current.Issuer) && serialNumber.Equals(current.SerialNumber))
					{
						found = current;
					}
				}
				else if (subjectName.Length > 0 && subjectName.Equals(current.Subject))
				{
					// An exact subject match replaces any earlier match, so the last exact match
					// in store order wins.
					found = current;
				}
				else if (found == null && subjectName.Length > 0 && CertificateHelper.I(subjectName, current.Subject))
				{
					// Guarded by found == null, so it never displaces a match, yet a later exact
					// subject or key match still replaces it.
					found = current;
				}
				else if (BufferConverter.q(CertificateHelper.A(encodedKey), current.Export(X509ContentType.Cert)))
				{
					// Reached when the issuer test is off and both subject tests fail, which is
					// every certificate when subjectName is empty; it compares CertificateHelper.A
					// of the key bytes with the certificate's DER export.
					found = current;
				}
			}
			// Created before the miss check, so a failed search still replaces the previous result
			// with an empty one.
			certificateInfo = new CertificateInfo();
			if (found == null)
			{
				return certificateInfo;
			}
			certificateInfo.A(BufferConverter.E(found.RawData));
			certificateInfo.I(FormatNotBefore(found));
			certificateInfo.q(FormatNotAfter(found));
			certificateInfo.w(GetExtensions(found));
			// Issuer and subject are stored with their components reversed by
			// FormatDistinguishedName.
			certificateInfo.V(FormatDistinguishedName(found.Issuer));
			certificateInfo.B(GetDisplayName(found));
			certificateInfo.R(GetKeyAlgorithmName(found));
			// Key size comes from the public key, for example 2048 for a 2048-bit RSA certificate.
			certificateInfo.l(found.PublicKey.Key.KeySize);
			certificateInfo.d(found.SerialNumber);
			certificateInfo.G(GetSignatureAlgorithmName(found));
			certificateInfo.c(FormatDistinguishedName(found.Subject));
			certificateInfo.m(CertificateHelper.t("MD5", found.RawData));
			certificateInfo.h(CertificateHelper.t("SHA1", found.RawData));
			certificateInfo.P(CertificateHelper.t("SHA256", found.RawData));
			certificateInfo.IA(GetVersionName(found));
			certificateInfo.E(found.FriendlyName);
			return certificateInfo;
		}
		/// <summary>
		/// Splits on ", ", strips stray commas from each part and rebuilds the parts in reverse
		/// order. For "CN=a, O=b, C=US" the steps give "CN=a", then "O=b, CN=a", then "C=US, O=b,
		/// CN=a". An empty name gives an empty result.
		/// </summary>
		private String FormatDistinguishedName(String name)
		{
			String original = name;
			String[] parts = original.Split(new string[] { ", " }, System.StringSplitOptions.RemoveEmptyEntries);
			name = "";
			foreach (String part in parts)
			{
				if (name.Length > 0)
				{
					name = part.Trim(new char[] {','}) + ", " + name;
				}
				else
				{
					name = part.Trim(new char[] {','});
				}
			}
			return name;
		}
		public void RemoveConnection(String name)
		{
			// Removes every certificate whose friendly name or subject equals name exactly; with
			// no match nothing changes.
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (name.Equals(current.FriendlyName) || name.Equals(current.Subject))
				{
					store.Remove(current);
				}
			}
		}
		protected internal String FormatNotBefore(X509Certificate2 certificate)
		{
			// The pattern gives a two-digit day, abbreviated month, four-digit year and 24-hour
			// time, handed to DateFormatter.t.
			return DateFormatter.t(certificate.NotBefore, "dd-MMM-yyyy HH:mm:ss");
		}
		protected internal String FormatNotAfter(X509Certificate2 certificate)
		{
			// Same pattern as FormatNotBefore, applied to the expiry time.
			return DateFormatter.t(certificate.NotAfter, "dd-MMM-yyyy HH:mm:ss");
		}
		protected internal NameValueList GetExtensions(X509Certificate2 certificate)
		{
			// One RequestAttribute per extension, in certificate order, carrying its OID string,
			// raw DER value and critical flag; a certificate without extensions gives an empty
			// list.
			NameValueList extensions = new NameValueList();
			X509ExtensionEnumerator enumerator = certificate.Extensions.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Extension extension = enumerator.Current;
				extensions.Add((Object)new RequestAttribute(extension.Oid.Value, extension.RawData, extension.Critical));
			}
			return extensions;
		}
		protected internal String GetDisplayName(X509Certificate2 certificate)
		{
			// Friendly name when set, otherwise the subject string.
			if (certificate.FriendlyName.Length > 0)
			{
				return certificate.FriendlyName;
			}
			return certificate.Subject;
		}
		public String ResolveAddress(String name, String keyPassword)
		{
			// Picks the last certificate whose friendly name or subject equals name, then exports
			// its private key; ExportParameters(true) throws when the key was not imported as
			// exportable. Returns an empty string when nothing matches or the key is neither RSA
			// nor DSA.
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (name.Equals(current.FriendlyName) || name.Equals(current.Subject))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				if (certificate.PrivateKey is RSA)
				{
					RSAParameters rsaParameters = ((RSA)certificate.PrivateKey).ExportParameters(true);
					RsaKeyValues rsaKey = new RsaKeyValues();
					// Version 0 followed by the eight integers in PKCS#1 order: modulus, public
					// exponent, private exponent, p, q, dp, dq and the CRT coefficient.
					rsaKey.s.E = 0;
					rsaKey.T.j = new AsnInteger(1, rsaParameters.Modulus).H();
					rsaKey.q.j = new AsnInteger(1, rsaParameters.Exponent).H();
					rsaKey.B.j = new AsnInteger(1, rsaParameters.D).H();
					rsaKey.w.j = new AsnInteger(1, rsaParameters.P).H();
					rsaKey.i.j = new AsnInteger(1, rsaParameters.Q).H();
					rsaKey.X.j = new AsnInteger(1, rsaParameters.DP).H();
					rsaKey.y.j = new AsnInteger(1, rsaParameters.DQ).H();
					rsaKey.K.j = new AsnInteger(1, rsaParameters.InverseQ).H();
					rsaKey.R.fl = false;
					// The RSA key is wrapped in a PrivateKeyInfo with version 0 and the
					// rsaEncryption OID, then labelled "RSA PRIVATE KEY".
					PrivateKeyInfo keyInfo = new PrivateKeyInfo();
					keyInfo.K.E = 0;
					keyInfo.w.R.d = "1.2.840.113549.1.1.1";
					keyInfo.E.j = rsaKey.d();
					keyInfo.A.fl = false;
					return BufferConverter.V(BufferConverter.d(keyInfo.d(), "RSA PRIVATE KEY"));
				}
				if (certificate.PrivateKey is DSA)
				{
					DSAParameters dsaParameters = ((DSACryptoServiceProvider)certificate.PrivateKey).ExportParameters(true);
					// Domain values p, q and g go into DsaParameters, and the private value x is
					// encoded on its own.
					DsaParameters domain = new DsaParameters();
					domain.f.j = new AsnInteger(1, dsaParameters.P).H();
					domain.S.j = new AsnInteger(1, dsaParameters.Q).H();
					domain.d.j = new AsnInteger(1, dsaParameters.G).H();
					DsaPrivateKeyValue privateValue = new DsaPrivateKeyValue();
					privateValue.j = new AsnInteger(1, dsaParameters.X).H();
					PrivateKeyInfo dsaKeyInfo = new PrivateKeyInfo();
					dsaKeyInfo.K.E = 0;
					// 1.2.840.10040.4.1 is the DSA algorithm OID; the domain parameters travel
					// with it in the algorithm identifier.
					dsaKeyInfo.w.R.d = "1.2.840.10040.4.1";
					dsaKeyInfo.w.j.q(true);
					dsaKeyInfo.w.j = domain;
					dsaKeyInfo.E.j = privateValue.d();
					dsaKeyInfo.A.fl = false;
					return BufferConverter.V(BufferConverter.d(dsaKeyInfo.d(), "DSA PRIVATE KEY"));
				}
			}
			return "";
		}
		public bool HasEntry(String name)
		{
			// Same last-match-wins lookup as ResolveAddress; true only when that certificate has a
			// private key, and false when none matches.
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (name.Equals(current.FriendlyName) || name.Equals(current.Subject))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				return certificate.HasPrivateKey;
			}
			return false;
		}
		public String LookupValue(String name)
		{
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (name.Equals(current.FriendlyName) || name.Equals(current.Subject))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				// this function pulls container name from a viable certificate
				ICspAsymmetricAlgorithm key = (ICspAsymmetricAlgorithm)(certificate.HasPrivateKey ? certificate.PrivateKey : certificate.PublicKey.Key);
				// The public key is used when no private key is attached, so a certificate without
				// one still yields a container name; an empty string means no match.
				return key.CspKeyContainerInfo.KeyContainerName;
			}
			return "";
		}
		public String EncodeBody(String subjectName, byte[] publicKey)
		{
			// Exact subject always replaces an earlier match, the CertificateHelper.I test only
			// fills an empty slot, and otherwise the raw public key bytes are compared. Returns an
			// empty string when nothing matches or the key is neither RSA nor DSA.
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (subjectName.Equals(current.Subject))
				{
					// subject match - typical if param is cert's subject
					certificate = current;
				}
				else if (certificate == null && CertificateHelper.I(subjectName, current.Subject))
				{
					// wildcard subject match
					certificate = current;
				}
				else if (BufferConverter.q(publicKey, current.PublicKey.EncodedKeyValue.RawData))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				if (certificate.PublicKey.Oid.Value.Equals("1.2.840.113549.1.1.1"))
				{
					// RSA Key
					byte[] rsaKey = certificate.GetPublicKey();
					// In DER a BIT STRING's content starts with the count of unused bits, zero
					// here, so a 270-byte key becomes 271 bytes.
					byte[] rsaBits = new byte[rsaKey.Length + 1];
					// Prefix public key with TAG: 0 byte (0x00)
					System.Array.Copy(rsaKey, 0, rsaBits, 1, rsaKey.Length);
					// The rsaEncryption OID and the prefixed key bytes form the
					// SubjectPublicKeyInfo, labelled "RSA PUBLIC KEY".
					SubjectPublicKeyInfo rsaInfo = new SubjectPublicKeyInfo();
					rsaInfo.e.R.d = "1.2.840.113549.1.1.1";
					rsaInfo.a.j = rsaBits;
					return BufferConverter.V(BufferConverter.d(rsaInfo.d(), "RSA PUBLIC KEY"));
				}
				else if (certificate.PublicKey.Oid.Value.Equals("1.2.840.10040.4.1"))
				{
					// DSA Key
					AlgorithmParameters parameters = new AlgorithmParameters();
					parameters.A(48);
					// The certificate's encoded DSA parameters are copied unchanged into the
					// algorithm identifier.
					parameters.w(certificate.PublicKey.EncodedParameters.RawData);
					byte[] dsaKey = certificate.GetPublicKey();
					// Same one-byte prefix as the RSA branch.
					byte[] dsaBits = new byte[dsaKey.Length + 1];
					System.Array.Copy(dsaKey, 0, dsaBits, 1, dsaKey.Length);
					SubjectPublicKeyInfo dsaInfo = new SubjectPublicKeyInfo();
					dsaInfo.e.R.d = "1.2.840.10040.4.1";
					dsaInfo.e.j.fl = true;
					dsaInfo.e.j.fk = 48;
					dsaInfo.e.j = parameters;
					dsaInfo.a.j = dsaBits;
					return BufferConverter.V(BufferConverter.d(dsaInfo.d(), "DSA PUBLIC KEY"));
				}
			}
			return "";
		}
		protected internal String GetKeyAlgorithmName(X509Certificate2 certificate)
		{
			// GetKeyAlgorithm returns the key OID string; any OID other than RSA or DSA, such as
			// an elliptic-curve key, gives an empty string.
			String algorithm = certificate.GetKeyAlgorithm();
			if (algorithm.Equals("1.2.840.113549.1.1.1"))
			{
				return "RSA_RSA";
			}
			else if (algorithm.Equals("1.2.840.10040.4.1"))
			{
				return "X957_DSA";
			}
			return "";
		}
		protected internal String GetSignatureAlgorithmName(X509Certificate2 certificate)
		{
			// Three signature OIDs map to fixed labels; every other OID is passed to
			// CertificateHelper.Nh.
			if (certificate.SignatureAlgorithm.Value.Equals("1.3.14.3.2.29"))
			{
				return "sha1RSA";
			}
			else if (certificate.SignatureAlgorithm.Value.Equals("1.2.840.113549.1.1.5"))
			{
				return "RSA_SHA1RSA";
			}
			else if (certificate.SignatureAlgorithm.Value.Equals("1.2.840.10040.4.3"))
			{
				return "DATA_STRUCTURE";
			}
			else
			{
				return CertificateHelper.Nh(certificate.SignatureAlgorithm.Value);
			}
		}
		protected internal String GetVersionName(X509Certificate2 certificate)
		{
			// Version 1, 2 or 3 maps to "V1", "V2" or "V3"; any other value gives an empty string.
			switch (certificate.Version)
			{
			case 1:
				return "V1";
			case 2:
				return "V2";
			case 3:
				return "V3";
			default:
				return "";
			}
		}
		public void AddConnection(CertificateManager manager)
		{
			// Every certificate in the store, in store order, is labelled "CERTIFICATE", wrapped
			// in a CertificateHandle and passed with four values read from that handle to the
			// manager.
			for (int index = 0; index < store.Certificates.Count; index++)
			{
				byte[] data = BufferConverter.d(store.Certificates[index].RawData, "CERTIFICATE");
				CertificateHandle handle = new CertificateHandle(data);
				manager.AppendCertificateLine(data, handle.Iu(), handle.IW(), handle.GQ(), handle.IX());
			}
		}
		public IPrivateKey OpenChannel(String name, String keyPassword)
		{
			// Same last-match-wins name lookup as ResolveAddress, but returns a key object from
			// AsymmetricKeyFactory instead of encoded text, or null when nothing matches or the
			// key is neither RSA nor DSA; the private key must be exportable.
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (name.Equals(current.FriendlyName) || name.Equals(current.Subject))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				if (certificate.PrivateKey is RSA)
				{
					RSAParameters rsaParameters = ((RSA)certificate.PrivateKey).ExportParameters(true);
					// Constructor order is modulus, public exponent, private exponent, p, q, dp,
					// dq, CRT coefficient.
					IPrivateKeySpec spec = new RsaPrivateKeyParameters(new AsnInteger(1, rsaParameters.Modulus), new AsnInteger(1, rsaParameters.Exponent), new AsnInteger(1, rsaParameters.D), new AsnInteger(1, rsaParameters.P), new AsnInteger(1, rsaParameters.Q), new AsnInteger(1, rsaParameters.DP), new AsnInteger(1, rsaParameters.DQ), new AsnInteger(1, rsaParameters.InverseQ));
					AsymmetricKeyFactory factory = AsymmetricKeyFactory.T("RSA");
					return factory.p(spec);
				}
				if (certificate.PrivateKey is DSA)
				{
					DSAParameters dsaParameters = ((DSA)certificate.PrivateKey).ExportParameters(true);
					// Constructor order is x, p, q, g.
					IPrivateKeySpec spec = new DsaPrivateKeyParameters(new AsnInteger(1, dsaParameters.X), new AsnInteger(1, dsaParameters.P), new AsnInteger(1, dsaParameters.Q), new AsnInteger(1, dsaParameters.G));
					AsymmetricKeyFactory factory = AsymmetricKeyFactory.T("DSA");
					return factory.p(spec);
				}
			}
			return null;
		}
		public IAsymmetricKey OpenWriter(String subjectName, byte[] publicKey)
		{
			// Uses the same subject, CertificateHelper.I and key-byte matching as EncodeBody. Only
			// the public half is exported, so no private key is needed, but only CryptoAPI-backed
			// RSA or DSA keys are handled and anything else returns null.
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (subjectName.Equals(current.Subject))
				{
					// subject match - typical if param is cert's subject
					certificate = current;
				}
				else if (certificate == null && CertificateHelper.I(subjectName, current.Subject))
				{
					// wildcard subject match
					certificate = current;
				}
				else if (BufferConverter.q(publicKey, current.PublicKey.EncodedKeyValue.RawData))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				if (certificate.PublicKey.Key is RSACryptoServiceProvider)
				{
					RSAParameters rsaParameters = ((RSACryptoServiceProvider)certificate.PublicKey.Key).ExportParameters(false);
					AsnInteger modulus = new AsnInteger(1, rsaParameters.Modulus);
					AsnInteger exponent = new AsnInteger(1, rsaParameters.Exponent);
					IPrivateKeySpec spec = new RsaPublicKeySpec(modulus, exponent);
					AsymmetricKeyFactory factory = AsymmetricKeyFactory.T("RSA");
					return factory.g(spec);
				}
				else if (certificate.PublicKey.Key is DSACryptoServiceProvider)
				{
					DSAParameters dsaParameters = ((DSACryptoServiceProvider)certificate.PublicKey.Key).ExportParameters(false);
					AsnInteger y = new AsnInteger(1, dsaParameters.Y);
					AsnInteger p = new AsnInteger(1, dsaParameters.P);
					AsnInteger q = new AsnInteger(1, dsaParameters.Q);
					AsnInteger g = new AsnInteger(1, dsaParameters.G);
					// Constructor order is y, p, q, g.
					IPrivateKeySpec spec = new DsaPublicKeySpec(y, p, q, g);
					AsymmetricKeyFactory factory = AsymmetricKeyFactory.T("DSA");
					return factory.g(spec);
				}
			}
			return null;
		}
		public System.IntPtr GetHandleCount()
		{
			// Always throws CertificateException 702; SetHandleLimit behaves the same way.
			throw new CertificateException(702, "Functionality not available");
		}
		public void SetHandleLimit(System.IntPtr limit)
		{
			throw new CertificateException(702, "Functionality not available");
		}
		public int GetActiveCount()
		{
			// Always returns -1, whatever the store holds.
			return -1;
		}
		public CertificateHandle[] GetProxies(String name)
		{
			// The result starts with the matched certificate and continues with the issuers found
			// by BuildChain; with no match it is an empty array.
			NameValueList chain = new NameValueList();
			X509Certificate2 certificate = null;
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (name.Equals(current.FriendlyName) || name.Equals(current.Subject))
				{
					certificate = current;
				}
			}
			if (certificate != null)
			{
				byte[] data = BufferConverter.d(certificate.RawData, "CERTIFICATE");
				chain.Add((Object)new CertificateHandle(data));
				BuildChain(certificate, chain);
			}
			return (CertificateHandle[])chain.ToArray(typeof(CertificateHandle));
		}
		private void BuildChain(X509Certificate2 certificate, NameValueList chain)
		{
			// Stops at a certificate whose subject and issuer strings are equal. Otherwise it
			// searches every CurrentUser store and then every LocalMachine store for a certificate
			// whose subject equals this issuer and that passes the CertificateHelper.U test,
			// appends the first accepted one and recurses from it. When no candidate is accepted
			// the chain ends here.
			String subjectName = certificate.Subject;
			String issuerName = certificate.Issuer;
			if (subjectName.Equals(issuerName))
			{
				// this is a self-signed cert, no more work to do
				return;
			}
			CertificateManager manager = new CertificateManager(null, new Object());
			// Store names come from ListCurrentUserStores, passed to BufferConverter.V with "\r\n"
			// as separator.
			String[] userStores = BufferConverter.V(manager.ListCurrentUserStores(), "\r\n", true, false);
			for (int index = 0; index < userStores.Length; index++)
			{
				X509Store issuerStore = new X509Store(userStores[index], StoreLocation.CurrentUser);
				issuerStore.Open(OpenFlags.ReadOnly);
				X509Certificate2Enumerator enumerator = issuerStore.Certificates.GetEnumerator();
				while (enumerator.MoveNext())
				{
					X509Certificate2 candidate = enumerator.Current;
					if (issuerName.Equals(candidate.Subject))
					{
						byte[] candidateData = BufferConverter.d(candidate.RawData, "CERTIFICATE");
						issuerStore.Close();
						if (CertificateHelper.U(certificate.RawData, candidateData))
						{
							chain.Add((Object)new CertificateHandle(candidateData));
							BuildChain(candidate, chain);
							// Returning here means LocalMachine stores are searched only when no
							// CurrentUser store yields an accepted issuer.
							return ;
						}
					}
				}
				issuerStore.Close();
			}
			String[] machineStores = BufferConverter.V(manager.ListLocalMachineStores(), "\r\n", true, false);
			for (int index = 0; index < machineStores.Length; index++)
			{
				X509Store issuerStore = new X509Store(machineStores[index], StoreLocation.LocalMachine);
				// Opened read-only, since issuer lookups never change these stores.
				issuerStore.Open(OpenFlags.ReadOnly);
				X509Certificate2Enumerator enumerator = issuerStore.Certificates.GetEnumerator();
				while (enumerator.MoveNext())
				{
					X509Certificate2 candidate = enumerator.Current;
					if (issuerName.Equals(candidate.Subject))
					{
						byte[] candidateData = BufferConverter.d(candidate.RawData, "CERTIFICATE");
						issuerStore.Close();
						if (CertificateHelper.U(certificate.RawData, candidateData))
						{
							chain.Add((Object)new CertificateHandle(candidateData));
							BuildChain(candidate, chain);
							return ;
						}
					}
				}
				issuerStore.Close();
			}
		}
		public void ConnectWithProxy(String subjectName, int keyType, int keySize, CertificateHandle issuerCertificate, CertificateInfo issuerInfo, NameValueList extensions, String unusedValue, int serialNumber, String signatureAlgorithm)
		{
			// The bytes from CertificateHelper.v are loaded with the WriteFrame password, or null
			// when it is empty. MachineKeySet keeps the key in the machine key store, Exportable
			// lets ResolveAddress and OpenChannel export it later, and PersistKeySet keeps it
			// after this object is released.
			byte[] pfxData = CertificateHelper.v(subjectName, keyType, this.password, keySize, issuerCertificate, issuerInfo, extensions, serialNumber, signatureAlgorithm);
			X509Certificate2 certificate = null;
			if (this.password.Length > 0)
			{
				certificate = new X509Certificate2(pfxData, this.password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
			}
			else
			{
				certificate = new X509Certificate2(pfxData, (String)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
			}
			// Reopens read-write before adding, which also covers a store closed by SetHeader.
			store.Open(OpenFlags.ReadWrite);
			store.Add(certificate);
		}
		public void SetHeader(String fileName, String pfxPassword)
		{
			// Uses the subject saved by FindCertificateInfo: "*" exports every certificate,
			// otherwise each certificate passing CertificateHelper.I. An empty pfxPassword exports
			// with null, and the store is closed at the end.
			store.Open(OpenFlags.ReadWrite);
			X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
			while (enumerator.MoveNext())
			{
				X509Certificate2 current = enumerator.Current;
				if (this.subject.Equals("*") || CertificateHelper.I(this.subject, current.Subject))
				{
					File.WriteAllBytes(fileName, current.Export(X509ContentType.Pfx,  pfxPassword.Length == 0 ? null : pfxPassword ));
				}
			}
			store.Close();
		}
		public void SendRequestLine(String fileName, String pfxPassword, String unusedName, int unusedFlags)
		{
			store.Open(OpenFlags.ReadWrite);
			// Loads the file with the given password, or null when it is empty, using the same
			// flags as ConnectWithProxy so the key persists and stays exportable.
			X509Certificate2 certificate = new X509Certificate2(File.ReadAllBytes(fileName), pfxPassword.Length == 0 ? null : pfxPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
			store.Add(certificate);
		}
		public void ConnectDirect(String subjectName, int keyType, int keySize, CertificateHandle issuerCertificate, CertificateInfo issuerInfo, NameValueList extensions, String unusedValue, int serialNumber, String signatureAlgorithm)
		{
			// Same steps as ConnectWithProxy, with the same arguments and flags.
			byte[] pfxData = CertificateHelper.v(subjectName, keyType, this.password, keySize, issuerCertificate, issuerInfo, extensions, serialNumber, signatureAlgorithm);
			X509Certificate2 certificate = null;
			if (this.password.Length > 0)
			{
				certificate = new X509Certificate2(pfxData, this.password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
			}
			else
			{
				certificate = new X509Certificate2(pfxData, (String)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
			}
			store.Open(OpenFlags.ReadWrite);
			store.Add(certificate);
		}
		/// <summary>
		/// Issues a certificate from a PEM signing request. The certificate is signed with SHA-256
		/// RSA (OID 1.2.840.113549.1.1.11), and its issuer is the subject saved by the last
		/// FindCertificateInfo call. Validity starts now in UTC and lasts validityDays days. It
		/// returns null when neither the private key nor the public key can be found.
		/// </summary>
		public String ComputeDigest(byte[] request, long serialNumber, int validityDays)
		{
			// The request bytes go to BufferConverter.f with the "NEW CERTIFICATE REQUEST" label,
			// and the result is parsed by certificateRequest.w.
			byte[] requestData = BufferConverter.f(request, "NEW CERTIFICATE REQUEST");
			CertificateRequest certificateRequest = new CertificateRequest();
			certificateRequest.w(requestData);
			CertificateVersion version = new CertificateVersion();
			// A version value of 2 encodes an X.509 v3 certificate, which extensions require.
			version.E = 2;
			OctetStringData certificate = new OctetStringData();
			certificate.u.U.F = version;
			// The long serial number is passed through BufferConverter.Jl and wrapped in
			// AsnInteger.
			certificate.u.V.j = new AsnInteger(1, BufferConverter.Jl(serialNumber)).H();
			certificate.u.ws.R.d = "1.2.840.113549.1.1.11";
			// The issuer is the subject saved by FindCertificateInfo, not the subject of the
			// request.
			certificate.u.I.c = CertificateHelper.N(this.subject);
			certificate.u.y.W.C = CertificateHelper.j(DateTime.UtcNow);
			// With validityDays 365 the certificate runs from now to the same UTC time 365 days
			// later; 0 makes both bounds the same instant.
			certificate.u.y.A.C = CertificateHelper.j(DateTime.UtcNow.AddDays(validityDays));
			// Subject and public key are taken from the request; the key is always tagged with the
			// RSA OID.
			certificate.u.wt = certificateRequest.s.A;
			certificate.u.Q.e.R.d = "1.2.840.113549.1.1.1";
			certificate.u.Q.a = certificateRequest.s.D.a;
			// The outer signature algorithm repeats the inner one, as X.509 requires both to be
			// equal.
			certificate.t.R.d = "1.2.840.113549.1.1.11";
			AttributeCollection2 attributes = certificateRequest.s.O;
			if ((object)attributes != null && attributes.c() > 0)
			{
				// we've got a 'request'd certificate with additional attriutes
				// we now check for PKCS9 Extensions and build a custom request to include that
				// all attributes aside from the PKCS9 extensions are garbage (at least in the context of a certificate request) and ignored
				certificate.u.a.fl = true;
				ExtensionRequestBuilder extensions = new ExtensionRequestBuilder();
				// Every attribute is checked, and the extensions of each extensionRequest
				// attribute are gathered into one list.
				for (int index = 0; index < attributes.c(); index++)
				{
					CertificateAttribute attribute = (CertificateAttribute)attributes.q(index);
					String oid = attribute.c.d;
					if (!oid.Equals("1.2.840.113549.1.9.14"))
					{
						// this is not an Extensions-type PKCS#9 attribute, let's move on
						continue;
					}
					// this loop will allow us to support multiple PKCS#9 Extensions attributes
					AlgorithmParameters value = attribute.R.q(0);
					Asn1Writer reader = new Asn1Writer(value.j);
					int position = 0;
					Asn1Writer entry = null;
					while (true)
					{
						try
						{
							// Reading stops at the first position where reader.q throws, so
							// entries are taken in order until then.
							entry = reader.q(position);
						}
						catch (Exception)
						{
							break;
						}
						// Each entry yields its OID from index 0 and its value from index 1.
						String extensionOid = entry.w(0);
						Asn1Writer extensionValue = entry.q(1);
						ExtensionAttribute extension = new ExtensionAttribute();
						extension.k.d = extensionOid;
						extension.n.j = extensionValue.fn;
						extension.Q.fl = false;
						extensions.S(extension);
						position++;
					}
				}
				// Extensions from all extensionRequest attributes are written as one list.
				certificate.u.a.j = extensions.d();
			}
			
			// The private key is found by the name certificateInfo.G() from the last
			// FindCertificateInfo call, the public key by the saved subject and key bytes; both
			// casts assume RSA keys.
			IRsaPrivateKey privateKey = (IRsaPrivateKey)this.OpenChannel(certificateInfo.G(), this.password);
			IRsaPublicKey publicKey = (IRsaPublicKey)this.OpenWriter(this.subject, keyData);
			if (privateKey == null && publicKey == null)
			{
				return null;
			}
			
			RSAParameters parameters = new RSAParameters();
			// An RSA or DSA match in EncodeBody fills the modulus and exponent from the public key
			// first.
			if (this.EncodeBody(this.subject, keyData).Length > 0)
			{
				parameters.Modulus = ToBytes(publicKey.GetModulus());
				parameters.Exponent = ToBytes(publicKey.GetPublicExponent());
			}

			// A private key overrides the modulus and adds the private exponent, while the CRT
			// parts and public exponent come only from a CRT key. Running after the public block
			// makes its values win.
			if (this.HasEntry(certificateInfo.G()))
			{
				parameters.Modulus = ToBytes(privateKey.GetModulus());
				parameters.D = ToBytes(privateKey.GetPrivateExponent());
				if (privateKey is IRsaPrivateCrtKey)
				{
					IRsaPrivateCrtKey fullKey = (IRsaPrivateCrtKey)privateKey;
					parameters.Exponent = ToBytes(fullKey.GetPublicExponent());
					parameters.P = ToBytes(fullKey.GetPrimeP());
					parameters.Q = ToBytes(fullKey.GetPrimeQ());
					parameters.DP = ToBytes(fullKey.GetPrimeExponentP());
					parameters.DQ = ToBytes(fullKey.GetPrimeExponentQ());
					parameters.InverseQ = ToBytes(fullKey.GetCrtCoefficient());
				}
			}
				
			RsaSigner signer = new RsaSigner();
			signer.ImportParameters(parameters);
			// The encoded to-be-signed part, certificate.u, is signed with a SHA-256 provider
			// through signer.b.
			byte[] signature = signer.b(certificate.u.d(), new SHA256CryptoServiceProvider());

			// A zero byte is always added at the front, for example 256 bytes become 257 bytes
			// starting with 00.
			if (signature != null && signature.Length > 0)
			{
				byte[] padded = new byte[signature.Length+1];
				RandomSource.T(signature,0,padded,1,signature.Length);
				certificate.wx.j = padded;
			}
			else
			{
				// A null or empty signature is stored without the prefix.
				certificate.wx.j = signature;
			}
			// The finished certificate is labelled "CERTIFICATE" and returned as a string.
			return BufferConverter.V(BufferConverter.d(certificate.d(), "CERTIFICATE"));
		}
		public void SendBlock(byte[] certificateData, String containerName, String providerName, int keyNumber)
		{
			// providerName is passed by ref, so the parser may change it as well as returning the
			// provider type.
			uint providerType = ProviderNameParser.q(ref providerName);
			CspKeyContainerInfo containerInfo = new CspKeyContainerInfo(new CspParameters((int)providerType, providerName,  containerName ));
			// A missing key container throws error 221 before any certificate is parsed.
			if (!containerInfo.Accessible)
			{
				String message = "Could not find key: a key with that name does not exist.";
				throw new CertificateException(221, message);
			}
			CspParameters cspParameters = new CspParameters((int)providerType, providerName,  containerName );
			// KeyNumber picks the key pair in the container: 1 for exchange and 2 for signature in
			// CryptoAPI.
			cspParameters.KeyNumber =  keyNumber;
			RSACryptoServiceProvider provider = new RSACryptoServiceProvider(cspParameters);
			byte[] data = BufferConverter.f(certificateData, "CERTIFICATE");
			X509Certificate2 certificate = new X509Certificate2(data);
			// Setting PrivateKey binds the container's key to the certificate, and that key must
			// match the certificate's public key.
			certificate.PrivateKey = provider;
			// The store is reopened read-write before adding.
			store.Open(OpenFlags.ReadWrite);
			store.Add(certificate);
		}
		private static byte[] ToBytes(AsnInteger value)
		{
			// Null stays null, so missing key parts remain unset in RSAParameters.
			if (value == null)
			{
				return null;
			}
			return value.H();
		}
	}
}
