/*
 * Loads a PKCS#12 store from bytes or a file and splits its safe contents into two lists:
 * certificate entries go into the inherited Entries list, and still-encrypted private key entries
 * go into keyEntries. WriteFrame must run first, because it records the password in Comment, the
 * input in EmptyData and the mode in Format, and Decrypt and ConnectWithProxy later read these.
 * Certificate lookups scan Entries by subject text or public key blob. Key operations find a
 * KeyEntry by its local key id, decrypt it with the password-based cipher its algorithm identifier
 * names, and return PEM text, a key object or a type code. Each private key decryption also
 * records the key's algorithm in keyAlgorithm, which callers test right afterward.
 */
using System;
using System.Security.Cryptography;
namespace App.Security.Keys{

	internal sealed class Pkcs12CertificateStore : CertificateStore {
		/// <summary>
		/// Algorithm identifier of the most recently decrypted private key. DecryptPrivateKey,
		/// GetActiveCount and OpenChannel set it, and ResolveAddress reads it right after
		/// decryption, so it reflects only the last call.
		/// </summary>
		private string keyAlgorithm = "";
		/// <summary>
		/// Key entries kept in the order they were read; FindKeyEntry returns the first one whose
		/// LocalKeyId matches.
		/// </summary>
		private NameValueList keyEntries = new NameValueList();

		protected internal Pkcs12CertificateStore() : base() {}

		// OPEN

		public override void WriteFrame(int inmode, byte[] incertstore, string inpassword) 
		{
			// These three assignments happen before any early return, so even an unreadable file
			// or empty input leaves Comment, EmptyData and Format set for Decrypt and
			// ConnectWithProxy.
			Comment = inpassword;
			EmptyData = BufferConverter.Copy(incertstore);
			Format = inmode;
			
			if (inmode == 2) { /* file */
				// In mode 2 the input bytes are a file path, not store data.
				FileHandle file = new FileHandle(BufferConverter.GetString(incertstore));

				// An unreadable file returns quietly with no entries loaded instead of throwing.
				if (!file.CanRead()) return;

				byte[] buffer = new byte[65536]; int totalbytes = 0;
				ByteAccumulator core = new ByteAccumulator();

				try {
					FileUploadSource br = new FileUploadSource(file);
					// Reads 64 KB chunks until Read returns zero or less, appending each chunk to
					// the accumulator.
					while ( (totalbytes = br.Read(buffer))> 0 ) { core.Write(buffer, 0, totalbytes); }
					br.Close();
				} catch (Exception) {
					throw new CertificateException(305, "Could not read file (" + file.GetPath() + ").");
				}

				incertstore = core.ToArray();
			}
			else {
				// Empty in-memory input loads nothing and is not treated as an error.
				if (incertstore.Length == 0) return;
			}
			
			try {
				loadCertificates(incertstore);
			}
			catch (CertificateException icce) {
				// Only CertificateExceptions are rewrapped with this message; other exception
				// types from decoding pass through unchanged.
				throw new CertificateException(icce, "Cannot open cerificate store: Invalid format or the specified password is not correct.");
			}
		}
	
		/// <summary>
		/// Decodes the PFX, then walks the content infos of its authenticated safe; if that safe is
		/// not EncryptedData, the list stays empty and nothing is loaded. Plain EncryptedData bytes
		/// are parsed directly. A CertificateBag's content is first decrypted with the store
		/// password, so a wrong password surfaces here as the exception from Decrypt.
		/// </summary>
		private void loadCertificates(byte[] der) 
		{
			Pfx pfx = new Pfx();
			pfx.Decode(der);
			SafeBagList safe = new SafeBagList();

			if (pfx.AuthSafe.Content.Item is EncryptedData) {
				safe.Decode(((EncryptedData)pfx.AuthSafe.Content.Item).Bytes);
			}
			
			for (int i = 0; i < safe.Count(); i++) {
				ContentInfo info = (ContentInfo)safe.Get(i);
				if (info.Content.Item is EncryptedData) {
					LoadSafeContents(((EncryptedData)info.Content.Item).Bytes);
				}
				else if (info.Content.Item is CertificateBag) {
					CertificateBag bag = (CertificateBag)info.Content.Item;
					string algorithm = bag.EncryptedContentInfo.ContentEncryptionAlgorithm.Algorithm.Value;
					AlgorithmParameters parameters = bag.EncryptedContentInfo.ContentEncryptionAlgorithm.Parameters;
					byte[] contents = this.Decrypt(bag.EncryptedContentInfo.EncryptedContent.Bytes, algorithm, parameters);
					LoadSafeContents(contents);
				}
			}
		}
	
