/*
 * Reads a certificate store from PEM, DER, SSH, PPK or XML text and answers lookups against what
 * it loaded. WriteFrame records the format and comment, then LoadStore fills two pieces of shared
 * state: the Entries list of certificates and the single CurrentKey key pair. When a private key
 * arrives with no certificate, LoadStore adds a generated self-signed certificate for it. The
 * lookup methods (FindCertificate, OpenWriter, EncodeBody, GetProxies, ResolveAddress) only read
 * that state, so WriteFrame must run first. The Get* helpers turn parsed certificate fields into
 * strings and keys.
 */
namespace App.Security.Keys {
internal class CertificateStore : CertificateComponentBase, IConnectionHost {
  /// <summary>
  /// The one key pair from the last load; later key blocks in the same text replace earlier ones.
  /// Lookups that find no matching certificate fall back to it.
  /// </summary>
  protected internal IKeyPair CurrentKey = null;
  /// <summary>
  /// Passed as keyPassword to every key-pair constructor and XML key entry built during a load.
  /// </summary>
  protected internal string Password = "";
  /// <summary>
  /// Set by WriteFrame and passed as the decryption password to DecodeKeyText and ParsePuttyKey.
  /// For text blocks with no label, a non-empty value also makes them count as private keys.
  /// </summary>
  protected internal string Comment = "";
  /// <summary>
  /// Holds CertificateEntry objects in load order; the lookup loops walk it from index 0.
  /// </summary>
  protected internal NameValueList Entries = new NameValueList();
  /// <summary>
  /// Set by FindCertificate to the matched certificate's GetIssuerName string.
  /// </summary>
  protected internal string Subject = "";
  protected internal int Format = 0;
  /// <summary>
  /// Set at the end of each FindCertificate call from the info object it returns.
  /// </summary>
  protected internal byte[] RawKey = CertificateComponentBase.fx;
  protected internal byte[] EmptyData = CertificateComponentBase.fx;
  /// <summary>
  /// The whole text block of the last public key read; once non-empty, FindCertificate describes
  /// this key instead of any certificate.
  /// </summary>
  protected internal byte[] PublicKeyData = CertificateComponentBase.fx;
  /// <summary>
  /// Holds the text as it was before the CertificateHelper.w step for the formats that use it;
  /// Disconnect clears it.
  /// </summary>
  protected internal string DecodedText = null;
  protected internal CertificateStore() : base(new object()) {
  }
  
