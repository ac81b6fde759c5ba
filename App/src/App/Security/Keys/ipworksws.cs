/*
 * Builds RSA and DSA key objects from key specs and serializes them to DER through Asn1Writer. It
 * also has a Windows logon impersonation helper, three small WinForms dialogs, and shared text and
 * byte constants. It adds collection and enumerator adapters, a wildcard matcher, and an
 * incremental ASN.1 header and content decoder. Each key factory checks the spec type, then copies
 * its integers into a private key class whose GetPayload writes the encoding. AsnDecoder keeps its
 * parse state in fields, so one instance can be fed the same buffer repeatedly until isComplete is
 * set.
 */
using System;
using System.Collections;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using nsoftware.Sys.Internal.Public;

namespace App.Security.Keys
{
/// <summary>
/// Turns RSA key specs into key objects; the type of the spec passed in decides which nested key
/// class is built.
/// </summary>
internal sealed class RsaKeyFactory : AsymmetricKeyFactory
{
internal RsaKeyFactory() : base(null) { }
internal RsaKeyFactory(string s) : base(s) { }
/// <summary>
/// Only an RsaPublicKeySpec is accepted; anything else throws before any value is read.
/// </summary>
public override IAsymmetricKey CreatePublicKey(IPrivateKeySpec keySpec)
{
    if (!((object)keySpec is RsaPublicKeySpec))
        throw new Exception("KeySpec must be an RSA public key spec.");
    return new RsaPublicKey((RsaPublicKeySpec)(object)keySpec);
}
/// <summary>
/// A spec must first pass the RsaKeySpec test, so RsaPrivateKeyParameters reaches the next check
/// only if it is also an RsaKeySpec.
/// </summary>
public override IPrivateKey CreatePrivateKey(IPrivateKeySpec keySpec)
{
    if (!((object)keySpec is RsaKeySpec))
        throw new Exception("KeySpec must be an RSA public key spec.");
    // Full CRT parameters get the complete private key; any other RsaKeySpec keeps only its
    // modulus and private exponent.
    if ((object)keySpec is RsaPrivateKeyParameters)
        return new RsaPrivateKey((RsaPrivateKeyParameters)(object)keySpec);
    return new RsaPartialKey((RsaKeySpec)(object)keySpec);
}
/// <summary>
/// Holds the modulus and public exponent as read from the spec when the key is built.
/// </summary>
private sealed class RsaPublicKey : IRsaPublicKey, IAsymmetricKey, IPayloadProvider, IRsaKey
{
AsnInteger m_modulus = null;
AsnInteger m_publicExponent = null;
internal RsaPublicKey(RsaPublicKeySpec keySpec) 
{
    m_modulus = keySpec.GetModulus();
    m_publicExponent = keySpec.GetPublicExponent();
}
public AsnInteger GetPublicExponent()
{
    return m_publicExponent;
}
public AsnInteger GetModulus()
{
    return m_modulus;
}
/// <summary>
/// Writes three nested DER pieces: the algorithm OID followed by NULL, then a SEQUENCE of two
/// INTEGERs (tag 2), then an outer SEQUENCE of both.
/// </summary>
public byte[] GetPayload() 
{
    Asn1Writer enco = new Asn1Writer();
    enco.WriteOid("1.2.840.113549.1.1.1");
    enco.WriteNull();
    byte[] encodedAlgoId = enco.ToArray();

    enco = new Asn1Writer();
    enco.WriteElement(m_modulus.GetBytes(), 2);
    enco.WriteElement(m_publicExponent.GetBytes(), 2);
    enco.WrapSequence();
    byte[] encodedKey = enco.ToArray();
    // A BIT STRING's content starts with a count of unused bits, so one leading zero byte is
    // placed before the encoded key.
    byte[] encodedFinalKey = new byte[encodedKey.Length + 1];
    Array.Copy(encodedKey, 0, encodedFinalKey, 1, encodedKey.Length);
    encodedFinalKey[0] = 0;

    // The algorithm bytes are wrapped in a SEQUENCE (0x30) and the key in a BIT STRING (0x03),
    // then the two are wrapped together.
    enco = new Asn1Writer();
    enco.WriteElement(encodedAlgoId, 0x30);
    enco.WriteElement(encodedFinalKey, 0x03);
    enco.WrapSequence();
    return enco.ToArray();    
}
public override int GetHashCode() 
{
    return base.GetHashCode();
}
public override bool Equals(Object obj) 
{
    // Equality goes by key values, not by class. Any IRsaPublicKey with the same modulus and
    // exponent compares equal.
    if(!(obj is IRsaPublicKey)) 
        return false;
    
    IRsaPublicKey keySpec = (IRsaPublicKey)obj;
    return keySpec.GetModulus().Equals(m_modulus) && keySpec.GetPublicExponent().Equals(m_publicExponent);
}
}
/// <summary>
/// Carries only the modulus and private exponent, with no public exponent or primes.
/// </summary>
private sealed class RsaPartialKey : IRsaPrivateKey, IPrivateKey, IPayloadProvider, IRsaKey
{
AsnInteger m_modulus = null;
AsnInteger m_privateExponent = null;
internal RsaPartialKey(RsaKeySpec keySpec) 
{
    m_modulus = keySpec.GetModulus();
    m_privateExponent = keySpec.GetPrivateExponent();
}
public AsnInteger GetPrivateExponent() 
{
    return m_privateExponent;
}
public AsnInteger GetModulus() 
{
    return m_modulus;
}
public byte[] GetPayload()
{
    return null;
}
public override int GetHashCode() 
{
    return base.GetHashCode();
}
public override bool Equals(Object obj) 
{
    if(!(obj is IRsaPrivateKey)) 
        return false;
    
    IRsaPrivateKey keySpec = (IRsaPrivateKey)obj;
    return keySpec.GetModulus().Equals(m_modulus) && keySpec.GetPrivateExponent().Equals(m_privateExponent);
}	
}
/// <summary>
/// Holds all eight RSA CRT values copied from RsaPrivateKeyParameters.
/// </summary>
private sealed class RsaPrivateKey : IRsaPrivateCrtKey, IRsaPrivateKey, IPrivateKey, IPayloadProvider, IRsaKey
{
AsnInteger mod = null;
AsnInteger priv = null;
AsnInteger pub = null;
AsnInteger primeP = null;
AsnInteger primeQ = null;
AsnInteger primeExponentP = null;
AsnInteger primeExponentQ = null;
AsnInteger crtCoefficient = null;
internal RsaPrivateKey(RsaPrivateKeyParameters rsaPrivateCrtKeySpec) 
{
    mod = rsaPrivateCrtKeySpec.GetModulus();
    priv = rsaPrivateCrtKeySpec.GetPrivateExponent();
    pub = rsaPrivateCrtKeySpec.GetPublicExponent();
    primeP = rsaPrivateCrtKeySpec.GetPrimeP();
    primeQ = rsaPrivateCrtKeySpec.GetPrimeQ();
    primeExponentP = rsaPrivateCrtKeySpec.GetPrimeExponentP();
    primeExponentQ = rsaPrivateCrtKeySpec.GetPrimeExponentQ();
    crtCoefficient = rsaPrivateCrtKeySpec.GetCrtCoefficient();
}
public AsnInteger GetPublicExponent() 
{
    return pub;
}
public AsnInteger GetPrimeP() 
{
    return primeP;
}
public AsnInteger GetPrimeQ() 
{
    return primeQ;
}
public AsnInteger GetPrimeExponentP() 
{
    return primeExponentP;
}
public AsnInteger GetPrimeExponentQ() 
{
    return primeExponentQ;
}
public AsnInteger GetCrtCoefficient() 
{
    return crtCoefficient;
}
public AsnInteger GetPrivateExponent() 
{
    return priv;
}
public AsnInteger GetModulus() 
{
    return mod;
}
/// <summary>
/// The inner SEQUENCE order is fixed: version, modulus, public exponent, private exponent, p, q,
/// the two prime exponents, then the coefficient. Reordering the writes changes the encoding.
/// </summary>
public byte[] GetPayload()
{
    Asn1Writer enco = new Asn1Writer();
    enco.WriteOid("1.2.840.113549.1.1.1");
    enco.WriteNull();
    byte[] encodedAlgoId = enco.ToArray();

    enco = new Asn1Writer();
    // The leading INTEGER 0 is the version field of the inner key structure.
    enco.WriteInteger(0);
    enco.WriteElement(mod.GetBytes(), 2);
    enco.WriteElement(pub.GetBytes(), 2);
    enco.WriteElement(priv.GetBytes(), 2);
    enco.WriteElement(primeP.GetBytes(), 2);
    enco.WriteElement(primeQ.GetBytes(), 2);
    enco.WriteElement(primeExponentP.GetBytes(), 2);
    enco.WriteElement(primeExponentQ.GetBytes(), 2);
    enco.WriteElement(crtCoefficient.GetBytes(), 2);
    enco.WrapSequence();
    byte[] encodedKey = enco.ToArray();

    // The outer structure holds a version 0, the algorithm SEQUENCE, and the inner key bytes as an
    // OCTET STRING (0x04).
    enco = new Asn1Writer();
    enco.WriteInteger(0);
    enco.WriteElement(encodedAlgoId, 0x30);
    enco.WriteElement(encodedKey, 0x04);
    enco.WrapSequence();
    return enco.ToArray();
}
public override int GetHashCode() 
{
    return base.GetHashCode();
}
/// <summary>
/// Equal only when all eight values match those of another IRsaPrivateCrtKey.
/// </summary>
public override bool Equals(Object obj) 
{
    if(!(obj is IRsaPrivateCrtKey)) {
        return false;
    }	
		
    IRsaPrivateCrtKey other = (IRsaPrivateCrtKey)obj;
    return other.GetModulus().Equals(mod) && other.GetPublicExponent().Equals(pub) && other.GetPrivateExponent().Equals(priv) && other.GetPrimeP().Equals(primeP) && other.GetPrimeQ().Equals(primeQ) && other.GetPrimeExponentP().Equals(primeExponentP) && other.GetPrimeExponentQ().Equals(primeExponentQ) && other.GetCrtCoefficient().Equals(crtCoefficient);
}
}
}
/// <summary>
/// Carries the DSA public value y together with the domain values p, q and g, in the order they
/// were passed to the constructor.
/// </summary>
internal sealed class DsaPublicKeySpec : IPrivateKeySpec
{
AsnInteger y = null;
AsnInteger p = null;
AsnInteger q = null;
AsnInteger g = null;
public DsaPublicKeySpec(AsnInteger y, AsnInteger p, AsnInteger q, AsnInteger g)
{
 this.y = y;
 this.p = p;
 this.q = q;
 this.g = g;
}
//Returns the Y value.       
public AsnInteger GetPublicValue()
{
 return this.y;
}
public AsnInteger GetPrime()
{
 return this.p;
}
public AsnInteger GetSubPrime()
{
 return this.q;
}
public AsnInteger GetGenerator()
{
 return this.g;
}
}
/// <summary>
/// Same layout as DsaPublicKeySpec, but holds the private value x in place of y.
/// </summary>
internal sealed class DsaPrivateKeyParameters : IPrivateKeySpec
{
AsnInteger x = null;
AsnInteger p = null;
AsnInteger q = null;
AsnInteger g = null;
public DsaPrivateKeyParameters(AsnInteger x, AsnInteger p, AsnInteger q, AsnInteger g)
{
 this.x = x;
 this.p = p;
 this.q = q;
 this.g = g;
}
public AsnInteger GetPrivateValue()
{
 return this.x;
}
public AsnInteger GetPrime()
{
 return this.p;
}
public AsnInteger GetSubPrime()
{
 return this.q;
}
public AsnInteger GetGenerator()
{
 return this.g;
}
}
/// <summary>
/// Builds DSA key objects and rejects any spec of the wrong type with an exception.
/// </summary>
internal sealed class DsaKeyFactory : AsymmetricKeyFactory
{
internal DsaKeyFactory() : base(null) { }
internal DsaKeyFactory(string s) : base(s) { }
public override IAsymmetricKey CreatePublicKey(IPrivateKeySpec keySpec)
{
 if (!((object)keySpec is DsaPublicKeySpec))
 throw new Exception("KeySpec must be a DSA public key spec.");
 return new DsaPublicKey((DsaPublicKeySpec)(object)keySpec);
}
public override IPrivateKey CreatePrivateKey(IPrivateKeySpec keySpec)
{
 if (!((object)keySpec is DsaPrivateKeyParameters))
  throw new Exception("KeySpec must be a DSA public key spec.");
 return new DsaPrivateKey((DsaPrivateKeyParameters)(object)keySpec);
}
/// <summary>
/// Groups p, q and g so the public and private DSA keys can share one shape for their domain
/// values.
/// </summary>
private sealed class DsaParameters : IDsaParams
{
AsnInteger p = null;
AsnInteger q = null;
AsnInteger g = null;
internal DsaParameters(AsnInteger p, AsnInteger q, AsnInteger g)
{
 this.p = p;
 this.q = q;
 this.g = g;
}
public AsnInteger GetP()
{
 return p;
}
public AsnInteger GetQ()
{
 return q;
}
public AsnInteger GetG()
{
 return g;
}
}
/// <summary>
/// Keeps y and builds a fresh DsaParameters from the spec's p, q and g.
/// </summary>
private sealed class DsaPublicKey : IDsaPublicKey, IDsaKey, IAsymmetricKey, IPayloadProvider
{
AsnInteger y = null;
IDsaParams dsaParameterSpec = null;
internal DsaPublicKey(DsaPublicKeySpec keySpec) 
{
 y = keySpec.GetPublicValue();
 dsaParameterSpec = new DsaParameters(keySpec.GetPrime(), keySpec.GetSubPrime(), keySpec.GetGenerator());
}
public AsnInteger GetY() 
{
 return y;
} 
public IDsaParams GetParams() 
{
 return dsaParameterSpec;
}
/// <summary>
/// The algorithm identifier is the OID followed by a SEQUENCE of the INTEGERs p, q and g. The key
/// is y as an INTEGER inside a BIT STRING.
/// </summary>
public byte[] GetPayload() 
{
 Asn1Writer enco = new Asn1Writer();
 enco.WriteElement(dsaParameterSpec.GetP().GetBytes(), 2);
 enco.WriteElement(dsaParameterSpec.GetQ().GetBytes(), 2);
 enco.WriteElement(dsaParameterSpec.GetG().GetBytes(), 2);
 byte[] pqg = enco.ToArray();
 
 enco = new Asn1Writer();
 enco.WriteOid("1.2.840.10040.4.1");
 // The p, q, g bytes already hold three INTEGER elements; tag 0x30 wraps them as one SEQUENCE.
 enco.WriteElement(pqg, 0x30);
 byte[] encodedAlgoId = enco.ToArray();

 enco = new Asn1Writer();
 enco.WriteElement(y.GetBytes(), 2);
 byte[] encodedKey = enco.ToArray();
 byte[] encodedFinalKey = new byte[encodedKey.Length + 1];
 Array.Copy(encodedKey, 0, encodedFinalKey, 1, encodedKey.Length);
 encodedKey[0] = 0;
 
 enco = new Asn1Writer();
 // The outer SEQUENCE holds the algorithm identifier and then encodedFinalKey as the BIT STRING
 // content.
 enco.WriteElement(encodedAlgoId, 0x30);
 enco.WriteElement(encodedFinalKey, 0x03);
 enco.WrapSequence();
 return enco.ToArray();
}
public override int GetHashCode() 
{
 return base.GetHashCode();
}
public override bool Equals(Object obj) 
{
 // Compares p, q, g and y of any IDsaPublicKey, whatever its class.
 if (!(obj is IDsaPublicKey))
  return false;
    
 IDsaPublicKey keySpec = (IDsaPublicKey)obj;
 IDsaParams dsaSpec = keySpec.GetParams();
 return dsaSpec.GetP().Equals(dsaParameterSpec.GetP()) && dsaSpec.GetQ().Equals(dsaParameterSpec.GetQ()) && dsaSpec.GetG().Equals(dsaParameterSpec.GetG()) && keySpec.GetY().Equals(y);
}
}
/// <summary>
/// Keeps x and builds its own DsaParameters from the spec's domain values.
/// </summary>
private sealed class DsaPrivateKey : IDsaPrivateKey, IDsaKey, IPrivateKey, IPayloadProvider
{
AsnInteger x = null;
IDsaParams dsaParameterSpec = null;
internal DsaPrivateKey(DsaPrivateKeyParameters keySpec) 
{
 x = keySpec.GetPrivateValue();
 dsaParameterSpec = new DsaParameters(keySpec.GetPrime(), keySpec.GetSubPrime(), keySpec.GetGenerator());
}
public AsnInteger GetX() 
{
 return x;
}
public IDsaParams GetParams() 
{
 return dsaParameterSpec;
}
/// <summary>
/// Builds the algorithm identifier the same way as the public key, then encodes x as a single
/// INTEGER.
/// </summary>
public byte[] GetPayload() 
{
 Asn1Writer enco = new Asn1Writer();
 enco.WriteElement(dsaParameterSpec.GetP().GetBytes(), 2);
 enco.WriteElement(dsaParameterSpec.GetQ().GetBytes(), 2);
 enco.WriteElement(dsaParameterSpec.GetG().GetBytes(), 2);
 byte[] pqg = enco.ToArray();

 enco = new Asn1Writer();
 enco.WriteOid("1.2.840.10040.4.1");
 enco.WriteElement(pqg, 0x30);
 byte[] encodedAlgoId = enco.ToArray();

 enco = new Asn1Writer();
 enco.WriteElement(x.GetBytes(), 2);
 byte[] encodedKey = enco.ToArray();

 // The outer SEQUENCE holds version 0, the algorithm SEQUENCE, and the encoded x inside an OCTET
 // STRING.
 enco = new Asn1Writer();
 enco.WriteInteger(0);
 enco.WriteElement(encodedAlgoId, 0x30);
 enco.WriteElement(encodedKey, 0x04);
 enco.WrapSequence();
 return enco.ToArray();
}
public override int GetHashCode() 
{
 return base.GetHashCode();
}
public override bool Equals(Object obj) 
{
 if (!(obj is IDsaPrivateKey))
  return false;
    
 IDsaPrivateKey keySpec = (IDsaPrivateKey)obj;
 IDsaParams dsaSpec = keySpec.GetParams();
 return dsaSpec.GetP().Equals(dsaParameterSpec.GetP()) && dsaSpec.GetQ().Equals(dsaParameterSpec.GetQ()) && dsaSpec.GetG().Equals(dsaParameterSpec.GetG()) && keySpec.GetX().Equals(x);
}
}
}
/// <summary>
/// Owns one logon handle and one impersonation context at a time; Revert releases both.
/// </summary>
internal sealed class UserImpersonator 
{
 IntPtr m_hLogon = IntPtr.Zero;
 WindowsImpersonationContext impersonationContext;
 [DllImport("advapi32.dll", EntryPoint = "LogonUser", SetLastError = true)]
 public static extern bool LogonUser(string username, string domain, string password, int logonType, int logonProvider, out IntPtr hLogon);
 [DllImport("kernel32.dll", EntryPoint = "CloseHandle", CharSet = CharSet.Auto)]
 internal static extern bool CloseHandle(IntPtr hObject);
 public UserImpersonator() 
 {
 }
 /// <summary>
 /// The finalizer calls Revert so that a handle left open is closed when the object is collected.
 /// </summary>
 ~UserImpersonator() 
 {
  Revert();
 }
 /// <summary>
 /// Any earlier impersonation is undone first, so a second call replaces the first rather than
 /// nesting inside it.
 /// </summary>
 internal void ImpersonateUser(string user, string password) 
 {
  Revert();
  string domain = "";
  // A name such as "CORP\\alice" is split into domain "CORP" and user "alice"; without a backslash
  // the domain stays empty.
  int x = user.IndexOf("\\");
     if(x > -1) {
      domain = user.Substring(0, x);
      user = user.Substring(x + 1);
     }
  LogonUser(user, domain, password, 3, 0, out m_hLogon);
  // The handle is checked rather than the bool result; a zero handle throws CSystemException.
  if(m_hLogon == IntPtr.Zero) 
   throw new CSystemException();	
  // The returned context is kept so that Revert can call Undo on it later.
  impersonationContext = WindowsIdentity.Impersonate(m_hLogon);
 }
 /// <summary>
 /// Undo runs before CloseHandle, and both fields are reset so a repeated call does nothing.
 /// </summary>
 internal void Revert() 
 {
  if(impersonationContext != null) 
   impersonationContext.Undo();
  impersonationContext = null;
  if(m_hLogon != IntPtr.Zero) 
   CloseHandle(m_hLogon);
  m_hLogon = IntPtr.Zero;
 }
}
/// <summary>
/// A modal password prompt whose OK and Cancel buttons set the DialogResult. Enter triggers OK and
/// Escape triggers Cancel.
/// </summary>
internal class PasswordForm : Form 
{
  private System.ComponentModel.IContainer components = null;
  private TextBox passwordEntry;
  private Button okButton;
  private Button cancelButton;
  private CheckBox showPasswordCheckBox;
  private Label enterPasswordLabel;
  public PasswordForm() 
  {
   InitializeComponent();
  }
  public string GetPassword() 
  {
    return passwordEntry.Text;
  }
  /// <summary>
  /// A PasswordChar of '\0' shows the typed text; '*' masks it again.
  /// </summary>
  private void showPasswordCheckBox_CheckedChanged(object sender, EventArgs e)
  {
    if(showPasswordCheckBox.Checked)
      passwordEntry.PasswordChar = '\0';
    else 
      passwordEntry.PasswordChar = '*';
  }
  protected override void Dispose(bool disposing)
  {
      if (disposing && (components != null))
      {
          components.Dispose();
      }
      base.Dispose(disposing);
  }
  private void InitializeComponent() 
  {
    this.okButton = new System.Windows.Forms.Button();
    this.cancelButton = new System.Windows.Forms.Button();
    this.passwordEntry = new System.Windows.Forms.TextBox();
    this.enterPasswordLabel = new System.Windows.Forms.Label();
    this.showPasswordCheckBox = new System.Windows.Forms.CheckBox();
    this.SuspendLayout();
    // 
    // okButton
    // 
    this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.okButton.Location = new System.Drawing.Point(260, 38);
    this.okButton.Name = "okButton";
    this.okButton.Size = new System.Drawing.Size(75, 23);
    this.okButton.TabIndex = 3;
    this.okButton.Text = "&OK";
    this.okButton.UseVisualStyleBackColor = true;
     // 
    // cancelButton
    // 
    this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.cancelButton.Location = new System.Drawing.Point(341, 38);
    this.cancelButton.Name = "cancelButton";
    this.cancelButton.Size = new System.Drawing.Size(75, 23);
    this.cancelButton.TabIndex = 4;
    this.cancelButton.Text = "&Cancel";
    this.cancelButton.UseVisualStyleBackColor = true;
    // 
    // passwordEntry
    // 
    this.passwordEntry.Location = new System.Drawing.Point(74, 12);
    this.passwordEntry.Name = "passwordEntry";
    this.passwordEntry.Size = new System.Drawing.Size(342, 20);
    this.passwordEntry.TabIndex = 1;
    this.passwordEntry.PasswordChar = '*';
    // 
    // showPasswordCheckBox
    // 
    this.showPasswordCheckBox.AutoSize = true;
    this.showPasswordCheckBox.Location = new System.Drawing.Point(15, 38);
    this.showPasswordCheckBox.Name = "showPasswordCheckBox";
    this.showPasswordCheckBox.Size = new System.Drawing.Size(102, 17);
    this.showPasswordCheckBox.TabIndex = 2;
    this.showPasswordCheckBox.Text = "&Show Password";
    this.showPasswordCheckBox.UseVisualStyleBackColor = true;
    this.showPasswordCheckBox.CheckedChanged += new System.EventHandler(this.showPasswordCheckBox_CheckedChanged);
    // 
    // enterPasswordLabel
    // 
    this.enterPasswordLabel.AutoSize = true;
    this.enterPasswordLabel.Location = new System.Drawing.Point(12, 15);
    this.enterPasswordLabel.Name = "enterPasswordLabel";
    this.enterPasswordLabel.Size = new System.Drawing.Size(56, 13);
    this.enterPasswordLabel.TabIndex = 0;
    this.enterPasswordLabel.Text = "&Password:";
    // 
    // PasswordForm
    // 
    this.AcceptButton = this.okButton;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.cancelButton;
    this.ClientSize = new System.Drawing.Size(428, 73);
    this.Controls.Add(this.showPasswordCheckBox);
    this.Controls.Add(this.enterPasswordLabel);
    this.Controls.Add(this.passwordEntry);
    this.Controls.Add(this.cancelButton);
    this.Controls.Add(this.okButton);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.Name = "PasswordForm";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Enter Password";
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
/// <summary>
/// Multiline text editor dialog whose text box grows with the window; the buttons stay fixed to the
/// bottom right.
/// </summary>
internal class DataEntryForm : System.Windows.Forms.Form
{
  public DataEntryForm(string text)
  {
    this.InitializeComponent();
    // SetText must run after InitializeComponent, because m_textBox is only created there.
    this.SetText(text);
  }
  
  public string GetText()
  {
    return this.m_textBox.Text;
  }
  public void SetText(string value)
  {
    this.m_textBox.Text = value;
  }
  private void InitializeComponent()
  {
    this.m_textBox = new System.Windows.Forms.TextBox();
    this.m_OkButton = new System.Windows.Forms.Button();
    this.m_CancelButton = new System.Windows.Forms.Button();
    this.SuspendLayout();
    // 
    // m_textBox
    // 
    this.m_textBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
    this.m_textBox.Location = new System.Drawing.Point(12, 12);
    this.m_textBox.Multiline = true;
    this.m_textBox.Name = "m_textBox";
    this.m_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
    this.m_textBox.Size = new System.Drawing.Size(518, 286);
    this.m_textBox.TabIndex = 0;
    
    this.m_OkButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
    this.m_OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.m_OkButton.Location = new System.Drawing.Point(374, 304);
    this.m_OkButton.Name = "m_OkButton";
    this.m_OkButton.Size = new System.Drawing.Size(75, 23);
    this.m_OkButton.TabIndex = 1;
    this.m_OkButton.Text = "Ok";
    // 
    // m_CancelButton
    // 
    this.m_CancelButton.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
    this.m_CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.m_CancelButton.Location = new System.Drawing.Point(455, 304);
    this.m_CancelButton.Name = "m_CancelButton";
    this.m_CancelButton.Size = new System.Drawing.Size(75, 23);
    this.m_CancelButton.TabIndex = 2;
    this.m_CancelButton.Text = "Cancel";
    // 
    // DataEntryForm
    // 
    this.ClientSize = new System.Drawing.Size(542, 339);
    this.Controls.Add(this.m_CancelButton);
    this.Controls.Add(this.m_OkButton);
    this.Controls.Add(this.m_textBox);
    this.Name = "DataEntryForm";
    this.Text = "Enter Data";
    this.ResumeLayout(false);
    this.PerformLayout();

  }
  private TextBox m_textBox;
  private Button m_OkButton;
  private Button m_CancelButton;
}
/// <summary>
/// Username and password dialog; its strings can be replaced from a ResourceManager after it is
/// built.
/// </summary>
internal sealed class LogonForm : Form 
{
 public string GetUsername()
 {
  return this.userEntry.Text;
 }

 public string GetPassword()
 {
  return this.passwordEntry.Text;
 }
	/// <summary>
	/// With a null manager nothing changes and the built-in English texts remain.
	/// </summary>
	public void ApplyLocalization(ResourceManager rm) 
	{
	 if(rm != null) 
	 {
	  this.Text = rm.GetString("Logon_Title");
	  usernameLabel.Text = rm.GetString("Username");
	  passwordLabel.Text = rm.GetString("Password");
	  okButton.Text = rm.GetString("OK");
	  cancelButton.Text = rm.GetString("Cancel");
	 }
	}
 public LogonForm() 
 {
  InitializeComponent();
 }
 private void InitializeComponent() 
 {
	 usernameLabel = new System.Windows.Forms.Label();
	 passwordLabel = new System.Windows.Forms.Label();
	 userEntry = new System.Windows.Forms.TextBox();
	 passwordEntry = new System.Windows.Forms.TextBox();
	 okButton = new System.Windows.Forms.Button();
	 cancelButton = new System.Windows.Forms.Button();
	 this.SuspendLayout();
	 // 
	 // usernameLabel
	 // 
	 this.usernameLabel.AutoSize = true;
	 this.usernameLabel.Location = new System.Drawing.Point(12, 15);
	 this.usernameLabel.Name = "usernameLabel";
	 this.usernameLabel.Size = new System.Drawing.Size(58, 13);
	 this.usernameLabel.TabIndex = 0;
	 this.usernameLabel.Text = "Username:";
	 //  
	 // passwordLabel
	 //  
	 this.passwordLabel.AutoSize = true;
	 this.passwordLabel.Location = new System.Drawing.Point(12, 41);
	 this.passwordLabel.Name = "passwordLabel";
	 this.passwordLabel.Size = new System.Drawing.Size(56, 13);
	 this.passwordLabel.TabIndex = 1;
	 this.passwordLabel.Text = "Password:";
	 // 
	 // userEntry
	 // 
	 this.userEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right)));
	 this.userEntry.Location = new System.Drawing.Point(76, 12);
	 this.userEntry.Name = "userEntry";
	 this.userEntry.Size = new System.Drawing.Size(226, 20);
	 this.userEntry.TabIndex = 0;
	 // 
	 // passwordEntry
	 // 
	 this.passwordEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right)));
	 this.passwordEntry.Location = new System.Drawing.Point(76, 38);
	 this.passwordEntry.Name = "passwordEntry";
	 this.passwordEntry.Size = new System.Drawing.Size(226, 20);
	 this.passwordEntry.TabIndex = 1;
	 this.passwordEntry.PasswordChar = '*';
	 // 
	 // okButton
	 // 
	 this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	 this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
	 this.okButton.Location = new System.Drawing.Point(146, 64);
	 this.okButton.Name = "okButton";
	 this.okButton.Size = new System.Drawing.Size(75, 23);
	 this.okButton.TabIndex = 3;
	 this.okButton.Text = "OK";
	 // 
	 // cancelButton
	 // 
	 this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	 this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	 this.cancelButton.Location = new System.Drawing.Point(227, 64);
	 this.cancelButton.Name = "cancelButton";
	 this.cancelButton.Size = new System.Drawing.Size(75, 23);
	 this.cancelButton.TabIndex = 4;
	 this.cancelButton.Text = "Cancel";
	 // 
	 // LogonForm
	 // 
	 this.AcceptButton = this.okButton;
	 this.CancelButton = this.cancelButton;
	 this.ClientSize = new System.Drawing.Size(314, 99);
	 this.Controls.Add(this.cancelButton);
	 this.Controls.Add(this.okButton);
	 this.Controls.Add(this.passwordEntry);
	 this.Controls.Add(this.userEntry);
	 this.Controls.Add(this.passwordLabel);
	 this.Controls.Add(this.usernameLabel);
	 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	 this.Name = "UserSelectorForm";
	 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	 this.Text = "Enter a Username and Password";
	 this.ResumeLayout(false);
	 this.PerformLayout();
 }
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.TextBox userEntry;
	private System.Windows.Forms.TextBox passwordEntry;
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.Label usernameLabel;
}
/// <summary>
/// Holds environment helpers and shared constants. Static fields initialize in the order they are
/// written, so later fields can use earlier ones.
/// </summary>
internal class OsVersion
{
 public static String GetNewLine() 
 {
  return System.Environment.NewLine;
 }
 public static String GetRuntimeName() 
 {
  // Joins "DN" with the runtime's major version, so version 4 gives "DN4".
  return "DN" + System.Environment.Version.Major;
 }
 public static String GetFrameworkName() 
 {
  return ".NET 2.0";
 }
 public static int GetOsMajorVersion() 
 {
  return System.Environment.OSVersion.Version.Major;
 }
 public static byte[] EmptyBytes = new byte[0];
 public static char[] EmptyChars = new char[0];
 static OsVersion() 
 {
  try 
  {
   System.Configuration.ConfigurationSettings.GetConfig("");
  }
  catch(System.Exception) 
  {
  }
 }
 public OsVersion() 
 {
 }
 public static string CarriageReturn = (char)0x0d + "";
 public static string LineFeed = (char)0x0a + "";
 public static string Colon = (char)((int)':') + "";
 /// <summary>
 /// Depends on CarriageReturn and LineFeed being assigned above it; moving this line earlier would
 /// read them as null.
 /// </summary>
 public static string CrLf = CarriageReturn + LineFeed;
 public static byte[] CrByte = {(byte)0x0d};
 public static byte[] LfByte = {(byte)0x0a};
 public static byte[] SpaceByte = {(byte)0x20};
 public static byte[] TabByte = {(byte)0x09};
 public static byte[] CrLfBytes = {(byte)0x0d, (byte)0x0a};
 public static byte[] DoubleCrLfBytes = {13,10,13,10};
 public static string NewLine = OsVersion.GetNewLine();
 /// <summary>
 /// Uses NewLine, so it must stay after that field.
 /// </summary>
 public static byte[] NewLineBytes = BufferConverter.GetBytes(NewLine);
 public static string RuntimeName = OsVersion.GetRuntimeName();
}
/// <summary>
/// Base class for cloneable objects that also inherits OsVersion's constants.
/// </summary>
internal abstract class CloneableBase : OsVersion, ICloneable
{
 protected CloneableBase() 
 {
 }
 /// <summary>
 /// MemberwiseClone makes a shallow copy, so reference fields such as arrays stay shared between
 /// the copy and the original.
 /// </summary>
 public virtual object Clone() 
 {
  return MemberwiseClone();
 }
 public override bool Equals(object o) 
 {
  return base.Equals(o);
 }
 public override int GetHashCode() 
 {
  return base.GetHashCode();
 }
 /// <summary>
 /// Hides the static OsVersion.GetRuntimeName with an instance method that returns null unless
 /// overridden.
 /// </summary>
 public new virtual string GetRuntimeName() 
 {
  return null;
 }
}
/// <summary>
/// Wraps an enumerator and passes each value of Current through wrapper; movement and reset go
/// straight to the inner enumerator.
/// </summary>
internal sealed class TransformingEnumerator : System.Collections.IEnumerator 
{
 private System.Collections.IEnumerator enumerator = null;
 private ValueWrapper wrapper;
 internal TransformingEnumerator(System.Collections.IEnumerator enumerator, ValueWrapper wrapper) 
 {
  this.enumerator = enumerator;
  this.wrapper = wrapper;
 }
 protected Object Transform(Object o) 
 {
  // null elements pass through unconverted. wrapper runs on every read of Current, not once per element.
  return o == null ? null : wrapper.Invoke(o);
 }
 public object Current 
 {
  get
  {
   return Transform(enumerator.Current);
  }
 }
 public bool MoveNext() 
 {
  return enumerator.MoveNext();
 }
 public void Reset() 
 {
  enumerator.Reset();
 }
}
/// <summary>
/// Adapts a non-generic collection to ICollection&lt;object&gt;; the readOnly flag blocks Add,
/// Remove and Clear with NotSupportedException.
/// </summary>
internal sealed class ReadOnlyWrapperCollection : System.Collections.Generic.ICollection<Object> 
{	
  private System.Collections.IList items = null;
  private bool readOnly = false;
  internal ReadOnlyWrapperCollection(System.Collections.ICollection collection, bool readOnly) 
  {
      // Copies the items at construction, so later changes to collection are not seen.
      items = new System.Collections.ArrayList(collection);
      this.readOnly = readOnly;
  }
  public void Add(object value) 
  { 
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); 
      items.Add(value); 
  }
  public bool Contains(object item) { return items.Contains(item); }
  /// <summary>
  /// Returns whether the item was present before removal. With duplicates, only the first match is
  /// removed.
  /// </summary>
  public bool Remove(object item) 
  {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); 
      bool contains = items.Contains(item); 
      items.Remove(item); 
      return contains; 
  }
  /// <summary>
  /// Copies items in order starting at arrayIndex and stops at the end of the array without
  /// throwing.
  /// </summary>
  public void CopyTo(object[] array, int arrayIndex) 
  { 
      System.Collections.IEnumerator ie = GetEnumerator(); 
      while (ie.MoveNext() & arrayIndex < array.Length) array.SetValue(ie.Current, arrayIndex++); 
  }
  public int Count { get { return items.Count; } }
  public bool IsReadOnly { get { return readOnly; } }
  public void Clear() 
  { 
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); 
      items.Clear(); 
  }

  public System.Collections.Generic.IEnumerator<Object> GetEnumerator()
  {
   return new ObjectEnumeratorAdapter(items.GetEnumerator());
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
  {
      return new ObjectEnumeratorAdapter(items.GetEnumerator());
  }
}
/// <summary>
/// Exposes a non-generic enumerator as IEnumerator&lt;object&gt;.
/// </summary>
internal class ObjectEnumeratorAdapter : System.Collections.Generic.IEnumerator<object>
{
 private System.Collections.IEnumerator enumerator = null;
 internal ObjectEnumeratorAdapter(System.Collections.IEnumerator enumerator)
 {
  this.enumerator = enumerator;
 }
 public object Current
 {
  get
  {
   return enumerator.Current;
  }
 }
 public bool MoveNext()
 {
  return enumerator.MoveNext();
 }
 public void Reset()
 {
  enumerator.Reset();
 }
 /// <summary>
 /// Drops the inner enumerator; any use of Current, MoveNext or Reset afterwards throws
 /// NullReferenceException.
 /// </summary>
 public void Dispose()
 {
  enumerator = null;
 }
}
/// <summary>
/// Reads items in order from m_subelements by advancing the index m_i.
/// </summary>
internal class ArrayListCursor 
{
 int m_i = 0;
 System.Collections.ArrayList m_subelements = null;
 internal ArrayListCursor() 
 { 
  m_i = 0;
  m_subelements = null;
 }
 /// <summary>
 /// Throws NoMoreItemsException in the same cases where HasNext returns false; otherwise it returns
 /// the item and then advances.
 /// </summary>
 public virtual object NextItem() 
 {
  if(m_subelements == null || m_i >= m_subelements.Count) 
   throw new NoMoreItemsException();
  return m_subelements[m_i++];
 }
 public virtual bool HasNext() 
 {
  if(m_subelements == null || m_i >= m_subelements.Count)
   return false;
  return true;
 }
}
/// <summary>
/// Matches a string against a pattern with *, ?, [sets], ranges and backslash escapes.
/// </summary>
internal sealed class WildcardMatcher 
{
 public WildcardMatcher() 
 {
 }
 public static bool IsMatch(string s, string wild, bool ignoreCase) 
 {	
  return MatchChars(s.ToCharArray(), 0, wild.ToCharArray(), 0, ignoreCase);
 }
 /// <summary>
 /// Walks the source and pattern indexes together and recurses only at '*'. For example "a.txt"
 /// against "*.txt" fails at source index 0 and succeeds at index 1.
 /// </summary>
 public static bool MatchChars(char[] src, int sIndex, char[] wild, int wIndex, bool ignoreCase) 
 {
  while(true) 
  {
   // When the pattern is used up, the match holds only if the source is used up as well.
   if(wild.Length == wIndex)
    return src.Length == sIndex;
   			
   if(src.Length == sIndex && wild[wIndex] != '*') 
    return false;
    
   // A trailing '*' matches any rest. Otherwise each later source position is tried in turn,
   // including the empty rest.
   if(wild[wIndex] == '*') 
   {
    wIndex++;
    if(wild.Length == wIndex)
     return true;
    while(true) 
    {
     if(MatchChars(src, sIndex, wild, wIndex, ignoreCase))
      return true;
     if(src.Length == sIndex)
      return false;
     sIndex++;
    } 
   }
   else if(wild[wIndex] == '?') 
   {
    // '?' consumes exactly one source character; at the end of the source the check above has
    // already returned false.
    wIndex++;
    sIndex++;
    continue;
   }
   else if(wild[wIndex] == '[') 
   {
    // Scans the set for the current source character, either as a single character or as a range
    // such as 0-9. For example "file7" matches "file[0-9]".
    wIndex++;
    while(true) 
    {
     if(wild.Length == wIndex || wild[wIndex] == ']')
      return false;
     if(wild[wIndex] == src[sIndex])
      break;
     // A range is accepted in either direction, so [9-0] matches the same characters as [0-9].
     if(wIndex + 1 < wild.Length && wild[wIndex + 1] == '-') 
     {
      if(wild.Length <= wIndex + 2)
       return false;
      char to = wild[wIndex + 2];
      if(wild[wIndex] <= src[sIndex] && to >= src[sIndex])
       break;
      if(wild[wIndex] >= src[sIndex] && to <= src[sIndex])
       break;
      wIndex += 2;
     } 
     wIndex++;	
    }
    // After a hit, skips to the closing ']'. If none is found, it steps back one so the index
    // lands on the pattern's end.
    while(true) 
    {
     if(wild.Length == wIndex) 
     {
      wIndex--;
      break;
     }
     if(wild[wIndex] == ']')
      break;
     wIndex++;
    }
    wIndex++;
    sIndex++;
   } 
   else 
   {
    // A backslash makes the next pattern character literal; a trailing backslash fails the match.
    if(wild[wIndex] == '\\') 
    {
     wIndex++;
     if(wild.Length == wIndex)
      return false;
    }
    char maskchar = wild[wIndex];
    char srcchar = src[sIndex];
    // Case folding applies only to literal characters, not to set members or ranges.
    if(ignoreCase) 
    {
     maskchar = Char.ToUpper(maskchar);
     srcchar = Char.ToUpper(srcchar);			
    }
    if(maskchar != srcchar) 
     return false;
    wIndex++;
    sIndex++;
   }
  }
 }	
}
/// <summary>
/// Decodes one ASN.1 element in stages: the header, then the content, then an optional end marker.
/// Its fields hold progress between calls so partial buffers can be retried.
/// </summary>
internal class AsnDecoder 
{
 /// <summary>
 /// The tag to check and write back, 5 by default. checkTag controls whether Decode compares it at
 /// all.
 /// </summary>
 internal int expectedTag = 5;
 internal byte[] content = new byte[0];
 internal bool checkTag = true;
 internal bool contentFlag = true;
 internal int headerLength = 0;
 internal int currentTag = 0;
 internal int contentLength = 0;
 internal bool isIndefinite = false;
 internal bool lengthRead = false;
 internal bool isComplete = false;
 public AsnDecoder() 
 {
 }
 public void SetExpectedTag(int tag) 
 {
  expectedTag = tag;
 }
 public void SetCheckTag(bool check) 
 {
  checkTag = check;
 }
 public void SetContentFlag(bool flag) 
 {
  contentFlag = flag;
 }
 public bool GetContentFlag() 
 {
  return contentFlag;
 }
 public virtual void EncodeContent(Asn1Writer b) 
 {
  b.WriteElement(content, expectedTag);	
 }
 /// <summary>
 /// Decodes from offset 0 and throws CertificateException 447 if the buffer did not hold the whole
 /// element.
 /// </summary>
 public void DecodeAll(byte[] data) 
 {
  Decode(data, 0);
  if(!isComplete)
   throw new CertificateException(447, "No more data.");
 }
 /// <summary>
 /// Returns the offset reached. If the header or content is not yet available, it returns without
 /// setting isComplete, so the caller can call again with more data.
 /// </summary>
 public virtual int Decode(byte[] data, int offset) 
 {
  if(isComplete) 
   return offset;
  if(!lengthRead) 
  {
   // A zero-length element finishes here without a tag check, and content is set to empty.
   offset = DecodeHeader(data, offset);
   if(!lengthRead) 
    return offset;
   // An empty element finishes here without a tag check. content is set to empty.
   if(!isIndefinite && contentLength == 0) 
   {
    content = new byte[0];
    isComplete = true;
    OnEndOfContent();
    return offset;
   }
   if(checkTag) 
    CheckTag();
  } 
  // The tag is checked once, when the header is first read; later calls go straight to the
  // content.
  offset = DecodeContent(data, offset);
  if(isComplete) 
   OnEndOfContent();
  return offset; 
 }
 /// <summary>
 /// Indefinite-length content throws CertificateException 702. Definite content is copied out only
 /// when all of it is present in data.
 /// </summary>
 protected internal virtual int DecodeContent(byte[] data, int offset) 
 {
  if(isIndefinite)
   throw new CertificateException(702, "Not implemented.");
  // For example, a content length of 266 at offset 4 needs data.Length of at least 270.
  if(lengthRead && (contentLength + offset) <= data.Length) 
  {
   content = BufferConverter.SubArray(data, offset, contentLength);
   offset += contentLength;
   isComplete = true;
  } 
  else 
   return offset;

  offset = SkipEndMarker(data, offset);
  return offset;
 }
 protected internal virtual void OnEndOfContent() 
 {
 }
 /// <summary>
 /// Reads the tag and length bytes and returns the offset just after the header. headerLength
 /// counts the tag byte, the length byte and any extra length bytes.
 /// </summary>
 public int DecodeHeader(byte[] b, int offset) 
 {
  int tmpOff, len, i; 
  // With fewer than two bytes, nothing is read and no state changes.
  if(b.Length - offset < 2) 
  {
   //not enough data
   return offset;
  }
  currentTag = ReadByte(b, offset++);
  tmpOff = 1;
  // Tags in the high-number form, where the low five bits are all set, are rejected.
  if((currentTag & 0x1F) == 0x1F) 
   throw new CertificateException(305, "Unsupported version.");

  len = ReadByte(b, offset++);
  tmpOff++;
  // A tag byte and a length byte that are each 0 or 0x20, such as 00 00, form a finished element
  // with no content.
  isComplete = (currentTag & ~0x20) == 0 && (len & ~0x20) == 0;
  if(isComplete) 
  {
   return offset;
  }
  // Long form: the low seven bits give the number of length bytes. For example 30 82 01 0A gives a
  // content length of 0x010A = 266 and a headerLength of 4.
  if((len & 0x80) > 0) 
  {			
   len = (byte)(len & ~0x80);
   isIndefinite = len == 0;
   if(isIndefinite) 
   {
    lengthRead = true;				
    return offset;
   }
   if(len > 4) 
    throw new CertificateException(446, "Error decoding.");

   contentLength = 0;
   // If the length bytes are not all present, the offset is moved back to before the tag, so a
   // retry reads the header again.
   if(offset + len > b.Length) 
    return offset - 2;

   for(i=0;i<len;i++) 
   {
    contentLength = (contentLength << 8) | ReadByte(b, offset++);
    tmpOff++;
   }
  }
  else 
  {
   contentLength = len;
  }
  lengthRead = true;
  headerLength = tmpOff;
  return offset;
 }
 protected internal int ReadByte(byte[] b, int off)
 {
  return (0x000000FF & b[off]);
 }
 public byte[] GetEncoded() 
 {
  DerEncoding b = EncodeValue();
  return b.Bytes;
 }
 public DerEncoding EncodeValue() 
 {
  Asn1Writer b = new Asn1Writer();		
  EncodeContent(b);
  return b.ToEncoding();
 }
 /// <summary>
 /// Ignores the constructed bit 0x20, so an expected tag of 0x10 accepts a found 0x30.
 /// </summary>
 protected internal void CheckTag() 
 {
  int tag = currentTag & ~0x20;
  if(tag != (expectedTag & ~0x20))
   throw new CertificateException(222, "ASN type mismatch. Expected: " + expectedTag + " Found: " + currentTag);
 }
 public void UseCurrentTag() 
 {
  expectedTag = currentTag;
 }
 /// <summary>
 /// For indefinite length it requires two zero bytes, or returns unchanged if fewer than two
 /// remain. In every other case it marks the element complete.
 /// </summary>
 public int SkipEndMarker(byte[] data, int offset)
 {
  if(isIndefinite) 
  {
   if(offset + 1 >= data.Length) 
    return offset;
   if(ReadByte(data, offset) != 0 || ReadByte(data, offset + 1) != 0)
    throw new CertificateException(446, "Error decoding.");
   offset += 2;
  }
  isComplete = true;
  return offset;
 }
}
/// <summary>
/// Decodes any element without checking its tag.
/// </summary>
internal sealed class AsnBlockDecoder : AsnDecoder
{
 public AsnBlockDecoder() 
 {
  checkTag = false;
 }
 /// <summary>
 /// Adopts the tag it found, so EncodeContent writes the element back with that same tag.
 /// </summary>
 protected internal override void OnEndOfContent() 
 {
  UseCurrentTag();
 }
}
internal class AsnSimpleDecoder : AsnDecoder 
{
 public AsnSimpleDecoder() 
 {
 }
}
}