		/// <summary>
		/// Parses a sequence of safe bags and keeps two kinds. A SecretBag whose bag id matches the
		/// checked OID becomes a CertificateEntry in Entries. An EncryptedPrivateKey bag becomes a
		/// KeyEntry in keyEntries and stays encrypted until a key method needs it. Any other bag
		/// type is skipped.
		/// </summary>
		private void LoadSafeContents(byte[] der) 
		{
			SafeBagSequence bags = new SafeBagSequence();
			bags.Decode(der);

			for (int i = 0; i < bags.Count(); i++) {
				SafeBag bag = (SafeBag)bags.Get(i);
				if (bag.BagValue.Item is SecretBag) {
					SecretBag certBag = (SecretBag)bag.BagValue.Item;
					if (certBag.BagId.Value.Equals("1.2.840.113549.1.9.22.1")) {
						Certificate2 cert = new Certificate2();
						cert.Decode(((OctetString)certBag.BagValue.Item).Bytes);
						CertificateEntry cs = new CertificateEntry();
						// A missing attribute yields an empty string, so bags without it still
						// load.
						cs.LocalKeyId = getAttribute(bag.BagAttributes.Attributes, "1.2.840.113549.1.9.21");
						cs.FriendlyName = getAttribute(bag.BagAttributes.Attributes, "1.2.840.113549.1.9.20");
						cs.Certificate = cert;
						Entries.Add(cs);
					}
				}
				else if (bag.BagValue.Item is EncryptedPrivateKey) {
					KeyEntry key = new KeyEntry();
					key.LocalKeyId = getAttribute(bag.BagAttributes.Attributes, "1.2.840.113549.1.9.21");
					key.FriendlyName = getAttribute(bag.BagAttributes.Attributes, "1.2.840.113549.1.9.20");
					key.PrivateKey = (EncryptedPrivateKey)bag.BagValue.Item;
					keyEntries.Add(key);
				}
			}
		}