  /// <summary>
  /// Loads data into the existing Entries and CurrentKey without clearing them, so calling it again
  /// adds to what is already there.
  /// </summary>
  public virtual void WriteFrame(int format, byte[] data, string comment) {
    Comment = comment;
    Format = format;
    LoadStore(format, data);
  }
  public virtual void Disconnect() {
    DecodedText = null;
  }
  /// <summary>
  /// Runs the text through the block pattern first and uses the format-specific fallbacks only when
  /// no block matches. It throws CertificateException 271 for unreadable or unsupported input.
  /// </summary>
  private void LoadStore(int format, byte[] data) {
    string text = BufferConverter.V(data);
    switch (format) {
      // These formats are decoded once through CertificateHelper.w, and the result is turned back
      // into text, before any matching. For format 8, the raw-certificate fallback below then
      // reads the decoded bytes.
      case 6 :
      case 8 :
      case 13 :
      case 14 :
      case 16 :
        DecodedText = text;
        data = CertificateHelper.w(text);
        text = BufferConverter.V(data);
        break;
      default:
        break;
    }
    // When JK returns true for the text, nothing is parsed and the store keeps its previous
    // contents.
    if (BufferConverter.JK(text)) {
    }
    else {
      // Taken before parsing so the check at the end can tell whether this load added any
      // certificate.
      int initialCount = Entries.S();
      AttributeMatchCursor match = CertificateHelper.X.V(text);
      if (match.N()) {
        // Each pass handles one matched block. Group 3 is the label, groups 5 and 7 are type
        // words, group 8 holds header lines and group 9 the encoded body.
        do {
          string block = match.S(0);
          string label = match.S(3);
          string keyType = match.S(5);
          string keyKind = match.S(7);
          string headers = match.S(8);
          string body = match.S(9);
          // A block with no label is rejected for formats 6 to 9. For formats 10 and 13 its key
          // type becomes "SSH2 " followed by the original kind word, which DecodeKey recognises as
          // an SSH2 key. The kind word is then replaced by PRIVATE or PUBLIC, depending on whether
          // a comment (used as password) was given.
          if (label == null || label.Length == 0) {
            switch (format) {
              case 6 :
              case 7 :
              case 8 :
              case 9 :
                throw new CertificateException(271, "Cannot open certificate store: public key encoding method is unknown.");
              case 10:
              case 13:
                keyType = "SSH2 " + keyKind;
                break;
            }
            if (Comment != null && Comment.Length > 0) {
              keyKind = "PRIVATE";
            }
            else {
              keyKind = "PUBLIC";
            }
          }
          // A label of CERTIFICATE adds a certificate entry, keyed by the GetIssuerName string.
          // Every other block is read as a key, and a later key block replaces CurrentKey.
          if (label != null && BufferConverter.W(label, "CERTIFICATE")) {
            CertificateEntry entry = new CertificateEntry();
            entry.Certificate = ParseCertificate(CertificateHelper.o(BufferConverter.c(body)));
            entry.LocalKeyId = GetIssuerName(entry.Certificate);
            Entries.Add(entry);
          }
          else if (BufferConverter.W(keyKind, "PUBLIC")) {
            // Keeps the whole block text rather than the body, so FindCertificate can match it
            // again with the same pattern.
            PublicKeyData = BufferConverter.c(block);
            CurrentKey = DecodeKeyText(body, Comment, headers, keyKind, keyType, Password);
          }
          else {
            CurrentKey = DecodeKeyText(body, Comment, headers, keyKind, keyType, Password);
          }
        } while (match.U());
      }
      else if (format == 8 || format == 9) {
        try {
          CertificateEntry entry = new CertificateEntry();
          entry.Certificate = ParseCertificate(CertificateHelper.o(data));
          entry.LocalKeyId = GetIssuerName(entry.Certificate);
          Entries.Add(entry);
        }
        catch(CertificateException ex) {
          throw new CertificateException(ex, 271, "Invalid certificate.");
        }
      }
      else if (format == 13 || format == 10) {
        // If the mc pattern matches, only its group 2 text is kept as the key bytes. Otherwise the
        // whole input is used as they are.
        match = CertificateHelper.mc.V(text);
        if (match.N()) {
          text = match.S(2);
          data = BufferConverter.c(text);
        }
        PublicKeyData = data;
        CurrentKey = DecodeKey(data, "", "", "PUBLIC", "SSH2 PUBLIC", Password);
      }
      else if (format == 14 || format == 15) {
        // The K pattern's groups feed ParsePuttyKey; if the text does not match, the load fails.
        match = CertificateHelper.K.V(text);
        if (match.N()) {
          CurrentKey = ParsePuttyKey(match, Comment, Password);
        }
        else {
          throw new CertificateException(271, "Cannot open certificate store: PPK encoding method is unknown.");
        }
      }
      else if (format == 16 || format == 17) {
        // Only text that contains one of the three element names is parsed, as a tree.
        // Certificates go straight into Entries, and only the first key collected becomes
        // CurrentKey.
        if (text.IndexOf("DSAKeyValue") >= 0 || text.IndexOf("RSAKeyValue") >= 0 || text.IndexOf("X509Data") >= 0) {
          MarkupParser parser = new MarkupParser(null, new object());
          parser.SetBuildTree(true);
          parser.ParseString(text);
          NameValueList keys = new NameValueList();
          CollectXmlEntries(parser.currentNode, Password, Entries, keys);
          if (Entries.S() <= 0 && keys.S() <= 0) {
            throw new CertificateException(271, "Cannot open certificate store: XML encoding method is unknown.");
          }
          if (keys.S() > 0) {
            CurrentKey = (IKeyPair)keys.E(0);
          }
        }
        else {
          throw new CertificateException(271, "Cannot open certificate store: XML encoding method is unknown.");
        }
      }
      else {
        string message = "Cannot open certificate store: could not read store data.";
        throw new CertificateException(271, message);
      }
      // If the load added no certificate but produced a key with a private part, a generated
      // certificate is added for it and marked IsKeyEntry. Lookups by name and GetProxies can then
      // find the key.
      if (Entries.S() == initialCount && CurrentKey != null && CurrentKey.R() != null) {
        CertificateEntry entry = new CertificateEntry();
        entry.Certificate = CreateCertificateFromKey(CurrentKey);
        entry.LocalKeyId = GetIssuerName(entry.Certificate);
        entry.IsKeyEntry = true;
        Entries.Add(entry);
      }
    }
  }
  /// <summary>
  /// A type value of 2 builds the DSA form of the key from both halves; any other value builds the
  /// RSA form. The certificate is then made from that key with a SHA1 signature and a "CN=pem_key_"
  /// subject. A CryptographicException becomes a CertificateException.
  /// </summary>
  private static Certificate2 CreateCertificateFromKey(IKeyPair keyPair) {
    Certificate2 certificate = new Certificate2();
    object key = null;
    if (keyPair.G() == 2) {
      key = CertificateHelper.k((IDsaPrivateKey)keyPair.R(), (IDsaPublicKey)keyPair.B());
    } else {
      key = CertificateHelper.c((IRsaPrivateKey)keyPair.R(), (IRsaPublicKey)keyPair.B());
    }
    try {
      certificate.D = CertificateHelper.t(key, "CN=pem_key_" + BufferConverter.X(), 1, 365, null, null, "SHA1");
    }
    catch(System.Security.Cryptography.CryptographicException ex) {
      throw new CertificateException(ex);
    }
    return certificate;
  }
  private static Certificate2 ParseCertificate(byte[] data) {
    Certificate2 certificate = new Certificate2();
    certificate.w(data);
    return certificate;
  }
  /// <summary>
  /// Walks the XML tree depth first and stops descending at the first X509Data, RSAKeyValue or
  /// DSAKeyValue element. An X509Data node without an X509Certificate child adds nothing.
  /// </summary>
  private static void CollectXmlEntries(DocumentNode node, string keyPassword, NameValueList certificates, NameValueList keys) {
    if (node == null) return;
    if (node.V("X509Data")) {
      DocumentNode certificateNode = node.j("X509Certificate");
      if (certificateNode != null) {
        CertificateEntry entry = new CertificateEntry();
        entry.Certificate = ParseCertificate(BufferConverter.X(certificateNode.Y()));
        entry.LocalKeyId = GetIssuerName(entry.Certificate);
        certificates.Add(entry);
      }
    }
    else if (node.V("RSAKeyValue")) {
      // Child elements are matched by name, and unknown children are ignored. A missing element
      // leaves that parameter field null rather than failing here.
      System.Security.Cryptography.RSAParameters rsaParameters = new System.Security.Cryptography.RSAParameters();
      for (int index = 0; index < node.h(); index++) {
        DocumentNode child = node.k(index);
        if (child.V("Modulus")) rsaParameters.Modulus = BufferConverter.X(child.Y()); else if (child.V("Exponent")) rsaParameters.Exponent = BufferConverter.X(child.Y()); else if (child.V("D")) rsaParameters.D = BufferConverter.X(child.Y()); else if (child.V("P")) rsaParameters.P = BufferConverter.X(child.Y()); else if (child.V("Q")) rsaParameters.Q = BufferConverter.X(child.Y()); else if (child.V("InverseQ")) rsaParameters.InverseQ = BufferConverter.X(child.Y());
      }
      keys.Add(new RsaKeyEntry(rsaParameters, keyPassword));
    }
    else if (node.V("DSAKeyValue")) {
      System.Security.Cryptography.DSAParameters dsaParameters = new System.Security.Cryptography.DSAParameters();
      for (int index = 0; index < node.h(); index++) {
        DocumentNode child = node.k(index);
        if (child.V("P")) dsaParameters.P = BufferConverter.X(child.Y()); else if (child.V("Q")) dsaParameters.Q = BufferConverter.X(child.Y()); else if (child.V("G")) dsaParameters.G = BufferConverter.X(child.Y()); else if (child.V("Y")) dsaParameters.Y = BufferConverter.X(child.Y()); else if (child.V("X")) dsaParameters.X = BufferConverter.X(child.Y());
      }
      keys.Add(new DsaKeyEntry(dsaParameters, keyPassword));
    }
    else {
      for (int index = 0; index < node.h(); index++) {
        CollectXmlEntries(node.k(index), keyPassword, certificates, keys);
      }
    }
  }
  /// <summary>
  /// The second argument is the decryption password for the private blob; the store passes its
  /// Comment here. Group 3 names the encryption, and groups 6 and 8 hold the public and private
  /// blobs.
  /// </summary>
  private static IKeyPair ParsePuttyKey(AttributeMatchCursor match, string password, string keyPassword) {
    string encryption = match.S(3);
    string publicBlob = match.S(6);
    string privateBlob = match.S(8);
    // The private blob is decoded and decrypted before the algorithm is known. Both readers are
    // handed to the chosen constructor.
    TlsBuffer privateReader = new TlsBuffer(CertificateHelper.L(CertificateHelper.o(BufferConverter.c(privateBlob)), password, encryption));
    TlsBuffer publicReader = new TlsBuffer(CertificateHelper.o(BufferConverter.c(publicBlob)));
    string algorithm = "";
    try {
      // The first string in the public blob names the algorithm. A read failure there is reported
      // as badly encoded data.
      algorithm = publicReader.c();
    }
    catch(CertificateException ex) {
      string message = "Cannot open certificate store: unknown key structure. Please verify that the PEM data is correctly encoded.";
      throw new CertificateException(ex, 271, message);
    }
    if (BufferConverter.W(algorithm, "ssh-rsa")) {
      return new WR(publicReader, privateReader, keyPassword);
    }
    else if (BufferConverter.W(algorithm, "ssh-dss")) {
      return new Wc(publicReader, privateReader, keyPassword);
    }
    else {
      throw new CertificateException(271, "Cannot open certificate store: unrecognized SSH public key algorithm.");
    }
  }
  /// <summary>
  /// Turns the text body to bytes and hands it to DecodeKey with the same arguments.
  /// </summary>
  private static IKeyPair DecodeKeyText(string encoded, string password, string headers, string keyKind, string keyType, string keyPassword) {
    return DecodeKey(BufferConverter.c(encoded), password, headers, keyKind, keyType, keyPassword);
  }
  /// <summary>
  /// keyType chooses the branch: SSH2 encrypted private, SSH2 public, PKCS#8 or legacy private, or
  /// plain public. If no branch yields a key pair, error 271 is thrown instead of returning null.
  /// </summary>
  private static IKeyPair DecodeKey(byte[] data, string password, string headers, string keyKind, string keyType, string keyPassword) {
    byte[] iv = null;
    string cipher = null;
    bool isPrivate = keyKind != null && BufferConverter.W(keyKind, "PRIVATE");
    IKeyPair keyPair = null;
    // Scans the header lines for DEK-Info. Its value is split at commas: the first part is the
    // cipher name, and the second part is converted into the iv through BufferConverter.j with
    // length 8.
    if (headers != null && headers.Length > 0) {
      AttributeMatchCursor headerMatch = CertificateHelper.mb.V(headers);
      if (headerMatch.N()) {
        do {
          string headerName = headerMatch.S(1);
          string headerValue = headerMatch.S(2);
          if (headerValue != null && headerValue.Length > 0) {
            headerValue = headerValue.Trim();
            if (BufferConverter.W(headerName, "DEK-Info")) {
              string[] parts = BufferConverter.q(headerValue, ",", true);
              cipher = parts[0];
              iv = BufferConverter.j(8, BufferConverter.c(parts[1]));
            }
          }
        } while (headerMatch.U());
      }
    }
    data = CertificateHelper.o(data);
    if (BufferConverter.W(keyType, "SSH2 ENCRYPTED PRIVATE")) {
      TlsBuffer reader = new TlsBuffer(data);
      // The first integer must equal this fixed constant, or the data is rejected. The integer
      // read after it is not used.
      if (reader.G() != 1064303083) {
        string message = "Cannot open certificate store: invalid header in \"" + keyType + "\" data.";
        throw new CertificateException(271, message);
      }
      int blobLength = reader.G();
      string keyFormat = reader.c();
      cipher = reader.c();
      data = reader.m();
      // The payload is decrypted with the cipher named inside the blob. The key type is then
      // chosen by the lower-cased format string's prefix; an unmatched prefix leaves keyPair null,
      // so the error below is thrown.
      data = CertificateHelper.R(data, password, cipher, null, true);
      keyFormat = keyFormat.ToLower();
      if (keyFormat.StartsWith("if-modn{sign{rsa")) {
        keyPair = new qD(data, keyPassword);
      }
      else if (keyFormat.StartsWith("dl-modp{sign{dsa")) {
        keyPair = new WP(data, keyPassword);
      }
    }
    else if (BufferConverter.W(keyType, "SSH2 PUBLIC")) {
      TlsBuffer reader = new TlsBuffer(data);
      string algorithm = "";
      try {
        algorithm = reader.c();
      }
      catch(CertificateException ex) {
        string message = "Cannot open certificate store: unknown key structure. Please verify that the PEM data is correctly encoded.";
        throw new CertificateException(ex, 271, message);
      }
      if (BufferConverter.W(algorithm, "ssh-rsa")) {
        keyPair = new qZ(reader, keyPassword);
      }
      else if (BufferConverter.W(algorithm, "ssh-dss")) {
        keyPair = new Wv(reader, keyPassword);
      }
      else {
        string message = "Cannot open certificate store: unrecognized SSH public key algorithm.";
        throw new CertificateException(271, message);
      }
    }
    else if (isPrivate) {
      // When there was no DEK-Info header and the type is PRIVATE or ENCRYPTED PRIVATE, the data
      // is read as PKCS#8, decrypting only for ENCRYPTED PRIVATE. Other private types are first
      // decrypted with the header's cipher and iv.
      if ((cipher == null && iv == null) && (BufferConverter.W(keyType, "ENCRYPTED PRIVATE") || BufferConverter.W(keyType, "PRIVATE"))) {
        keyPair = DecodePkcs8Key(data, false, BufferConverter.W(keyType, "ENCRYPTED PRIVATE"), password, keyPassword);
      }
      else {
        data = CertificateHelper.R(data, password, cipher, iv, false);
        if (BufferConverter.W(keyType, "RSA PRIVATE")) {
          keyPair = new qa(data, keyPassword);
        }
        else if (BufferConverter.W(keyType, "DSA PRIVATE")) {
          keyPair = new WJ(data, keyPassword);
        }
      }
    }
    else {
      if (BufferConverter.W(keyType, "RSA PUBLIC")) {
        keyPair = new qY(data, keyPassword);
      }
      else if (BufferConverter.W(keyType, "DSA PUBLIC")) {
        keyPair = new WB(data, keyPassword);
      }
    }
    if (keyPair == null) {
      string message = "Cannot open certificate store: the private key format is unknown.";
      throw new CertificateException(271, message);
    }
    return keyPair;
  }
  /// <summary>
  /// isEncoded controls one extra CertificateHelper.o pass; the only caller here passes false. The
  /// same ASN.1 walk then reads the algorithm OID for both encrypted and plain input.
  /// </summary>
  private static IKeyPair DecodePkcs8Key(byte[] data, bool isEncoded, bool isEncrypted, string password, string keyPassword) {
    IKeyPair keyPair = null;
    Asn1Writer asn = null;
    try {
      if (isEncoded) data = CertificateHelper.o(data);
      if (isEncrypted) {
        asn = new Asn1Writer(data);
        // Reads the encrypted payload, the scheme and derivation OIDs, the salt and iteration
        // count, and the cipher OID with its iv, all at fixed positions in the ASN.1 tree. A
        // structure with a different shape raises an error, which the outer catch wraps.
        data = asn.q(0).h(1);
        string schemeOid = asn.q(0).q(0).eJ();
        string derivationOid = asn.q(0).q(0).q(1).q(0).eJ();
        Asn1Writer derivationParameters = asn.q(0).q(0).q(1).q(0).q(1);
        byte[] salt = derivationParameters.eQ();
        int iterations = derivationParameters.en();
        Asn1Writer encryptionScheme = asn.q(0).q(0).q(1).q(1);
        string encryptionOid = encryptionScheme.eJ();
        byte[] iv = encryptionScheme.eQ();
        if (!derivationOid.Equals("1.2.840.113549.1.5.12") || !schemeOid.Equals("1.2.840.113549.1.5.13")) {
          throw new CertificateException(271, "Failed to decode PKCS8 private key: we only support pkcs5PBKDF2 & pkcs5PBES2.");
        }
        if (!encryptionOid.Equals("1.2.840.113549.3.7")) {
          throw new CertificateException(271, "Failed to decode PKCS8 private key: we only support DES-EDE3-CBC encryption schema.");
        }
        encryptionOid = "DES-EDE3-CBC";
        // Derives the key from the password with HMAC-SHA1 and the stored salt and iterations,
        // then decrypts to the plain PKCS#8 structure parsed below.
        data = CertificateHelper.F(data, password, encryptionOid, salt, false, "hmacsha1", iterations, iv);
      }
      asn = new Asn1Writer(data);
      asn.eC();
      string algorithmOid = asn.q(1).eJ();
      // The RSA and DSA OIDs choose the same constructors as the legacy RSA PRIVATE and DSA
      // PRIVATE path.
      if (algorithmOid.Equals("1.2.840.113549.1.1.1")) {
        keyPair = new qa(data, keyPassword);
      }
      else if (algorithmOid.Equals("1.2.840.10040.4.1")) {
        keyPair = new WJ(data, keyPassword);
      }
      else {
        string message = "Cannot open certificate store: unknown algorithm OID: " + algorithmOid;
        throw new CertificateException(271, message);
      }
    }
    catch(CertificateException ex) {
      throw ex;
    }
    catch(System.Exception ex) {
      throw new CertificateException(271, "Failed to decode PKCS8 private key: " + CertificateException.R(ex));
    }
    return keyPair;
  }
  public virtual CertificateInfo GetResponseText(string subjectName, string serialNumber) {
    return FindCertificate(subjectName, serialNumber, "", null);
  }
  public virtual CertificateInfo GetResponseBytes(string name, byte[] certificateData) {
    return FindCertificate("", "", name, certificateData);
  }
  /// <summary>
  /// Works in subject mode when both subject and serial are non-empty, and in name mode otherwise.
  /// Subject mode keeps the last entry whose GetSubjectName matches exactly and whose serial
  /// matches ignoring case.
  /// </summary>
  protected internal virtual CertificateInfo FindCertificate(string subjectName, string serialNumber, string name, byte[] certificateData) {
    CertificateEntry found = null;
    for (int index = 0; index < Entries.S(); index++) {
      CertificateEntry entry = (CertificateEntry)Entries.E(index);
      if (subjectName.Length > 0 && serialNumber.Length > 0) {
        string entrySubject = GetSubjectName(entry.Certificate);
        string entrySerial = GetSerialNumber(entry.Certificate);
        if (entrySubject.Equals(subjectName) && entrySerial.ToUpper().Equals(serialNumber.ToUpper())) {
          found = entry;
        }
      }
      else {
        // Name mode: "*" or an exact match (tested with W) stops at once. A case-insensitive
        // substring match is kept only if nothing matched before. A match on public-key bytes
        // replaces any earlier pick. An empty name is a substring of every name, so the first
        // entry is picked.
        string entryName = GetIssuerName(entry.Certificate);
        if (name.Equals("*")) {
          found = entry;
          break;
        }
        else if (BufferConverter.W(entryName, name)) {
          found = entry;
          break;
        }
        else if (found == null && entryName.ToLower().IndexOf(name.ToLower()) > -1) {
          found = entry;
        }
        else if (BufferConverter.q(certificateData, GetPublicKeyBlob(entry.Certificate))) {
          found = entry;
        }
      }
    }
    CertificateInfo info = new CertificateInfo();
    // A stored public key takes priority over any matched certificate. The reported fingerprints
    // are then hashes of the key bytes, read with pattern o or A depending on whether the stored
    // text still matches the block pattern.
    if (PublicKeyData != null && PublicKeyData.Length > 0) {
      info.A(PublicKeyData);
      if (CurrentKey.G() == 1) {
        info.R("RSA_RSA");
      }
      else if (CurrentKey.G() == 2) {
        info.R("X957_DSA");
      }
      byte[] keyBytes = CertificateComponentBase.fx;
      AttributeMatchCursor match = CertificateHelper.X.V(BufferConverter.h(PublicKeyData));
      if (!match.N()) {
        keyBytes = CertificateHelper.o(PublicKeyData);
      }
      else {
        keyBytes = CertificateHelper.A(PublicKeyData);
      }
      info.m(CertificateHelper.t("MD5", keyBytes));
      info.h(CertificateHelper.t("SHA1", keyBytes));
      info.P(CertificateHelper.t("SHA256", keyBytes));
      if (CurrentKey != null) {
        info.l(CurrentKey.eg());
      }
    }
    else if (found != null) {
      Subject = GetIssuerName(found.Certificate);
      byte[] encoded = GetPublicKeyBlob(found.Certificate);
      info.A(encoded);
      info.I(GetValidFrom(found.Certificate));
      info.q(GetValidTo(found.Certificate));
      info.w(GetExtensions(found.Certificate));
      info.V(GetSubjectName(found.Certificate));
      info.B(found.LocalKeyId);
      info.R(GetKeyAlgorithm(found.Certificate));
      info.l(GetKeySize(found.Certificate));
      info.d(GetSerialNumber(found.Certificate));
      info.G(GetSignatureAlgorithm(found.Certificate));
      info.c(Subject);
      info.m(CertificateHelper.t("MD5", encoded));
      info.h(CertificateHelper.t("SHA1", encoded));
      info.P(CertificateHelper.t("SHA256", encoded));
      info.IA(GetCertificateVersion(found.Certificate));
      info.E(found.FriendlyName);
      info.II(found.IsKeyEntry);
    }
    else if (CurrentKey == null) {
      throw new CertificateException(272, "Cannot find specified certificate.");
    }
    RawKey = info.m();
    return info;
  }
  public virtual void RemoveConnection(string name) {
    throw new CertificateException(702, "Not implemented.");
  }
  /// <summary>
  /// The returned bytes are also what certificates are wrapped into PEM from, and what the lookup
  /// methods compare against the caller's certificateData.
  /// </summary>
  protected internal byte[] GetPublicKeyBlob(Certificate2 certificate) {
    return BufferConverter.E(certificate.d());
  }
  protected internal string GetValidFrom(Certificate2 certificate) {
    System.DateTime date = DateFormatter.X(certificate.D.u.y.W.C);
    return DateFormatter.t(date, "dd-MMM-yyyy HH:mm:ss");
  }
  /// <summary>
  /// A 13-character time starts with a two-digit year. Years below 50 are given a "20" prefix, so
  /// "491231235959Z" becomes "20491231235959Z", while a value starting "99" is left as it is.
  /// GetValidFrom has no such step.
  /// </summary>
  protected internal string GetValidTo(Certificate2 certificate) {
    string value = certificate.D.u.y.A.C;
    if (value.Length == 13) {
      int year = BufferConverter.P(BufferConverter.P(value, 0, 2));
      if (year < 50) value = "20" + value;
    }
    System.DateTime date = DateFormatter.X(value);
    return DateFormatter.t(date, "dd-MMM-yyyy HH:mm:ss");
  }
  protected internal NameValueList GetExtensions(Certificate2 certificate) {
    NameValueList extensions = new NameValueList();
    if (certificate.D.u.a.fl) {
      ExtensionRequestBuilder builder = new ExtensionRequestBuilder();
      builder.w(certificate.D.u.a.j);
      for (int index = 0; index < builder.c(); index++) {
        ExtensionAttribute attribute = (ExtensionAttribute)builder.q(index);
        extensions.Add(new RequestAttribute(attribute.k.d, attribute.n.j, (attribute.Q.q() && attribute.Q.j[0] != 0)));
      }
    }
    return extensions;
  }
  /// <summary>
  /// Joins every attribute of the name field at D.u.I as "key=value" with ", " between them. It
  /// uses the same rules as GetIssuerName, which reads D.u.wt instead.
  /// </summary>
  protected internal string GetSubjectName(Certificate2 certificate) {
    NameValueList names = certificate.D.u.I.c.fm;
    string result = "";
    for (int index = 0; index < names.S(); index++) {
      vI relativeName = (vI)names.E(index);
      NameValueList parts = relativeName.fm;
      for (int partIndex = 0; partIndex < parts.S(); partIndex++) {
        PZ part = (PZ)parts.E(partIndex);
        string key = part.m.d;
        string value = "";
        // ASN.1 tag 30 is BMPString, which is stored as UTF-16BE. Other string types are read with
        // the default conversion.
        if (part.R.fk == 30) {
          value = BufferConverter.EO(part.R.j, "UTF-16BE");
        }
        else {
          value = BufferConverter.V(part.R.j);
        }
        // Values that contain a comma are wrapped in double quotes, so the ", " separator stays
        // unambiguous. Keys that CertificateHelper.m maps to another name are replaced by it.
        if (value.IndexOf(",") >= 0) {
          value = "\"" + value + "\"";
        }
        if (CertificateHelper.m(key) != null) {
          key = CertificateHelper.m(key);
        }
        result = result + ((result.Length > 0) ? ", " : "") + key + "=" + value;
      }
    }
    return result;
  }
  /// <summary>
  /// Wraps the key bytes as RSA or DSA PUBLIC KEY by the algorithm OID. For any other algorithm the
  /// bytes are returned unwrapped as text.
  /// </summary>
  protected internal static string GetPublicKeyPem(Certificate2 certificate) {
    byte[] keyData = certificate.D.u.Q.d();
    string algorithmOid = certificate.D.u.Q.e.R.d;
    if (algorithmOid.Equals("1.2.840.113549.1.1.1")) {
      keyData = BufferConverter.d(keyData, "RSA PUBLIC KEY");
    }
    else if (algorithmOid.Equals("1.2.840.10040.4.1")) {
      keyData = BufferConverter.d(keyData, "DSA PUBLIC KEY");
    }
    return BufferConverter.V(keyData);
  }
  protected internal string GetKeyAlgorithm(Certificate2 certificate) {
    string algorithmOid = certificate.D.u.Q.e.R.d;
    if (algorithmOid.Equals("1.2.840.113549.1.1.1")) {
      return "RSA_RSA";
    }
    else if (algorithmOid.Equals("1.2.840.10040.4.1")) {
      return "X957_DSA";
    }
    else {
      return "";
    }
  }
  /// <summary>
  /// Reads K from vl parameters or j from oD parameters; any other parameter type reports 0.
  /// </summary>
  protected internal int GetKeySize(Certificate2 certificate) {
    AlgorithmParameters parameters = certificate.D.u.Q.wr;
    if (parameters is vl) {
      return this.RoundToByteBits(((vl)parameters).K.j);
    }
    else if (parameters is oD) {
      return this.RoundToByteBits(((oD)parameters).j);
    }
    else return 0;
  }
  private int RoundToByteBits(byte[] value) {
    int bits = new AsnInteger(value).E();
    // Rounds the value from AsnInteger.E up to a whole number of bytes, expressed in bits: 1023
    // gives 1024, and 2048 stays 2048.
    return (bits + 7) / 8 * 8;
  }
  protected internal string GetSerialNumber(Certificate2 certificate) {
    byte[] serial = certificate.D.u.V.j;
    // Takes the serial as a positive integer, formats it in base 16 and upper-cases it. It then
    // pads with '0' to two characters per serial byte, so two bytes whose hex text is "1A" give
    // "001A".
    string hex = new AsnInteger(1, serial).Mh(16).ToUpper();
    for (int length = hex.Length; length < serial.Length * 2; length++) {
      hex = "0" + hex;
    }
    return hex;
  }
  protected internal string GetSignatureAlgorithm(Certificate2 certificate) {
    string algorithmOid = certificate.D.t.R.d;
    if (algorithmOid.Equals("1.3.14.3.2.29")) {
      return "sha1RSA";
    }
    else if (algorithmOid.Equals("1.2.840.113549.1.1.5")) {
      return "RSA_SHA1RSA";
    }
    else if (algorithmOid.Equals("1.2.840.10040.4.3")) {
      return "DATA_STRUCTURE";
    }
    else if (algorithmOid.Equals("1.2.840.113549.1.1.4")) {
      return "RSA_MD5";
    }
    else {
      // OIDs not listed above go through CertificateHelper.Nh.
      return CertificateHelper.Nh(algorithmOid);
    }
  }
  protected internal static string GetIssuerName(Certificate2 certificate) {
    NameValueList names = certificate.D.u.wt.c.fm;
    string result = "";
    for (int index = 0; index < names.S(); index++) {
      vI relativeName = (vI)names.E(index);
      NameValueList parts = relativeName.fm;
      for (int partIndex = 0; partIndex < parts.S(); partIndex++) {
        PZ part = (PZ)parts.E(partIndex);
        string key = part.m.d;
        string value = "";
        if (part.R.fk == 30) {
          value = BufferConverter.EO(part.R.j, "UTF-16BE");
        }
        else {
          value = BufferConverter.V(part.R.j);
        }
        if (value.IndexOf(",") >= 0) {
          value = "\"" + value + "\"";
        }
        if (CertificateHelper.m(key) != null) {
          key = CertificateHelper.m(key);
        }
        result = result + ((result.Length > 0) ? ", " : "") + key + "=" + value;
      }
    }
    return result;
  }
  protected internal string GetCertificateVersion(Certificate2 certificate) {
    // The stored version number is zero-based: 0 gives V1, 1 gives V2, 2 gives V3, and any other
    // value an empty string.
    switch (((vv)certificate.D.u.U.F).E) {
      case 0:
      return "V1";
      case 1:
      return "V2";
      case 2:
      return "V3";
      default:
      return "";
    }
  }
  /// <summary>
  /// Ignores both arguments and returns the private half of CurrentKey, or null when no key was
  /// loaded.
  /// </summary>
  public virtual IPrivateKey OpenChannel(string name, string password) {
    if (CurrentKey != null) {
      return CurrentKey.R();
    }
    else return null;
  }
  /// <summary>
  /// A loaded key pair always wins over certificate lookup. Otherwise, unlike FindCertificate,
  /// nothing stops the loop early: "*" and exact matches keep the last matching entry, and a
  /// public-key byte match overrides them.
  /// </summary>
  public virtual IAsymmetricKey OpenWriter(string name, byte[] certificateData) {
    if (CurrentKey != null) {
      return CurrentKey.B();
    }
    else {
      CertificateEntry found = null;
      for (int index = 0; index < Entries.S(); index++) {
        CertificateEntry entry = (CertificateEntry)Entries.E(index);
        if (name.Equals("*")) {
          found = entry;
        }
        else if (GetIssuerName(entry.Certificate).Equals(name)) {
          found = entry;
        }
        else if (found == null && GetIssuerName(entry.Certificate).IndexOf(name) > -1) {
          found = entry;
        }
        if (BufferConverter.q(certificateData, GetPublicKeyBlob(entry.Certificate))) {
          found = entry;
        }
      }
      if (found == null) {
        return null;
      }
      return BuildAsymmetricKey(found.Certificate);
    }
  }
  /// <summary>
  /// Rebuilds a public key from the certificate's key parameters. vl gives RSA from K and t, while
  /// oD gives DSA from its j together with p, q and g decoded from the algorithm parameters. Any
  /// failure while building becomes error 280.
  /// </summary>
  protected internal IAsymmetricKey BuildAsymmetricKey(Certificate2 certificate) {
    if (certificate == null) {
      return null;
    }
    IAsymmetricKey key = null;
    AlgorithmParameters parameters = certificate.D.u.Q.wr;
    if (parameters is vl) {
      try {
        AsymmetricKeyFactory factory = AsymmetricKeyFactory.T("RSA");
        AsnInteger modulus = new AsnInteger(1, ((vl)parameters).K.j);
        AsnInteger exponent = new AsnInteger(1, ((vl)parameters).t.j);
        key = factory.g(new RsaPublicKeySpec(modulus, exponent));
      }
      catch(System.Exception) {
        string message = "Could not validate key data.";
        throw new CertificateException(280, message);
      }
    }
    else if (parameters is oD) {
      try {
        DsaParameters dsaParameters = new DsaParameters();
        dsaParameters.w(certificate.D.u.Q.e.j.d());
        AsnInteger y = new AsnInteger(1, ((oD)parameters).j);
        AsnInteger p = new AsnInteger(1, dsaParameters.f.j);
        AsnInteger q = new AsnInteger(1, dsaParameters.S.j);
        AsnInteger g = new AsnInteger(1, dsaParameters.d.j);
        IPrivateKeySpec spec = new DsaPublicKeySpec(y, p, q, g);
        AsymmetricKeyFactory factory = AsymmetricKeyFactory.T("DSA");
        key = factory.g(spec);
      }
      catch(System.Exception) {
        string message = "Could not validate key data.";
        throw new CertificateException(280, message);
      }
    }
    else {
      throw new CertificateException(280, "Unrecognized public key format.");
    }
    return key;
  }
  /// <summary>
  /// Chooses an entry the same way OpenWriter does, but a matched certificate now beats CurrentKey.
  /// The public key is returned wrapped in PEM by algorithm, or as plain converted bytes when the
  /// algorithm is unknown.
  /// </summary>
  public virtual string EncodeBody(string name, byte[] certificateData) {
    CertificateEntry found = null;
    for (int index = 0; index < Entries.S(); index++) {
      CertificateEntry entry = (CertificateEntry)Entries.E(index);
      if (name.Equals("*")) {
        found = entry;
      }
      else if (GetIssuerName(entry.Certificate).Equals(name)) {
        found = entry;
      }
      else if (found == null && GetIssuerName(entry.Certificate).IndexOf(name) > -1) {
        found = entry;
      }
      if (BufferConverter.q(certificateData, GetPublicKeyBlob(entry.Certificate))) {
        found = entry;
      }
    }
    byte[] keyData = CertificateComponentBase.fx;
    IAsymmetricKey publicKey = null;
    string algorithm = "";
    if (found != null && found.Certificate != null) {
      publicKey = BuildAsymmetricKey(found.Certificate);
      algorithm = GetKeyAlgorithm(found.Certificate);
    }
    else if (CurrentKey != null) {
      publicKey = CurrentKey.B();
      if (CurrentKey.G() == 1) {
        algorithm = "RSA_RSA";
      }
      else if (CurrentKey.G() == 2) {
        algorithm = "X957_DSA";
      }
    }
    if (publicKey != null) {
      keyData = publicKey.v();
    }
    if (algorithm.Equals("RSA_RSA")) {
      keyData = BufferConverter.d(keyData, "RSA PUBLIC KEY");
    }
    else if (algorithm.Equals("X957_DSA")) {
      keyData = BufferConverter.d(keyData, "DSA PUBLIC KEY");
    }
    return BufferConverter.V(keyData);
  }
  /// <summary>
  /// Wraps the private key of CurrentKey in PEM according to GetActiveCount. Any exception,
  /// including one from a key pair without a private part, gives null.
  /// </summary>
  public virtual string ResolveAddress(string name, string password) {
    try {
      if (CurrentKey == null) {
        return null;
      }
      IPrivateKey privateKey = CurrentKey.R();
      byte[] keyData = CertificateComponentBase.fx;
      if (privateKey != null) {
        keyData = privateKey.v();
      }
      switch (GetActiveCount()) {
        case 1 :
        keyData = BufferConverter.d(keyData, "RSA PRIVATE KEY");
        break;
        case 2:
        keyData = BufferConverter.d(keyData, "DSA PRIVATE KEY");
        break;
      }
      return BufferConverter.V(keyData);
    }
    catch(System.Exception) {
      return null;
    }
  }
  public virtual bool HasEntry(string name) {
    try {
      if (CurrentKey == null) {
        return false;
      }
      return CurrentKey.R() != null;
    }
    catch(System.Exception) {
      return false;
    }
  }
  public virtual string LookupValue(string name) {
    return "";
  }
  /// <summary>
  /// Returns 0 for an empty store and -1 when only certificates are loaded. Otherwise it returns
  /// the key pair's type value, which the code maps elsewhere to 1 for RSA and 2 for DSA.
  /// </summary>
  public virtual int GetActiveCount() {
    if (CurrentKey == null) {
      if (Entries.S() > 0) {
        return -1;
      }
      else {
        return 0;
      }
    }
    else return CurrentKey.G();
  }
  /// <summary>
  /// Starts from the last entry whose LocalKeyId equals name, or from the first entry if none does.
  /// It then adds each certificate in the chain as a PEM CERTIFICATE handle.
  /// </summary>
  public virtual CertificateHandle[] GetProxies(string name) {
    NameValueList chain = new NameValueList();
    Certificate2 certificate = null;
    for (int index = 0; index < Entries.S(); index++) {
      CertificateEntry entry = (CertificateEntry)Entries.E(index);
      if (entry.LocalKeyId.Equals(name)) {
        certificate = entry.Certificate;
      }
    }
    if (certificate == null && Entries.S() > 0) {
      certificate = ((CertificateEntry)Entries.E(0)).Certificate;
    }
    if (certificate != null) {
      chain.Add(new CertificateHandle(BufferConverter.d(GetPublicKeyBlob(certificate), "CERTIFICATE")));
      AppendChain(certificate, chain);
    }
    return (CertificateHandle[])chain.ToArray(typeof(CertificateHandle));
  }
  /// <summary>
  /// Stops when the two name strings of a certificate are equal. Otherwise it follows the first
  /// entry whose GetIssuerName equals this certificate's GetSubjectName and passes the
  /// CertificateHelper.V check. A CryptographicException from that check just moves on to the next
  /// candidate.
  /// </summary>
  private void AppendChain(Certificate2 certificate, NameValueList chain) {
    string ownName = GetIssuerName(certificate);
    string otherName = GetSubjectName(certificate);
    if (ownName.Equals(otherName)) {
    }
    else {
      for (int index = 0; index < Entries.S(); index++) {
        CertificateEntry entry = (CertificateEntry)Entries.E(index);
        string entryName = GetIssuerName(entry.Certificate);
        if (otherName.Equals(entryName)) {
          CertificateHandle handle = new CertificateHandle(BufferConverter.d(GetPublicKeyBlob(entry.Certificate), "CERTIFICATE"));
          try {
            if (CertificateHelper.V(certificate.D, handle)) {
              chain.Add(handle);
              AppendChain(entry.Certificate, chain);
              break;
            }
          }
          catch(System.Security.Cryptography.CryptographicException ) {
          }
        }
      }
    }
  }
  /// <summary>
  /// Passes every entry to the manager as a PEM certificate with its two name strings and serial,
  /// always with false as the last argument.
  /// </summary>
  public virtual void AddConnection(CertificateManager manager) {
    for (int index = 0; index < Entries.S(); index++) {
      Certificate2 certificate = ((CertificateEntry)Entries.E(index)).Certificate;
      manager.AppendCertificateLine(BufferConverter.d(GetPublicKeyBlob(certificate), "CERTIFICATE"), GetIssuerName(certificate), GetSubjectName(certificate), GetSerialNumber(certificate), false);
    }
  }
  public virtual void ConnectWithProxy(string host, int port, int timeout, CertificateHandle certificate, CertificateInfo info, NameValueList headers, string user, int flags, string password) {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual void SetHeader(string name, string value) {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual void SendRequestLine(string method, string url, string version, int flags) {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual void SendBlock(byte[] data, string name, string value, int flags) {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual void ConnectDirect(string host, int port, int timeout, CertificateHandle certificate, CertificateInfo info, NameValueList headers, string user, int flags, string password) {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual string ComputeDigest(byte[] data, long offset, int length) {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual nint GetHandleCount() {
    throw new CertificateException(702, "Functionality not available");
  }
  public virtual void SetHandleLimit(nint limit) {
    throw new CertificateException(702, "Functionality not available");
  }
}
}