		/// <summary>
		/// Returns the first attribute of the given type whose first value has the expected tag.
		/// The local key id comes back as hex text of the tag 4 octets. The friendly name is
		/// decoded from tag 30 as UTF-16BE with trailing NUL characters removed, so bytes 00 41 00
		/// 42 00 00 give "AB". A matching type with the wrong tag keeps the search going, and no
		/// match gives an empty string.
		/// </summary>
		private string getAttribute(NameValueList attributes, string oid) 
		{
			for (int i = 0; i < attributes.Count(); i++) {
				Attribute attribute = (Attribute)attributes.Get(i);
				if (attribute.AttrType.Value.Equals(oid)) {
					AlgorithmParameters value = attribute.AttrValues.Get(0);
					byte[] data = value.Bytes;
					if (oid.Equals("1.2.840.113549.1.9.21") && value.Tag == 4) {
						return "" + BufferConverter.ToHex(data, 0, data.Length);
					}
					if (oid.Equals("1.2.840.113549.1.9.20") && value.Tag == 30) {
						string name = BufferConverter.Decode(data, "UTF-16BE");
						while (name.Length > 0 && name[name.Length - 1] == 0) {
							name = BufferConverter.Substring(name, 0, name.Length - 1);
						}
						return name;
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Scans every entry with no early exit, so the last match wins. "*" selects each entry in
		/// turn and ends on the last one; otherwise an entry matches when its GetIssuerName text
		/// contains subject, compared case-sensitively. A public key blob equal to key overrides
		/// the name test for that entry. No match returns an empty string; otherwise the result is
		/// the PEM from GetPublicKeyPem.
		/// </summary>
		public override string EncodeBody(string subject, byte[] key) 
		{
			CertificateEntry found = null;
			for (int i = 0; i < Entries.Count(); i++) {
				CertificateEntry entry = (CertificateEntry)Entries.Get(i);
				if (subject.Equals("*")) found = entry;
				else if (GetIssuerName(entry.Certificate).IndexOf(subject) > -1) found = entry;

				if (BufferConverter.BytesEqual(key, GetPublicKeyBlob(entry.Certificate))) found = entry;
			}
			if (found == null) return "";
			return GetPublicKeyPem(found.Certificate);
		}

		/// <summary>
		/// Picks a password-based cipher by algorithm OID. The first two OIDs use RC4 with 128- and
		/// 40-bit keys, the next two use triple DES in CBC mode with 192- and 128-bit keys, and the
		/// last two use RC2 in CBC mode with 128- and 40-bit keys. Key and IV come from the PKCS#12
		/// key generator using SHA1, the store password in Comment, and the salt and iteration
		/// count from the parameters.
		/// </summary>
		private byte[] Decrypt(byte[] data, string algorithm, AlgorithmParameters parameters) 
		{
			int keyLength = 0;
			if (algorithm.Equals("1.2.840.113549.1.12.1.1")) keyLength = 128;
			else if (algorithm.Equals("1.2.840.113549.1.12.1.2")) keyLength = 40;
			else if (algorithm.Equals("1.2.840.113549.1.12.1.3")) keyLength = 192;
			else if (algorithm.Equals("1.2.840.113549.1.12.1.4")) keyLength = 128;
			else if (algorithm.Equals("1.2.840.113549.1.12.1.5")) keyLength = 128;
			else if (algorithm.Equals("1.2.840.113549.1.12.1.6")) keyLength = 40;

			byte[] encoded = parameters.Encode();
			PbeParameters pbe = new PbeParameters();
			pbe.Decode(encoded);
			Pkcs12KeyGenerator generator = new Pkcs12KeyGenerator();
			generator.SetSalt(pbe.Salt.Bytes);
			generator.SetDigest("SHA1");
			generator.SetPassword(Comment);

			try {
				// Key length is in bits, so 192 requests 24 bytes and 40 requests 5. The IV is
				// always 8 bytes, matching the 64-bit block of triple DES and RC2; the RC4
				// branches do not use it.
				byte[] key = generator.DeriveKey(pbe.Iterations.Number, keyLength / 8);
				byte[] iv = generator.DeriveIv(pbe.Iterations.Number, 8);
				ICryptoTransform decryptor = null;
				if (algorithm.Equals("1.2.840.113549.1.12.1.1") || algorithm.Equals("1.2.840.113549.1.12.1.2")) {
					return PbeDecryptor.DecryptRc4(data, key);
				}
				if (algorithm.Equals("1.2.840.113549.1.12.1.3") || algorithm.Equals("1.2.840.113549.1.12.1.4")) {
					SymmetricAlgorithm cipher = CryptoHelper.CreateAlgorithm("3des");
					CryptoHelper.SetPadding(cipher, PaddingMode.PKCS7);
					CryptoHelper.SetMode(cipher, CipherMode.CBC);
					decryptor = cipher.CreateDecryptor(key, iv);
					return decryptor.TransformFinalBlock(data, 0, data.Length);
				}
				if (algorithm.Equals("1.2.840.113549.1.12.1.5") || algorithm.Equals("1.2.840.113549.1.12.1.6")) {
					SymmetricAlgorithm cipher = CryptoHelper.CreateAlgorithm("rc2");
					CryptoHelper.SetPadding(cipher, PaddingMode.PKCS7);
					CryptoHelper.SetMode(cipher, CipherMode.CBC);
					// RC2 also needs its effective key size set to the same bit count, for example
					// 40 for the last OID.
					CryptoHelper.SetEffectiveKeySize(cipher, keyLength);
					decryptor = cipher.CreateDecryptor(key, iv);
					return decryptor.TransformFinalBlock(data, 0, data.Length);
				}
				// An unlisted OID leaves keyLength at 0 and yields empty bytes instead of an
				// error.
				return CertificateComponentBase.EmptyBytes;
			}
			catch (Exception) {
				// Every failure is reported as a wrong password. This includes the PKCS7 padding
				// check in TransformFinalBlock, which a wrong key typically fails.
				throw new CertificateException(271, "Cannot open certificate store: The specified password is not correct.");
			}
		}

		public override void RemoveConnection(string name) 
		{
			// Always throws; this store does not support removal.
			throw new CertificateException(702, "Not implemented.");
		}

		/// <summary>
		/// Linear search by exact LocalKeyId; returns null when none matches.
		/// </summary>
		private KeyEntry FindKeyEntry(string keyId) 
		{
			for (int i = 0; i < keyEntries.Count(); i++) {
				KeyEntry key = (KeyEntry)keyEntries.Get(i);
				if (key.LocalKeyId.Equals(keyId)) return key;
			}
			return null;
		}

		/// <summary>
		/// Decrypts the key entry and returns it as PEM text, labelled by the algorithm
		/// DecryptPrivateKey has just stored in keyAlgorithm. A key that is neither RSA nor DSA
		/// gives an empty string. A missing entry and every failure inside, including a
		/// wrong-password CertificateException from Decrypt, end as the same parse error.
		/// </summary>
		public override string ResolveAddress(string keyId, string password) 
		{
			KeyEntry key = FindKeyEntry(keyId);
			if (key == null) {
				throw new CertificateException(289, "Unable to parse private key");
			}
			try {
				byte[] data = DecryptPrivateKey(key.PrivateKey);
				if (keyAlgorithm.Equals("1.2.840.113549.1.1.1")) {
					return BufferConverter.GetString(BufferConverter.ToPem(data, "RSA PRIVATE KEY"));
				}
				if (keyAlgorithm.Equals("1.2.840.10040.4.1")) {
					return BufferConverter.GetString(BufferConverter.ToPem(data, "DSA PRIVATE KEY"));
				}
				return "";
			}
			catch (Exception) {
				throw new CertificateException(289, "Unable to parse private key");
			}
		}

		/// <summary>
		/// Decrypts the PKCS#8 structure and records its algorithm. For RSA it re-encodes a fresh
		/// PrivateKeyInfo holding version 0, the algorithm OID and the original key bytes. DSA
		/// returns the decrypted bytes unchanged, and any other algorithm returns null.
		/// </summary>
		private byte[] DecryptPrivateKey(EncryptedPrivateKey key) 
		{
			byte[] decrypted = null;
			if (key != null) {
				string algorithm = key.EncryptionAlgorithm.Algorithm.Value;
				AlgorithmParameters parameters = key.EncryptionAlgorithm.Parameters;
				decrypted = this.Decrypt(key.EncryptedKey.Bytes, algorithm, parameters);
			}
			PrivateKeyInfo info = new PrivateKeyInfo();
			info.Decode(decrypted);
			keyAlgorithm = info.PrivateKeyAlgorithm.Algorithm.Value;
			if (keyAlgorithm.Equals("1.2.840.113549.1.1.1")) {
				byte[] keyBytes = BufferConverter.Copy(info.PrivateKey.Bytes);
				info = new PrivateKeyInfo();
				info.Version.Number = 0;
				info.PrivateKeyAlgorithm.Algorithm.Value = keyAlgorithm;
				info.PrivateKey.Bytes = keyBytes;
				return BufferConverter.Copy(info.Encode());
			}
			else if (keyAlgorithm.Equals("1.2.840.10040.4.1")) {
				return BufferConverter.Copy(decrypted);
			}
			else {
				return null;
			}
		}

		/// <summary>
		/// True when a key entry with this local key id exists; nothing is decrypted.
		/// </summary>
		public override bool HasEntry(string keyId) 
		{
			return FindKeyEntry(keyId) != null;
		}

		/// <summary>
		/// Friendly name of the matching key entry, or an empty string when there is none.
		/// </summary>
		public override string LookupValue(string keyId) 
		{
			KeyEntry key = FindKeyEntry(keyId);
			return key == null ? "" : key.FriendlyName;
		}

		/// <summary>
		/// Decrypts only the first key entry to classify the store: 1 for RSA, 2 for DSA, and -1
		/// for any other algorithm or when there are no key entries. A wrong password throws from
		/// Decrypt here without being rewrapped.
		/// </summary>
		public override int GetActiveCount() 
		{
			if (keyEntries.Count() > 0) {
				EncryptedPrivateKey key = ((KeyEntry)keyEntries.Get(0)).PrivateKey;
				byte[] decrypted = null;
				string algorithm = key.EncryptionAlgorithm.Algorithm.Value;
				AlgorithmParameters parameters = key.EncryptionAlgorithm.Parameters;
				decrypted = this.Decrypt(key.EncryptedKey.Bytes, algorithm, parameters);
				PrivateKeyInfo info = new PrivateKeyInfo();
				info.Decode(decrypted);
				keyAlgorithm = info.PrivateKeyAlgorithm.Algorithm.Value;
				if (keyAlgorithm.Equals("1.2.840.113549.1.1.1")) return 1;
				if (keyAlgorithm.Equals("1.2.840.10040.4.1")) return 2;
			}
			return -1;
		}

		/// <summary>
		/// Decrypts the key entry and rebuilds it as a private key object. RSA uses the eight
		/// components of the key structure; DSA takes p, q and g from the algorithm parameters and
		/// x from the key bytes. Other algorithms return null, and every failure, including a wrong
		/// password, is rethrown as the parse error.
		/// </summary>
		public override IPrivateKey OpenChannel(string keyId, string password) 
		{
			KeyEntry key = FindKeyEntry(keyId);
			if (key == null) {
				throw new CertificateException(289, "Unable to parse private key");
			}
			try {
				byte[] decrypted = null;
				if (key.PrivateKey != null) {
					string algorithm = key.PrivateKey.EncryptionAlgorithm.Algorithm.Value;
					AlgorithmParameters parameters = key.PrivateKey.EncryptionAlgorithm.Parameters;
					decrypted = this.Decrypt(key.PrivateKey.EncryptedKey.Bytes, algorithm, parameters);
				}
				PrivateKeyInfo info = new PrivateKeyInfo();
				info.Decode(decrypted);
				keyAlgorithm = info.PrivateKeyAlgorithm.Algorithm.Value;
				IPrivateKeySpec spec;
				AsymmetricKeyFactory factory;
				if (keyAlgorithm.Equals("1.2.840.113549.1.1.1")) {
					RsaKeyValues rsa = new RsaKeyValues();
					rsa.Decode(info.PrivateKey.Bytes);
					AsnInteger modulus = new AsnInteger(1, rsa.Modulus.Bytes);
					AsnInteger publicExponent = new AsnInteger(1, rsa.PublicExponent.Bytes);
					AsnInteger privateExponent = new AsnInteger(1, rsa.PrivateExponent.Bytes);
					AsnInteger prime1 = new AsnInteger(1, rsa.Prime1.Bytes);
					AsnInteger prime2 = new AsnInteger(1, rsa.Prime2.Bytes);
					AsnInteger exponent1 = new AsnInteger(1, rsa.Exponent1.Bytes);
					AsnInteger exponent2 = new AsnInteger(1, rsa.Exponent2.Bytes);
					AsnInteger coefficient = new AsnInteger(1, rsa.Coefficient.Bytes);
					spec = new RsaPrivateKeyParameters(modulus, publicExponent, privateExponent, prime1, prime2, exponent1, exponent2, coefficient);
					factory = AsymmetricKeyFactory.GetInstance("RSA");
					return factory.GeneratePrivate(spec);
				}
				if (keyAlgorithm.Equals("1.2.840.10040.4.1")) {
					DsaParameters dsa = new DsaParameters();
					dsa.Decode(info.PrivateKeyAlgorithm.Parameters.Encode());
					DsaPrivateKeyValue value = new DsaPrivateKeyValue();
					value.Decode(info.PrivateKey.Bytes);
					AsnInteger x = new AsnInteger(1, value.Bytes);
					AsnInteger p = new AsnInteger(1, dsa.P.Bytes);
					AsnInteger q = new AsnInteger(1, dsa.Q.Bytes);
					AsnInteger g = new AsnInteger(1, dsa.G.Bytes);
					spec = new DsaPrivateKeyParameters(x, p, q, g);
					factory = AsymmetricKeyFactory.GetInstance("DSA");
					return factory.GeneratePrivate(spec);
				}
				return null;
			}
			catch (Exception) {
				throw new CertificateException(289, "Unable to parse private key");
			}
		}

		/// <summary>
		/// Adds one line per certificate entry, with a flag telling whether a key entry shares its
		/// LocalKeyId.
		/// </summary>
		public override void AddConnection(CertificateManager manager) 
		{
			for (int i = 0; i < Entries.Count(); i++) {
				Certificate2 cert = ((CertificateEntry)Entries.Get(i)).Certificate;
				manager.AppendCertificateLine(BufferConverter.ToPem(GetPublicKeyBlob(cert), "CERTIFICATE"), GetIssuerName(cert), GetSubjectName(cert), GetSerialNumber(cert), HasEntry(((CertificateEntry)Entries.Get(i)).LocalKeyId));
			}
		}

		/// <summary>
		/// Uses the same last-match-wins selection as EncodeBody, but returns a key object built
		/// from the certificate, or null when nothing matches.
		/// </summary>
		public override IAsymmetricKey OpenWriter(string subject, byte[] key) 
		{
			CertificateEntry found = null;
			for (int i = 0; i < Entries.Count(); i++) {
				CertificateEntry entry = (CertificateEntry)Entries.Get(i);
				if (subject.Equals("*")) found = entry;
				else if (GetIssuerName(entry.Certificate).IndexOf(subject) > -1) found = entry;

				if (BufferConverter.BytesEqual(key, GetPublicKeyBlob(entry.Certificate))) found = entry;
			}
			if (found == null) {
				return null;
			}
			else {
				return BuildAsymmetricKey(found.Certificate);
			}
		}

		/// <summary>
		/// Builds a new store encrypted with the password in Comment. If WriteFrame ran in mode 2,
		/// the store is written to the file path held in EmptyData; otherwise it replaces
		/// EmptyData. Any error is rewrapped as one CertificateException.
		/// </summary>
		public override void ConnectWithProxy(string subject, int keyLength, int validity, CertificateHandle issuer, CertificateInfo info, NameValueList extensions, string friendlyName, int serialNumber, string signatureAlgorithm) 
		{
			try {
				byte[] store = CertificateHelper.BuildCertificateStore(subject, keyLength, Comment, validity, issuer, info, extensions, serialNumber, signatureAlgorithm);
				if (Format == 2) {
					OutputFile file = new OutputFile(BufferConverter.GetString(EmptyData));
					file.Write(store);
					file.Close();
				}
				else {
					EmptyData = BufferConverter.Copy(store);
				}
			}
			catch (Exception ex) {
				throw new CertificateException(291, CertificateException.GetMessage(ex));
			}
		}
	} 		
}
