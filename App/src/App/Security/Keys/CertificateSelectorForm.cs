/*
 * A modal dialog lets the user pick a certificate or key and exposes the choice through
 * GetSelectedEntry. Sources are the current user's or local machine's certificate stores, a PFX
 * file, a PEM or PPK key file, a public key or certificate file or pasted data, or an SSH public
 * key. The form hands itself to a CertificateManager as its event sink, so listing calls on the
 * manager report back through FireStoreList and FireCertList. Those callbacks fill the scratch
 * lists storeNames and certificates, which LoadStoreNames and LoadCertificates then copy into
 * combo boxes and list views. Switching tabs reloads store names, picking a store reloads its
 * certificates, and selecting a row or opening a file sets selectedEntry and enables OK and Clear;
 * SetSelectedEntry runs the same path to restore an earlier choice.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace App.Security.Keys
{
	internal class CertificateSelectorForm : System.Windows.Forms.Form, ICertificateEvents
	{
		/// <summary>
		/// Used only by FormatExpirationDate, so month abbreviations are parsed with
		/// invariant-culture names whatever the user's locale.
		/// </summary>
		private static IFormatProvider DateFormatProvider = CultureInfo.InvariantCulture;

		/// <summary>
		/// Store type codes compared against CertificateHandle.GetStoreType and passed to the
		/// manager's SetStoreType. SetSelectedEntry maps each one to a tab, and the file and blob
		/// variants of public and SSH keys share one tab.
		/// </summary>
		private const int StoreTypeUser = 0;
		private const int StoreTypeMachine = 1;
		private const int StoreTypePfxFile = 2;
		private const int StoreTypePemKeyFile = 6;
		private const int StoreTypePublicKeyFile = 8;
		private const int StoreTypePublicKeyBlob = 9;
		private const int StoreTypeSshPublicKeyBlob = 10;
		private const int StoreTypeSshPublicKeyFile = 13;
		private const int StoreTypePpkFile = 14;

		protected System.Windows.Forms.CheckBox ShowPasswordCheckBox;
		/// <summary>
		/// Declared with new, hiding Form.CancelButton; InitializeComponent sets base.CancelButton
		/// explicitly so the Escape key still closes the dialog with Cancel.
		/// </summary>
		protected new System.Windows.Forms.Button CancelButton;
		protected System.Windows.Forms.Button OkButton;
		protected System.Windows.Forms.Button ClearButton;
		protected System.Windows.Forms.TabControl StoreTabs;
		protected System.Windows.Forms.TabPage SystemStoreTab;
		protected System.Windows.Forms.TabPage UserStoreTab;
		protected System.Windows.Forms.TabPage PfxFileTab;
		protected System.Windows.Forms.TabPage PemFileTab;
		protected System.Windows.Forms.TabPage PpkFileTab;
		protected System.Windows.Forms.TabPage PublicKeyTab;
		protected System.Windows.Forms.TabPage SshKeyTab;
		protected System.Windows.Forms.GroupBox SystemStoreGroupBox;
		protected System.Windows.Forms.GroupBox SystemCertsGroupBox;
		protected System.Windows.Forms.ComboBox SystemStoreComboBox;
		protected System.Windows.Forms.ListView SystemCertList;
		protected System.Windows.Forms.ColumnHeader SystemIssuedToHeader;
		protected System.Windows.Forms.ColumnHeader SystemIssuedByHeader;
		protected System.Windows.Forms.ColumnHeader SystemExpirationHeader;
		protected System.Windows.Forms.GroupBox UserCertsGroupBox;
		protected System.Windows.Forms.ListView UserCertList;
		protected System.Windows.Forms.ColumnHeader UserIssuedToHeader;
		protected System.Windows.Forms.ColumnHeader UserIssuedByHeader;
		protected System.Windows.Forms.ColumnHeader UserExpirationHeader;
		protected System.Windows.Forms.GroupBox UserStoreGroupBox;
		protected System.Windows.Forms.ComboBox UserStoreComboBox;
		protected System.Windows.Forms.GroupBox UserAccountGroupBox;
		protected System.Windows.Forms.GroupBox PfxCertsGroupBox;
		protected System.Windows.Forms.ListView PfxCertList;
		protected System.Windows.Forms.ColumnHeader PfxIssuedToHeader;
		protected System.Windows.Forms.ColumnHeader PfxIssuedByHeader;
		protected System.Windows.Forms.ColumnHeader PfxExpirationHeader;
		protected System.Windows.Forms.GroupBox PfxFileGroupBox;
		protected System.Windows.Forms.Button PfxOpenButton;
		protected System.Windows.Forms.GroupBox PemKeyGroupBox;
		protected System.Windows.Forms.TextBox PemKeyTextBox;
		protected System.Windows.Forms.GroupBox PpkKeyGroupBox;
		protected System.Windows.Forms.TextBox PpkKeyTextBox;
		protected System.Windows.Forms.TextBox PfxLocationTextBox;
		protected System.Windows.Forms.GroupBox PublicKeyDataGroupBox;
		protected System.Windows.Forms.TextBox PublicKeyDataTextBox;
		protected System.Windows.Forms.GroupBox PublicKeyGroupBox;
		protected System.Windows.Forms.Button PublicKeyOpenButton;
		protected System.Windows.Forms.Button PublicKeyBrowseButton;
		protected System.Windows.Forms.TextBox PublicKeyPathTextBox;
		protected System.Windows.Forms.OpenFileDialog OpenFileDialog;
		protected System.Windows.Forms.Label CurrentUserLabel;
		protected System.Windows.Forms.Button ChangeUserButton;
		protected System.Windows.Forms.Label PfxPasswordLabel;
		protected System.Windows.Forms.TextBox PfxPasswordTextBox;
		protected System.Windows.Forms.Label PfxLocationLabel;
		protected System.Windows.Forms.GroupBox PemFileGroupBox;
		protected System.Windows.Forms.Label PemPasswordLabel;
		protected System.Windows.Forms.TextBox PemPasswordTextBox;
		protected System.Windows.Forms.Label PemLocationLabel;
		protected System.Windows.Forms.Button PemOpenButton;
		protected System.Windows.Forms.TextBox PemPathTextBox;
		protected System.Windows.Forms.Button PemBrowseButton;
		protected System.Windows.Forms.GroupBox PpkFileGroupBox;
		protected System.Windows.Forms.Label PpkPasswordLabel;
		protected System.Windows.Forms.TextBox PpkPasswordTextBox;
		protected System.Windows.Forms.Label PpkLocationLabel;
		protected System.Windows.Forms.Button PpkOpenButton;
		protected System.Windows.Forms.TextBox PpkPathTextBox;
		protected System.Windows.Forms.Button PpkBrowseButton;
		protected System.Windows.Forms.GroupBox SshKeyDataGroupBox;
		protected System.Windows.Forms.TextBox SshKeyTextBox;
		protected System.Windows.Forms.GroupBox SshKeyGroupBox;
		protected System.Windows.Forms.Button SshKeyOpenButton;
		protected System.Windows.Forms.Button SshKeyBrowseButton;
		protected System.Windows.Forms.TextBox SshKeyPathTextBox;

        private System.Resources.ResourceManager resourceManager;

        /// <summary>
        /// The dialog's result, read through GetSelectedEntry; null means nothing is chosen. Row
        /// clicks, SelectCertificate and the Show methods set it.
        /// </summary>
        private CertificateHandle selectedEntry = null;
		private CertificateManager certManager = null;
		private UserAccountStore userAccounts = null;
		/// <summary>
		/// Scratch list that FireCertList fills while ListStoreCertificates runs; LoadCertificates
		/// clears it before and after, so it is empty between loads.
		/// </summary>
		private ArrayList certificates = new ArrayList();
		/// <summary>
		/// Scratch list that FireStoreList fills during the store listing calls; LoadStoreNames
		/// clears it before and after use.
		/// </summary>
		private ArrayList storeNames = new ArrayList();
		/// <summary>
		/// When true, FireCertList skips certificates without a private key, the constructor
		/// removes the public and SSH key tabs, and the PEM browse filter offers only private key
		/// files.
		/// </summary>
		private bool privateKeyMode = false;

		/// <summary>
		/// Turns a date string such as "05-Mar-2030 14:00:00" into the current culture's short
		/// date, e.g. 3/5/2030 under en-US; any other layout makes ParseExact throw
		/// FormatException.
		/// </summary>
		static string FormatExpirationDate(string date)
		{
			return DateTime.ParseExact(date, "dd-MMM-yyyy HH:mm:ss", DateFormatProvider).ToShortDateString();
		}

		/// <summary>
		/// Default dialog accepts public keys and certificates as well as private keys.
		/// </summary>
		public CertificateSelectorForm() : this(false)
		{
		}

		/// <summary>
		/// certManager is created before the tab is switched because the tab change handler lists
		/// stores through it. The handler is also called directly so the user stores load even if
		/// no change event fires.
		/// </summary>
		public CertificateSelectorForm(bool privateKeysOnly)
		{
			privateKeyMode = privateKeysOnly;
			InitializeComponent();
			this.certManager = new CertificateManager(this, this);
			userAccounts = new UserAccountStore();
			if (privateKeyMode)
			{
				this.Name = "PrivateKeySelectorForm";
				this.Text = "Select a Private Key";
				this.StoreTabs.TabPages.Remove(PublicKeyTab);
				this.StoreTabs.TabPages.Remove(SshKeyTab);
			}
			this.StoreTabs.SelectedTab = UserStoreTab;
			StoreTabs_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// OK and Cancel carry DialogResult values, so clicking either closes the modal dialog. OK
		/// and Clear start disabled until a selection exists. The System Store tab is added first,
		/// although the constructor opens on the User Store tab.
		/// </summary>
		private void InitializeComponent()
		{
			this.CancelButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.ClearButton = new System.Windows.Forms.Button();
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.StoreTabs = new System.Windows.Forms.TabControl();
			this.UserStoreTab = new System.Windows.Forms.TabPage();
			this.UserAccountGroupBox = new System.Windows.Forms.GroupBox();
			this.CurrentUserLabel = new System.Windows.Forms.Label();
			this.ChangeUserButton = new System.Windows.Forms.Button();
			this.UserCertsGroupBox = new System.Windows.Forms.GroupBox();
			this.UserCertList = new System.Windows.Forms.ListView();
			this.UserIssuedToHeader = new System.Windows.Forms.ColumnHeader();
			this.UserIssuedByHeader = new System.Windows.Forms.ColumnHeader();
			this.UserExpirationHeader = new System.Windows.Forms.ColumnHeader();
			this.UserStoreGroupBox = new System.Windows.Forms.GroupBox();
			this.UserStoreComboBox = new System.Windows.Forms.ComboBox();
			this.SystemStoreTab = new System.Windows.Forms.TabPage();
			this.SystemCertsGroupBox = new System.Windows.Forms.GroupBox();
			this.SystemCertList = new System.Windows.Forms.ListView();
			this.SystemIssuedToHeader = new System.Windows.Forms.ColumnHeader();
			this.SystemIssuedByHeader = new System.Windows.Forms.ColumnHeader();
			this.SystemExpirationHeader = new System.Windows.Forms.ColumnHeader();
			this.SystemStoreGroupBox = new System.Windows.Forms.GroupBox();
			this.SystemStoreComboBox = new System.Windows.Forms.ComboBox();
			this.PfxFileTab = new System.Windows.Forms.TabPage();
			this.PfxCertsGroupBox = new System.Windows.Forms.GroupBox();
			this.PfxCertList = new System.Windows.Forms.ListView();
			this.PfxIssuedToHeader = new System.Windows.Forms.ColumnHeader();
			this.PfxIssuedByHeader = new System.Windows.Forms.ColumnHeader();
			this.PfxExpirationHeader = new System.Windows.Forms.ColumnHeader();
			this.PfxFileGroupBox = new System.Windows.Forms.GroupBox();
			this.ShowPasswordCheckBox = new System.Windows.Forms.CheckBox();
			this.PfxPasswordLabel = new System.Windows.Forms.Label();
			this.PfxLocationTextBox = new System.Windows.Forms.TextBox();
			this.PfxPasswordTextBox = new System.Windows.Forms.TextBox();
			this.PfxOpenButton = new System.Windows.Forms.Button();
			this.PfxLocationLabel = new System.Windows.Forms.Label();
			this.PemFileTab = new System.Windows.Forms.TabPage();
			this.PemFileGroupBox = new System.Windows.Forms.GroupBox();
			this.PemPasswordLabel = new System.Windows.Forms.Label();
			this.PemPasswordTextBox = new System.Windows.Forms.TextBox();
			this.PemLocationLabel = new System.Windows.Forms.Label();
			this.PemOpenButton = new System.Windows.Forms.Button();
			this.PemPathTextBox = new System.Windows.Forms.TextBox();
			this.PemBrowseButton = new System.Windows.Forms.Button();
			this.PemKeyGroupBox = new System.Windows.Forms.GroupBox();
			this.PemKeyTextBox = new System.Windows.Forms.TextBox();
			this.PpkFileTab = new System.Windows.Forms.TabPage();
			this.PpkFileGroupBox = new System.Windows.Forms.GroupBox();
			this.PpkPasswordLabel = new System.Windows.Forms.Label();
			this.PpkPasswordTextBox = new System.Windows.Forms.TextBox();
			this.PpkLocationLabel = new System.Windows.Forms.Label();
			this.PpkOpenButton = new System.Windows.Forms.Button();
			this.PpkPathTextBox = new System.Windows.Forms.TextBox();
			this.PpkBrowseButton = new System.Windows.Forms.Button();
			this.PpkKeyGroupBox = new System.Windows.Forms.GroupBox();
			this.PpkKeyTextBox = new System.Windows.Forms.TextBox();
			this.PublicKeyTab = new System.Windows.Forms.TabPage();
			this.PublicKeyDataGroupBox = new System.Windows.Forms.GroupBox();
			this.PublicKeyDataTextBox = new System.Windows.Forms.TextBox();
			this.PublicKeyGroupBox = new System.Windows.Forms.GroupBox();
			this.PublicKeyOpenButton = new System.Windows.Forms.Button();
			this.PublicKeyPathTextBox = new System.Windows.Forms.TextBox();
			this.PublicKeyBrowseButton = new System.Windows.Forms.Button();
			this.SshKeyTab = new System.Windows.Forms.TabPage();
			this.SshKeyDataGroupBox = new System.Windows.Forms.GroupBox();
			this.SshKeyTextBox = new System.Windows.Forms.TextBox();
			this.SshKeyGroupBox = new System.Windows.Forms.GroupBox();
			this.SshKeyOpenButton = new System.Windows.Forms.Button();
			this.SshKeyPathTextBox = new System.Windows.Forms.TextBox();
			this.SshKeyBrowseButton = new System.Windows.Forms.Button();
			this.StoreTabs.SuspendLayout();
			this.UserStoreTab.SuspendLayout();
			this.UserAccountGroupBox.SuspendLayout();
			this.UserCertsGroupBox.SuspendLayout();
			this.UserStoreGroupBox.SuspendLayout();
			this.SystemStoreTab.SuspendLayout();
			this.SystemCertsGroupBox.SuspendLayout();
			this.SystemStoreGroupBox.SuspendLayout();
			this.PfxFileTab.SuspendLayout();
			this.PfxCertsGroupBox.SuspendLayout();
			this.PfxFileGroupBox.SuspendLayout();
			this.PemFileTab.SuspendLayout();
			this.PemFileGroupBox.SuspendLayout();
			this.PemKeyGroupBox.SuspendLayout();
			this.PpkFileTab.SuspendLayout();
			this.PpkFileGroupBox.SuspendLayout();
			this.PpkKeyGroupBox.SuspendLayout();
			this.PublicKeyTab.SuspendLayout();
			this.PublicKeyDataGroupBox.SuspendLayout();
			this.PublicKeyGroupBox.SuspendLayout();
			this.SshKeyTab.SuspendLayout();
			this.SshKeyDataGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(525, 334);
			this.CancelButton.Name = "r";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 6;
			this.CancelButton.Text = "Cancel";
			// 
			// OkButton
			// 
			this.OkButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(444, 334);
			this.OkButton.Name = "J";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 5;
			this.OkButton.Text = "OK";
			this.OkButton.Enabled = false;
			// 
			// ClearButton
			// 
			this.ClearButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
			this.ClearButton.Location = new System.Drawing.Point(12, 334);
			this.ClearButton.Name = "m";
			this.ClearButton.Size = new System.Drawing.Size(75, 23);
			this.ClearButton.TabIndex = 6;
			this.ClearButton.Text = "Clear";
			this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
			this.ClearButton.Enabled = false;
			// 
			// StoreTabs
			// 
			this.StoreTabs.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.StoreTabs.Controls.Add(this.SystemStoreTab);
			this.StoreTabs.Controls.Add(this.UserStoreTab);
			this.StoreTabs.Controls.Add(this.PfxFileTab);
			this.StoreTabs.Controls.Add(this.PemFileTab);
			this.StoreTabs.Controls.Add(this.PpkFileTab);
			this.StoreTabs.Controls.Add(this.PublicKeyTab);
			this.StoreTabs.Controls.Add(this.SshKeyTab);
			this.StoreTabs.Location = new System.Drawing.Point(12, 12);
			this.StoreTabs.Name = "P";
			this.StoreTabs.SelectedIndex = 0;
			this.StoreTabs.Size = new System.Drawing.Size(588, 316);
			this.StoreTabs.TabIndex = 7;
			this.StoreTabs.SelectedIndexChanged += new System.EventHandler(this.StoreTabs_SelectedIndexChanged);
			// 
			// UserStoreTab
			// 
			this.UserStoreTab.Controls.Add(this.UserAccountGroupBox);
			this.UserStoreTab.Controls.Add(this.UserCertsGroupBox);
			this.UserStoreTab.Controls.Add(this.UserStoreGroupBox);
			this.UserStoreTab.Location = new System.Drawing.Point(4, 22);
			this.UserStoreTab.Name = "q";
			this.UserStoreTab.Size = new System.Drawing.Size(580, 290);
			this.UserStoreTab.TabIndex = 1;
			this.UserStoreTab.Text = "User Store";
			// 
			// UserAccountGroupBox
			// 
			this.UserAccountGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.UserAccountGroupBox.Controls.Add(this.CurrentUserLabel);
			this.UserAccountGroupBox.Controls.Add(this.ChangeUserButton);
			this.UserAccountGroupBox.Location = new System.Drawing.Point(329, 3);
			this.UserAccountGroupBox.Name = "Sl";
			this.UserAccountGroupBox.Size = new System.Drawing.Size(248, 46);
			this.UserAccountGroupBox.TabIndex = 1;
			this.UserAccountGroupBox.TabStop = false;
			this.UserAccountGroupBox.Text = "User Account";
			// 
			// CurrentUserLabel
			// 
			this.CurrentUserLabel.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
			this.CurrentUserLabel.Location = new System.Drawing.Point(6, 22);
			this.CurrentUserLabel.Name = "dS";
			this.CurrentUserLabel.Size = new System.Drawing.Size(155, 18);
			this.CurrentUserLabel.TabIndex = 0;
			this.CurrentUserLabel.Text = "Current User";
			// 
			// ChangeUserButton
			// 
			this.ChangeUserButton.Location = new System.Drawing.Point(167, 17);
			this.ChangeUserButton.Name = "dd";
			this.ChangeUserButton.Size = new System.Drawing.Size(75, 23);
			this.ChangeUserButton.TabIndex = 1;
			this.ChangeUserButton.Text = "Change...";
			this.ChangeUserButton.Click += new System.EventHandler(this.ChangeUserButton_Click);
			// 
			// UserCertsGroupBox
			// 
			this.UserCertsGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.UserCertsGroupBox.Controls.Add(this.UserCertList);
			this.UserCertsGroupBox.Location = new System.Drawing.Point(3, 55);
			this.UserCertsGroupBox.Name = "Sf";
			this.UserCertsGroupBox.Size = new System.Drawing.Size(574, 232);
			this.UserCertsGroupBox.TabIndex = 2;
			this.UserCertsGroupBox.TabStop = false;
			this.UserCertsGroupBox.Text = "Certificates";
			// 
			// UserCertList
			// 
			this.UserCertList.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.UserCertList.Columns.AddRange(new ColumnHeader[] {
														  this.UserIssuedToHeader,
														  this.UserIssuedByHeader,
														  this.UserExpirationHeader});
			this.UserCertList.Location = new System.Drawing.Point(6, 19);
			this.UserCertList.Name = "SS";
			this.UserCertList.MultiSelect = false;
			this.UserCertList.HideSelection = false;
			this.UserCertList.FullRowSelect = true;
			this.UserCertList.Size = new System.Drawing.Size(562, 207);
			this.UserCertList.TabIndex = 0;
			this.UserCertList.View = System.Windows.Forms.View.Details;
			this.UserCertList.Click += new System.EventHandler(this.CertList_Click);
			// 
			// UserIssuedToHeader
			// 
			this.UserIssuedToHeader.Text = "Issued To";
			this.UserIssuedToHeader.Width = 204;
			// 
			// UserIssuedByHeader
			// 
			this.UserIssuedByHeader.Text = "Issued By";
			this.UserIssuedByHeader.Width = 204;
			// 
			// UserExpirationHeader
			// 
			this.UserExpirationHeader.Text = "Expiration Date";
			this.UserExpirationHeader.Width = 150;
			// 
			// UserStoreGroupBox
			// 
			this.UserStoreGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.UserStoreGroupBox.Controls.Add(this.UserStoreComboBox);
			this.UserStoreGroupBox.Location = new System.Drawing.Point(3, 3);
			this.UserStoreGroupBox.Name = "SX";
			this.UserStoreGroupBox.Size = new System.Drawing.Size(320, 46);
			this.UserStoreGroupBox.TabIndex = 0;
			this.UserStoreGroupBox.TabStop = false;
			this.UserStoreGroupBox.Text = "Store";
			// 
			// UserStoreComboBox
			// 
			this.UserStoreComboBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
			this.UserStoreComboBox.Location = new System.Drawing.Point(6, 19);
			this.UserStoreComboBox.Name = "SE";
			this.UserStoreComboBox.Size = new System.Drawing.Size(308, 21);
			this.UserStoreComboBox.TabIndex = 0;
			this.UserStoreComboBox.SelectedIndexChanged += new System.EventHandler(this.UserStoreComboBox_SelectedIndexChanged);
			// 
			// SystemStoreTab
			// 
			this.SystemStoreTab.Controls.Add(this.SystemCertsGroupBox);
			this.SystemStoreTab.Controls.Add(this.SystemStoreGroupBox);
			this.SystemStoreTab.Location = new System.Drawing.Point(4, 22);
			this.SystemStoreTab.Name = "h";
			this.SystemStoreTab.Size = new System.Drawing.Size(580, 290);
			this.SystemStoreTab.TabIndex = 0;
			this.SystemStoreTab.Text = "System Store";
			// 
			// SystemCertsGroupBox
			// 
			this.SystemCertsGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.SystemCertsGroupBox.Controls.Add(this.SystemCertList);
			this.SystemCertsGroupBox.Location = new System.Drawing.Point(3, 55);
			this.SystemCertsGroupBox.Name = "w";
			this.SystemCertsGroupBox.Size = new System.Drawing.Size(574, 232);
			this.SystemCertsGroupBox.TabIndex = 1;
			this.SystemCertsGroupBox.TabStop = false;
			this.SystemCertsGroupBox.Text = "Certificates";
			// 
			// SystemCertList
			// 
			this.SystemCertList.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.SystemCertList.AllowColumnReorder = true;
			this.SystemCertList.Columns.AddRange(new ColumnHeader[] {
														 this.SystemIssuedToHeader,
														 this.SystemIssuedByHeader,
														 this.SystemExpirationHeader});
			this.SystemCertList.Location = new System.Drawing.Point(6, 19);
			this.SystemCertList.Name = "V";
			this.SystemCertList.MultiSelect = false;
			this.SystemCertList.HideSelection = false;
			this.SystemCertList.FullRowSelect = true;
			this.SystemCertList.Size = new System.Drawing.Size(562, 207);
			this.SystemCertList.TabIndex = 0;
			this.SystemCertList.View = System.Windows.Forms.View.Details;
			this.SystemCertList.Click += new System.EventHandler(this.CertList_Click);
			// 
			// SystemIssuedToHeader
			// 
			this.SystemIssuedToHeader.Text = "Issued To";
			this.SystemIssuedToHeader.Width = 204;
			// 
			// SystemIssuedByHeader
			// 
			this.SystemIssuedByHeader.Text = "Issued By";
			this.SystemIssuedByHeader.Width = 204;
			// 
			// SystemExpirationHeader
			// 
			this.SystemExpirationHeader.Text = "Expiration Date";
			this.SystemExpirationHeader.Width = 150;
			// 
			// SystemStoreGroupBox
			// 
			this.SystemStoreGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
			this.SystemStoreGroupBox.Controls.Add(this.SystemStoreComboBox);
			this.SystemStoreGroupBox.Location = new System.Drawing.Point(3, 3);
			this.SystemStoreGroupBox.Name = "a";
			this.SystemStoreGroupBox.Size = new System.Drawing.Size(574, 46);
			this.SystemStoreGroupBox.TabIndex = 0;
			this.SystemStoreGroupBox.TabStop = false;
			this.SystemStoreGroupBox.Text = "Store";
			// 
			// SystemStoreComboBox
			// 
			this.SystemStoreComboBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
			this.SystemStoreComboBox.Location = new System.Drawing.Point(6, 19);
			this.SystemStoreComboBox.Name = "i";
			this.SystemStoreComboBox.Size = new System.Drawing.Size(562, 21);
			this.SystemStoreComboBox.TabIndex = 0;
			this.SystemStoreComboBox.SelectedIndexChanged += new System.EventHandler(this.SystemStoreComboBox_SelectedIndexChanged);
			// 
			// PfxFileTab
			// 
			this.PfxFileTab.Controls.Add(this.PfxCertsGroupBox);
			this.PfxFileTab.Controls.Add(this.PfxFileGroupBox);
			this.PfxFileTab.Location = new System.Drawing.Point(4, 22);
			this.PfxFileTab.Name = "g";
			this.PfxFileTab.Size = new System.Drawing.Size(580, 290);
			this.PfxFileTab.TabIndex = 2;
			this.PfxFileTab.Text = "PFX File";
			// 
			// PfxCertsGroupBox
			// 
			this.PfxCertsGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PfxCertsGroupBox.Controls.Add(this.PfxCertList);
			this.PfxCertsGroupBox.Location = new System.Drawing.Point(3, 83);
			this.PfxCertsGroupBox.Name = "Sr";
			this.PfxCertsGroupBox.Size = new System.Drawing.Size(574, 204);
			this.PfxCertsGroupBox.TabIndex = 1;
			this.PfxCertsGroupBox.TabStop = false;
			this.PfxCertsGroupBox.Text = "Certificates";
			// 
			// PfxCertList
			// 
			this.PfxCertList.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PfxCertList.Columns.AddRange(new ColumnHeader[] {
														  this.PfxIssuedToHeader,
														  this.PfxIssuedByHeader,
														  this.PfxExpirationHeader});
			this.PfxCertList.Location = new System.Drawing.Point(6, 19);
			this.PfxCertList.Name = "SJ";
			this.PfxCertList.MultiSelect = false;
			this.PfxCertList.HideSelection = false;
			this.PfxCertList.FullRowSelect = true;
			this.PfxCertList.Size = new System.Drawing.Size(562, 179);
			this.PfxCertList.TabIndex = 0;
			this.PfxCertList.View = System.Windows.Forms.View.Details;
			this.PfxCertList.Click += new System.EventHandler(this.CertList_Click);
			// 
			// PfxIssuedToHeader
			// 
			this.PfxIssuedToHeader.Text = "Issued To";
			this.PfxIssuedToHeader.Width = 204;
			// 
			// PfxIssuedByHeader
			// 
			this.PfxIssuedByHeader.Text = "Issued By";
			this.PfxIssuedByHeader.Width = 204;
			// 
			// PfxExpirationHeader
			// 
			this.PfxExpirationHeader.Text = "Expiration Date";
			this.PfxExpirationHeader.Width = 150;
			// 
			// PfxFileGroupBox
			// 
			this.PfxFileGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PfxFileGroupBox.Controls.Add(this.ShowPasswordCheckBox);
			this.PfxFileGroupBox.Controls.Add(this.PfxPasswordLabel);
			this.PfxFileGroupBox.Controls.Add(this.PfxLocationTextBox);
			this.PfxFileGroupBox.Controls.Add(this.PfxPasswordTextBox);
			this.PfxFileGroupBox.Controls.Add(this.PfxOpenButton);
			this.PfxFileGroupBox.Controls.Add(this.PfxLocationLabel);
			this.PfxFileGroupBox.Location = new System.Drawing.Point(3, 3);
			this.PfxFileGroupBox.Name = "Sq";
			this.PfxFileGroupBox.Size = new System.Drawing.Size(574, 74);
			this.PfxFileGroupBox.TabIndex = 0;
			this.PfxFileGroupBox.TabStop = false;
			this.PfxFileGroupBox.Text = "PFX File";
			// 
			// ShowPasswordCheckBox
			// 
			this.ShowPasswordCheckBox.AutoSize = true;
			this.ShowPasswordCheckBox.Location = new System.Drawing.Point(466, 49);
			this.ShowPasswordCheckBox.Name = "S";
			this.ShowPasswordCheckBox.Size = new System.Drawing.Size(102, 17);
			this.ShowPasswordCheckBox.TabIndex = 5;
			this.ShowPasswordCheckBox.Text = "Show Password";
			this.ShowPasswordCheckBox.UseVisualStyleBackColor = true;
			this.ShowPasswordCheckBox.CheckedChanged += new System.EventHandler(this.ShowPasswordCheckBox_CheckedChanged);
			// 
			// PfxPasswordLabel
			// 
			this.PfxPasswordLabel.Location = new System.Drawing.Point(6, 50);
			this.PfxPasswordLabel.Name = "dn";
			this.PfxPasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.PfxPasswordLabel.TabIndex = 3;
			this.PfxPasswordLabel.Text = "Password (Optional):";
			// 
			// PfxLocationTextBox
			// 
			this.PfxLocationTextBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
			this.PfxLocationTextBox.Location = new System.Drawing.Point(132, 18);
			this.PfxLocationTextBox.Name = "Sa";
			this.PfxLocationTextBox.Size = new System.Drawing.Size(328, 20);
			this.PfxLocationTextBox.TabIndex = 1;
			// 
			// PfxPasswordTextBox
			// 
			this.PfxPasswordTextBox.Location = new System.Drawing.Point(132, 47);
			this.PfxPasswordTextBox.Name = "dy";
			this.PfxPasswordTextBox.Size = new System.Drawing.Size(328, 20);
			this.PfxPasswordTextBox.TabIndex = 4;
			this.PfxPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// PfxOpenButton
			// 
			this.PfxOpenButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PfxOpenButton.Location = new System.Drawing.Point(466, 16);
			this.PfxOpenButton.Name = "Sg";
			this.PfxOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PfxOpenButton.TabIndex = 2;
			this.PfxOpenButton.Text = "Open";
			this.PfxOpenButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// PfxLocationLabel
			// 
			this.PfxLocationLabel.Location = new System.Drawing.Point(6, 21);
			this.PfxLocationLabel.Name = "dX";
			this.PfxLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.PfxLocationLabel.TabIndex = 0;
			this.PfxLocationLabel.Text = "PFX File Location:";
			// 
			// PemFileTab
			// 
			this.PemFileTab.Controls.Add(this.PemFileGroupBox);
			this.PemFileTab.Controls.Add(this.PemKeyGroupBox);
			this.PemFileTab.Location = new System.Drawing.Point(4, 22);
			this.PemFileTab.Name = "C";
			this.PemFileTab.Size = new System.Drawing.Size(580, 290);
			this.PemFileTab.TabIndex = 3;
			this.PemFileTab.Text = "PEM";
			// 
			// PemFileGroupBox
			// 
			this.PemFileGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PemFileGroupBox.Controls.Add(this.PemPasswordLabel);
			this.PemFileGroupBox.Controls.Add(this.PemPasswordTextBox);
			this.PemFileGroupBox.Controls.Add(this.PemLocationLabel);
			this.PemFileGroupBox.Controls.Add(this.PemOpenButton);
			this.PemFileGroupBox.Controls.Add(this.PemPathTextBox);
			this.PemFileGroupBox.Controls.Add(this.PemBrowseButton);
			this.PemFileGroupBox.Location = new System.Drawing.Point(3, 3);
			this.PemFileGroupBox.Name = "dE";
			this.PemFileGroupBox.Size = new System.Drawing.Size(574, 74);
			this.PemFileGroupBox.TabIndex = 0;
			this.PemFileGroupBox.TabStop = false;
			this.PemFileGroupBox.Text = "PEM File";
			// 
			// PemPasswordLabel
			// 
			this.PemPasswordLabel.Location = new System.Drawing.Point(6, 50);
			this.PemPasswordLabel.Name = "dl";
			this.PemPasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.PemPasswordLabel.TabIndex = 3;
			this.PemPasswordLabel.Text = "Password (Optional):";
			// 
			// PemPasswordTextBox
			// 
			this.PemPasswordTextBox.Location = new System.Drawing.Point(132, 47);
			this.PemPasswordTextBox.Name = "dr";
			this.PemPasswordTextBox.Size = new System.Drawing.Size(200, 20);
			this.PemPasswordTextBox.TabIndex = 4;
			this.PemPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// PemLocationLabel
			// 
			this.PemLocationLabel.Location = new System.Drawing.Point(6, 21);
			this.PemLocationLabel.Name = "dJ";
			this.PemLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.PemLocationLabel.TabIndex = 0;
			this.PemLocationLabel.Text = "PEM File Location:";
			// 
			// PemOpenButton
			// 
			this.PemOpenButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PemOpenButton.Location = new System.Drawing.Point(493, 45);
			this.PemOpenButton.Name = "bPEMOpen";
			this.PemOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PemOpenButton.TabIndex = 5;
			this.PemOpenButton.Text = "Open";
			this.PemOpenButton.Click += new System.EventHandler(this.OpenButton_Click);
			// 
			// PemPathTextBox
			// 
			this.PemPathTextBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PemPathTextBox.Location = new System.Drawing.Point(132, 18);
			this.PemPathTextBox.Name = "dP";
			this.PemPathTextBox.Size = new System.Drawing.Size(355, 20);
			this.PemPathTextBox.TabIndex = 1;
			// 
			// PemBrowseButton
			// 
			this.PemBrowseButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PemBrowseButton.Location = new System.Drawing.Point(493, 16);
			this.PemBrowseButton.Name = "bPEMBrowse";
			this.PemBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.PemBrowseButton.TabIndex = 2;
			this.PemBrowseButton.Text = "Browse...";
			this.PemBrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// PemKeyGroupBox
			// 
			this.PemKeyGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PemKeyGroupBox.Controls.Add(this.PemKeyTextBox);
			this.PemKeyGroupBox.Location = new System.Drawing.Point(3, 83);
			this.PemKeyGroupBox.Name = "SC";
			this.PemKeyGroupBox.Size = new System.Drawing.Size(574, 204);
			this.PemKeyGroupBox.TabIndex = 1;
			this.PemKeyGroupBox.TabStop = false;
			this.PemKeyGroupBox.Text = "PEM-Encoded Key";
			// 
			// PemKeyTextBox
			// 
			this.PemKeyTextBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PemKeyTextBox.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.PemKeyTextBox.Location = new System.Drawing.Point(6, 19);
			this.PemKeyTextBox.Multiline = true;
			this.PemKeyTextBox.Name = "SU";
			this.PemKeyTextBox.ScrollBars = ScrollBars.Both;
			this.PemKeyTextBox.Size = new System.Drawing.Size(562, 179);
			this.PemKeyTextBox.TabIndex = 0;
			// 
			// PpkFileTab
			// 
			this.PpkFileTab.Controls.Add(this.PpkFileGroupBox);
			this.PpkFileTab.Controls.Add(this.PpkKeyGroupBox);
			this.PpkFileTab.Location = new System.Drawing.Point(4, 22);
			this.PpkFileTab.Name = "U";
			this.PpkFileTab.Size = new System.Drawing.Size(580, 290);
			this.PpkFileTab.TabIndex = 3;
			this.PpkFileTab.Text = "PPK";
			// 
			// PpkFileGroupBox
			// 
			this.PpkFileGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PpkFileGroupBox.Controls.Add(this.PpkPasswordLabel);
			this.PpkFileGroupBox.Controls.Add(this.PpkPasswordTextBox);
			this.PpkFileGroupBox.Controls.Add(this.PpkLocationLabel);
			this.PpkFileGroupBox.Controls.Add(this.PpkOpenButton);
			this.PpkFileGroupBox.Controls.Add(this.PpkPathTextBox);
			this.PpkFileGroupBox.Controls.Add(this.PpkBrowseButton);
			this.PpkFileGroupBox.Location = new System.Drawing.Point(3, 3);
			this.PpkFileGroupBox.Name = "dq";
			this.PpkFileGroupBox.Size = new System.Drawing.Size(574, 74);
			this.PpkFileGroupBox.TabIndex = 0;
			this.PpkFileGroupBox.TabStop = false;
			this.PpkFileGroupBox.Text = "PPK File";
			// 
			// PpkPasswordLabel
			// 
			this.PpkPasswordLabel.Location = new System.Drawing.Point(6, 50);
			this.PpkPasswordLabel.Name = "dg";
			this.PpkPasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.PpkPasswordLabel.TabIndex = 3;
			this.PpkPasswordLabel.Text = "Password (Optional):";
			// 
			// PpkPasswordTextBox
			// 
			this.PpkPasswordTextBox.Location = new System.Drawing.Point(132, 47);
			this.PpkPasswordTextBox.Name = "dC";
			this.PpkPasswordTextBox.Size = new System.Drawing.Size(200, 20);
			this.PpkPasswordTextBox.TabIndex = 4;
			this.PpkPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// PpkLocationLabel
			// 
			this.PpkLocationLabel.Location = new System.Drawing.Point(6, 21);
			this.PpkLocationLabel.Name = "dU";
			this.PpkLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.PpkLocationLabel.TabIndex = 0;
			this.PpkLocationLabel.Text = "PPK File Location:";
			// 
			// PpkOpenButton
			// 
			this.PpkOpenButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PpkOpenButton.Location = new System.Drawing.Point(493, 45);
			this.PpkOpenButton.Name = "bPPKOpen";
			this.PpkOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PpkOpenButton.TabIndex = 5;
			this.PpkOpenButton.Text = "Open";
			this.PpkOpenButton.Click += new System.EventHandler(this.OpenButton_Click);
			// 
			// PpkPathTextBox
			// 
			this.PpkPathTextBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PpkPathTextBox.Location = new System.Drawing.Point(132, 18);
			this.PpkPathTextBox.Name = "db";
			this.PpkPathTextBox.Size = new System.Drawing.Size(355, 20);
			this.PpkPathTextBox.TabIndex = 1;
			// 
			// PpkBrowseButton
			// 
			this.PpkBrowseButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PpkBrowseButton.Location = new System.Drawing.Point(493, 16);
			this.PpkBrowseButton.Name = "bPPKBrowse";
			this.PpkBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.PpkBrowseButton.TabIndex = 2;
			this.PpkBrowseButton.Text = "Browse...";
			this.PpkBrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// PpkKeyGroupBox
			// 
			this.PpkKeyGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PpkKeyGroupBox.Controls.Add(this.PpkKeyTextBox);
			this.PpkKeyGroupBox.Location = new System.Drawing.Point(3, 83);
			this.PpkKeyGroupBox.Name = "St";
			this.PpkKeyGroupBox.Size = new System.Drawing.Size(574, 204);
			this.PpkKeyGroupBox.TabIndex = 1;
			this.PpkKeyGroupBox.TabStop = false;
			this.PpkKeyGroupBox.Text = "PEM-Encoded Key";
			// 
			// PpkKeyTextBox
			// 
			this.PpkKeyTextBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PpkKeyTextBox.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.PpkKeyTextBox.Location = new System.Drawing.Point(6, 19);
			this.PpkKeyTextBox.Multiline = true;
			this.PpkKeyTextBox.Name = "Sb";
			this.PpkKeyTextBox.ScrollBars = ScrollBars.Both;
			this.PpkKeyTextBox.Size = new System.Drawing.Size(562, 179);
			this.PpkKeyTextBox.TabIndex = 0;
			// 
			// PublicKeyTab
			// 
			this.PublicKeyTab.Controls.Add(this.PublicKeyDataGroupBox);
			this.PublicKeyTab.Controls.Add(this.PublicKeyGroupBox);
			this.PublicKeyTab.Location = new System.Drawing.Point(4, 22);
			this.PublicKeyTab.Name = "t";
			this.PublicKeyTab.Size = new System.Drawing.Size(580, 290);
			this.PublicKeyTab.TabIndex = 4;
			this.PublicKeyTab.Text = "Public Key / Certificate";
			// 
			// PublicKeyDataGroupBox
			// 
			this.PublicKeyDataGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PublicKeyDataGroupBox.Controls.Add(this.PublicKeyDataTextBox);
			this.PublicKeyDataGroupBox.Location = new System.Drawing.Point(3, 55);
			this.PublicKeyDataGroupBox.Name = "Sw";
			this.PublicKeyDataGroupBox.Size = new System.Drawing.Size(574, 232);
			this.PublicKeyDataGroupBox.TabIndex = 1;
			this.PublicKeyDataGroupBox.TabStop = false;
			this.PublicKeyDataGroupBox.Text = "Public Key Data";
			// 
			// PublicKeyDataTextBox
			// 
			this.PublicKeyDataTextBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.PublicKeyDataTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PublicKeyDataTextBox.Location = new System.Drawing.Point(6, 19);
			this.PublicKeyDataTextBox.Multiline = true;
			this.PublicKeyDataTextBox.Name = "Si";
			this.PublicKeyDataTextBox.ScrollBars = ScrollBars.Both;
			this.PublicKeyDataTextBox.Size = new System.Drawing.Size(562, 207);
			this.PublicKeyDataTextBox.TabIndex = 0;
			this.PublicKeyDataTextBox.ModifiedChanged += new System.EventHandler(this.PublicKeyDataTextBox_ModifiedChanged);
			// 
			// PublicKeyGroupBox
			// 
			this.PublicKeyGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PublicKeyGroupBox.Controls.Add(this.PublicKeyOpenButton);
			this.PublicKeyGroupBox.Controls.Add(this.PublicKeyPathTextBox);
			this.PublicKeyGroupBox.Controls.Add(this.PublicKeyBrowseButton);
			this.PublicKeyGroupBox.Location = new System.Drawing.Point(3, 3);
			this.PublicKeyGroupBox.Name = "SV";
			this.PublicKeyGroupBox.Size = new System.Drawing.Size(574, 46);
			this.PublicKeyGroupBox.TabIndex = 0;
			this.PublicKeyGroupBox.TabStop = false;
			this.PublicKeyGroupBox.Text = "Public Key";
			// 
			// PublicKeyOpenButton
			// 
			this.PublicKeyOpenButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PublicKeyOpenButton.Location = new System.Drawing.Point(493, 17);
			this.PublicKeyOpenButton.Name = "SK";
			this.PublicKeyOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PublicKeyOpenButton.TabIndex = 2;
			this.PublicKeyOpenButton.Text = "Open";
			this.PublicKeyOpenButton.Click += new System.EventHandler(this.OpenButton_Click);
			// 
			// PublicKeyPathTextBox
			// 
			this.PublicKeyPathTextBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.PublicKeyPathTextBox.Location = new System.Drawing.Point(6, 19);
			this.PublicKeyPathTextBox.Name = "SZ";
			this.PublicKeyPathTextBox.Size = new System.Drawing.Size(400, 20);
			this.PublicKeyPathTextBox.TabIndex = 0;
			// 
			// PublicKeyBrowseButton
			// 
			this.PublicKeyBrowseButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.PublicKeyBrowseButton.Location = new System.Drawing.Point(412, 17);
			this.PublicKeyBrowseButton.Name = "SO";
			this.PublicKeyBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.PublicKeyBrowseButton.TabIndex = 1;
			this.PublicKeyBrowseButton.Text = "Browse...";
			this.PublicKeyBrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// SshKeyTab
			// 
			this.SshKeyTab.Controls.Add(this.SshKeyGroupBox);
			this.SshKeyTab.Controls.Add(this.SshKeyDataGroupBox);
			this.SshKeyTab.Location = new System.Drawing.Point(4, 22);
			this.SshKeyTab.Name = "b";
			this.SshKeyTab.Size = new System.Drawing.Size(580, 290);
			this.SshKeyTab.TabIndex = 5;
			this.SshKeyTab.Text = "SSH Public Key";
			// 
			// SshKeyDataGroupBox
			// 
			this.SshKeyDataGroupBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.SshKeyDataGroupBox.Controls.Add(this.SshKeyTextBox);
			this.SshKeyDataGroupBox.Location = new System.Drawing.Point(3, 55);
			this.SshKeyDataGroupBox.Name = "dw";
			this.SshKeyDataGroupBox.Size = new System.Drawing.Size(574, 232);
			this.SshKeyDataGroupBox.TabIndex = 1;
			this.SshKeyDataGroupBox.TabStop = false;
			this.SshKeyDataGroupBox.Text = "SSH Public Key Data";
			// 
			// SshKeyTextBox
			// 
			this.SshKeyTextBox.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
			this.SshKeyTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SshKeyTextBox.Location = new System.Drawing.Point(6, 19);
			this.SshKeyTextBox.Multiline = true;
			this.SshKeyTextBox.Name = "di";
			this.SshKeyTextBox.ScrollBars = ScrollBars.Both;
			this.SshKeyTextBox.Size = new System.Drawing.Size(562, 207);
			this.SshKeyTextBox.TabIndex = 0;
			this.SshKeyTextBox.ModifiedChanged += new System.EventHandler(this.SshKeyTextBox_ModifiedChanged);
			// 
			// SshKeyGroupBox
			// 
			this.SshKeyGroupBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.SshKeyGroupBox.Controls.Add(this.SshKeyOpenButton);
			this.SshKeyGroupBox.Controls.Add(this.SshKeyPathTextBox);
			this.SshKeyGroupBox.Controls.Add(this.SshKeyBrowseButton);
			this.SshKeyGroupBox.Location = new System.Drawing.Point(3, 3);
			this.SshKeyGroupBox.Name = "dV";
			this.SshKeyGroupBox.Size = new System.Drawing.Size(574, 46);
			this.SshKeyGroupBox.TabIndex = 0;
			this.SshKeyGroupBox.TabStop = false;
			this.SshKeyGroupBox.Text = "SSH Public Key";
			// 
			// SshKeyOpenButton
			// 
			this.SshKeyOpenButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.SshKeyOpenButton.Location = new System.Drawing.Point(493, 17);
			this.SshKeyOpenButton.Name = "dK";
			this.SshKeyOpenButton.Size = new System.Drawing.Size(75, 23);
			this.SshKeyOpenButton.TabIndex = 2;
			this.SshKeyOpenButton.Text = "Open";
			this.SshKeyOpenButton.Click += new System.EventHandler(this.OpenButton_Click);
			// 
			// SshKeyPathTextBox
			// 
			this.SshKeyPathTextBox.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.SshKeyPathTextBox.Location = new System.Drawing.Point(6, 19);
			this.SshKeyPathTextBox.Name = "dZ";
			this.SshKeyPathTextBox.Size = new System.Drawing.Size(400, 20);
			this.SshKeyPathTextBox.TabIndex = 0;
			// 
			// SshKeyBrowseButton
			// 
			this.SshKeyBrowseButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.SshKeyBrowseButton.Location = new System.Drawing.Point(412, 17);
			this.SshKeyBrowseButton.Name = "dO";
			this.SshKeyBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.SshKeyBrowseButton.TabIndex = 1;
			this.SshKeyBrowseButton.Text = "Browse...";
			this.SshKeyBrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// CertificateSelectorForm
			// 
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(612, 369);
			this.Controls.Add(this.StoreTabs);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.CancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CertificateSelectorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select a Public Key or Certificate";
			this.StoreTabs.ResumeLayout(false);
			this.UserStoreTab.ResumeLayout(false);
			this.UserAccountGroupBox.ResumeLayout(false);
			this.UserCertsGroupBox.ResumeLayout(false);
			this.UserStoreGroupBox.ResumeLayout(false);
			this.SystemStoreTab.ResumeLayout(false);
			this.SystemCertsGroupBox.ResumeLayout(false);
			this.SystemStoreGroupBox.ResumeLayout(false);
			this.PfxFileTab.ResumeLayout(false);
			this.PfxCertsGroupBox.ResumeLayout(false);
			this.PfxFileGroupBox.ResumeLayout(false);
			this.PfxFileGroupBox.PerformLayout();
			this.PemFileTab.ResumeLayout(false);
			this.PemFileGroupBox.ResumeLayout(false);
			this.PemFileGroupBox.PerformLayout();
			this.PemKeyGroupBox.ResumeLayout(false);
			this.PemKeyGroupBox.PerformLayout();
			this.PpkFileTab.ResumeLayout(false);
			this.PpkFileGroupBox.ResumeLayout(false);
			this.PpkFileGroupBox.PerformLayout();
			this.PpkKeyGroupBox.ResumeLayout(false);
			this.PpkKeyGroupBox.PerformLayout();
			this.PublicKeyTab.ResumeLayout(false);
			this.PublicKeyDataGroupBox.ResumeLayout(false);
			this.PublicKeyDataGroupBox.PerformLayout();
			this.PublicKeyGroupBox.ResumeLayout(false);
			this.PublicKeyGroupBox.PerformLayout();
			this.SshKeyTab.ResumeLayout(false);
			this.SshKeyDataGroupBox.ResumeLayout(false);
			this.SshKeyDataGroupBox.PerformLayout();
			this.SshKeyGroupBox.ResumeLayout(false);
			this.SshKeyGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Deselects rows in the three certificate lists and forgets the choice; the key text boxes
		/// on the file tabs keep their contents.
		/// </summary>
		private void ClearButton_Click(object sender, System.EventArgs args)
		{
			SystemCertList.SelectedItems.Clear();
			UserCertList.SelectedItems.Clear();
			PfxCertList.SelectedItems.Clear();
			selectedEntry = null;
			ClearButton.Enabled = false;
		}

		/// <summary>
		/// Disables OK on every tab switch, so the user must select again on the new tab. Only the
		/// two store tabs reload their store names, which in turn selects the first store and loads
		/// its certificates. The DesignMode check stops this from running in the form designer.
		/// </summary>
		private void StoreTabs_SelectedIndexChanged(object sender, System.EventArgs args)
		{
			if (DesignMode)
			{
				return;
			}
			OkButton.Enabled = false;
			if (StoreTabs.SelectedTab == SystemStoreTab)
			{
				LoadStoreNames(StoreTypeMachine, SystemStoreComboBox);
			}
			else
			{
				if (StoreTabs.SelectedTab == UserStoreTab)
				{
					LoadUserStores();
				}
			}
		}

		/// <summary>
		/// The chain, key list and error callbacks are required by ICertificateEvents but do
		/// nothing here.
		/// </summary>
		void ICertificateEvents.FireCertChain(byte[] certEncoded, string certSubject, string certIssuer, string certSerialNumber, int trustStatus, int trustInfo)
		{
		}

		/// <summary>
		/// The manager calls this once for each certificate during ListStoreCertificates. The
		/// handle is built from the manager's current store type, data and name, so it records
		/// which store it came from. The condition drops only a certificate that lacks a private
		/// key while private-key mode is on.
		/// </summary>
		void ICertificateEvents.FireCertList(byte[] certEncoded, string certSubject, string certIssuer, string certSerialNumber, bool hasPrivateKey)
		{
			if (!(privateKeyMode && (!hasPrivateKey)))
			{
				this.certificates.Add(new CertificateHandle(this.certManager.GetStoreType(), this.certManager.GetStoreData(), this.certManager.GetStoreName(), certSubject));
			}
		}

		void ICertificateEvents.FireKeyList(string keyContainer, int keyType, string algorithm, int keyLength)
		{

		}

		void ICertificateEvents.FireError(int errorCode, string description)
		{

		}

		/// <summary>
		/// Collects one store name per callback during ListCurrentUserStores or
		/// ListLocalMachineStores.
		/// </summary>
		void ICertificateEvents.FireStoreList(string certStore)
		{
			storeNames.Add(certStore);
		}

		protected CertificateHandle GetSelectedEntry()
		{
			return selectedEntry;
		}

		/// <summary>
		/// Restores an earlier entry: the first switch picks the tab, the handler call reloads
		/// store names, and the second switch reselects the store and certificate or refills the
		/// file tab. A null entry only shows the System Store tab, and an unknown store type
		/// changes nothing. Any exception, such as a missing PFX file, is shown in a message box
		/// rather than thrown.
		/// </summary>
		protected void SetSelectedEntry(CertificateHandle entry)
		{
			try
			{
				if ((entry != null))
				{
					switch (entry.GetStoreType())
					{
						case StoreTypeUser:
							StoreTabs.SelectedTab = UserStoreTab;
							break;
						case StoreTypeMachine:
							StoreTabs.SelectedTab = SystemStoreTab;
							break;
						case StoreTypePfxFile:
							StoreTabs.SelectedTab = PfxFileTab;
							break;
						case StoreTypePemKeyFile:
							StoreTabs.SelectedTab = PemFileTab;
							break;
						case StoreTypePpkFile:
							StoreTabs.SelectedTab = PpkFileTab;
							break;
						case StoreTypePublicKeyFile:
						case StoreTypePublicKeyBlob:
							StoreTabs.SelectedTab = PublicKeyTab;
							break;
						case StoreTypeSshPublicKeyBlob:
						case StoreTypeSshPublicKeyFile:
							StoreTabs.SelectedTab = SshKeyTab;
							break;
					}
				}
				else
				{
					StoreTabs.SelectedTab = SystemStoreTab;
				}
				// Called explicitly because assigning SelectedTab raises no event when that tab
				// was already selected, and the combo boxes must be filled before SelectedItem is
				// set below.
				StoreTabs_SelectedIndexChanged(null, null);
				if ((entry != null))
				{
					switch (entry.GetStoreType())
					{
						case StoreTypeUser:
							// When the index changes, setting SelectedItem raises
							// SelectedIndexChanged, which opens that store and loads its
							// certificates before SelectCertificate looks for the subject.
							UserStoreComboBox.SelectedItem = BufferConverter.BytesToString(entry.GetStore());
							SelectCertificate(UserCertList, entry);
							break;
						case StoreTypeMachine:
							SystemStoreComboBox.SelectedItem = BufferConverter.BytesToString(entry.GetStore());
							SelectCertificate(SystemCertList, entry);
							break;
						case StoreTypePfxFile:
							{
								PfxLocationTextBox.Text = BufferConverter.BytesToString(entry.GetStore());
								PfxPasswordTextBox.Text = entry.GetStorePassword();
								// A tab change never lists PFX contents, so the file is opened and
								// loaded here with the saved password.
								OpenStore(StoreTypePfxFile, PfxLocationTextBox.Text, PfxPasswordTextBox.Text);
								LoadCertificates(PfxCertList);
								SelectCertificate(PfxCertList, entry);
								break;
							}
						case StoreTypePemKeyFile:
							ShowPemKey(entry);
							break;
						case StoreTypePpkFile:
							ShowPpkKey(entry);
							break;
						case StoreTypePublicKeyFile:
						case StoreTypePublicKeyBlob:
							ShowPublicKey(entry);
							break;
						case StoreTypeSshPublicKeyBlob:
						case StoreTypeSshPublicKeyFile:
							ShowSshKey(entry);
							break;
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Reloading Certificate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Shows domain and user joined by a backslash, or just the user name when the domain is
		/// empty, then fills the user store combo box; ChangeUserButton_Click runs this again after
		/// a logon.
		/// </summary>
		private void LoadUserStores()
		{
			string domain = System.Environment.UserDomainName;
			string userName = System.Environment.UserName;
			if ((domain.Length > 0))
			{
				CurrentUserLabel.Text = (domain + ("\\" + userName));
			}
			else
			{
				CurrentUserLabel.Text = userName;
			}
			LoadStoreNames(StoreTypeUser, UserStoreComboBox);
		}

		/// <summary>
		/// Store names arrive through FireStoreList during the list call and are read right after
		/// it returns. Selecting index 0 raises the combo's SelectedIndexChanged, which loads that
		/// store's certificates; with no stores, the combo stays empty and no certificates load.
		/// Store types other than user and machine list nothing.
		/// </summary>
		private void LoadStoreNames(int storeType, System.Windows.Forms.ComboBox comboBox)
		{
			storeNames.Clear();
			comboBox.Items.Clear();
			this.certManager.SetStoreType(storeType);
			switch (storeType)
			{
				case StoreTypeUser:
					this.certManager.ListCurrentUserStores();
					break;
				case StoreTypeMachine:
					this.certManager.ListLocalMachineStores();
					break;
			}
			string store;
			IEnumerator Enumerator = storeNames.GetEnumerator();
			while (Enumerator.MoveNext())
			{
				store = (string)Enumerator.Current;
				comboBox.Items.Add(store);
			}
			if ((comboBox.Items.Count > 0))
			{
				comboBox.SelectedIndex = 0;
			}
			storeNames.Clear();
		}

		/// <summary>
		/// Sets the manager's store type, name and data before ListStoreCertificates is called; the
		/// store string is converted to bytes, and the third argument goes to SetStoreName.
		/// </summary>
		private void OpenStore(int storeType, string store, string password)
		{
			this.certManager.SetStoreType(storeType);
			this.certManager.SetStoreName(password);
			this.certManager.SetStoreData(BufferConverter.StringToBytes(store));
		}

		private void UserStoreComboBox_SelectedIndexChanged(object sender, System.EventArgs args)
		{
			OpenStore(StoreTypeUser, (string)((System.Windows.Forms.ComboBox)sender).SelectedItem, "");
			LoadCertificates(UserCertList);
		}

		private void SystemStoreComboBox_SelectedIndexChanged(object sender, System.EventArgs args)
		{
			OpenStore(StoreTypeMachine, (string)((System.Windows.Forms.ComboBox)sender).SelectedItem, "");
			LoadCertificates(SystemCertList);
		}

		/// <summary>
		/// Clears both the view and the scratch list before listing, so rows from an earlier store
		/// never mix in. Each row shows subject, issuer and formatted expiration, and keeps its
		/// handle in Tag. The first row is selected automatically, which sets selectedEntry and
		/// enables OK; an empty store leaves nothing selected.
		/// </summary>
		private void LoadCertificates(System.Windows.Forms.ListView listView)
		{
			listView.Items.Clear();
			listView.Focus();
			this.certificates.Clear();
			this.certManager.ListStoreCertificates();
			CertificateHandle cert;
			System.Windows.Forms.ListViewItem li;
			IEnumerator Enumerator = certificates.GetEnumerator();
			while (Enumerator.MoveNext())
			{
				cert = (CertificateHandle)Enumerator.Current;
				li = new System.Windows.Forms.ListViewItem();
				li.Text = cert.GetSubject();
				li.SubItems.Add(cert.GetIssuer());
				li.SubItems.Add(FormatExpirationDate(cert.GetExpirationDate()));
				li.Tag = cert;
				listView.Items.Add(li);
			}
			this.certificates.Clear();
			if ((listView.Items.Count > 0))
			{
				SelectCertificate(listView, (CertificateHandle)listView.Items[0].Tag);
			}
		}

		/// <summary>
		/// Unlike SelectCertificate, a click also passes the chosen handle to the manager through
		/// SetCertificate.
		/// </summary>
		private void CertList_Click(object sender, System.EventArgs args)
		{
			System.Windows.Forms.ListView lv = (sender as System.Windows.Forms.ListView);
			if (((lv != null) && (lv.SelectedItems.Count > 0)))
			{
				selectedEntry = (CertificateHandle)lv.SelectedItems[0].Tag;
				this.certManager.SetCertificate(selectedEntry);
				ClearButton.Enabled = (OkButton.Enabled = true);
			}
		}

		/// <summary>
		/// Matches by subject text, not by handle identity, since the target usually comes from an
		/// earlier load. If several rows share the subject, each is selected in turn and
		/// selectedEntry ends as the last match. With no match, the selection is cleared and
		/// selectedEntry keeps its value.
		/// </summary>
		private void SelectCertificate(System.Windows.Forms.ListView listView, CertificateHandle target)
		{
			listView.SelectedItems.Clear();
			listView.Focus();
			System.Windows.Forms.ListViewItem li;
			CertificateHandle cert;
			IEnumerator Enumerator = listView.Items.GetEnumerator();
			while (Enumerator.MoveNext())
			{
				li = (System.Windows.Forms.ListViewItem)Enumerator.Current;
				cert = (CertificateHandle)li.Tag;
				if (BufferConverter.StringsEqual(target.GetSubject(), cert.GetSubject()))
				{
					li.Selected = true;
					li.Focused = true;
					selectedEntry = cert;
					ClearButton.Enabled = (OkButton.Enabled = true);
				}
			}
		}

		/// <summary>
		/// One handler serves every browse button plus the PFX Open button, chosen by sender; the
		/// final else covers the PEM browse button. A PFX file is opened at once with the typed
		/// password, and any failure falls back to the password prompt. The other tabs only fill
		/// their path box and wait for Open.
		/// </summary>
		private void BrowseButton_Click(object sender, System.EventArgs args)
		{
			if ((sender == PfxOpenButton))
			{
				if (BrowseForFile(PfxLocationTextBox, "PFX Files (*.pfx;*.p12)|*.pfx;*.p12"))
				{
					try
					{
						OpenStore(StoreTypePfxFile, PfxLocationTextBox.Text, PfxPasswordTextBox.Text);
						LoadCertificates(PfxCertList);
					}
					catch (System.Exception)
					{
						PromptForPfxPassword();
					}
				}
			}
			else
			{
				if ((sender == PublicKeyBrowseButton))
				{
					BrowseForFile(PublicKeyPathTextBox, "Certificate Files (*.cer;*.der)|*.cer;*.der");
				}
				else
				{
					if ((sender == SshKeyBrowseButton))
					{
						BrowseForFile(SshKeyPathTextBox, "SSH Public Key Files (*)|*");
					}
					else
					{
						if ((sender == PpkBrowseButton))
						{
							BrowseForFile(PpkPathTextBox, "PuTTY Private Key Files (*.ppk)|*.ppk");
						}
						else
						{
							// In private-key mode the PEM filter leaves out public key files.
							if (privateKeyMode)
							{
								BrowseForFile(PemPathTextBox, "Private Key Files (*.pem;*.priv)|*.pem;*.priv");
							}
							else
							{
								BrowseForFile(PemPathTextBox, "Public Key Files (*.pem;*.pub)|*.pem;*.pub|Private Key Files (*.priv)|*.priv");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Shows the passphrase dialog again after each failed open until the PFX opens or the user
		/// cancels. Only a passphrase that worked is copied back into the password box.
		/// </summary>
		private void PromptForPfxPassword()
		{
			PassphraseDialog dialog = new PassphraseDialog();
			bool opened = false;
			while ((!opened))
			{
				try
				{
					if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this))
					{
						OpenStore(StoreTypePfxFile, PfxLocationTextBox.Text, dialog.GetPassphrase());
						LoadCertificates(PfxCertList);
						opened = true;
					}
					else
						break;
				}
				catch
				{
					opened = false;
				}
			}
			if ((opened))
				PfxPasswordTextBox.Text = dialog.GetPassphrase();
			dialog.Dispose();
		}

		/// <summary>
		/// An All Files choice is always appended to the given filter. Returns true and writes the
		/// chosen path into target only when the user confirms the dialog.
		/// </summary>
		private bool BrowseForFile(System.Windows.Forms.TextBox target, string filter)
		{
			OpenFileDialog.Filter = (filter + "|All Files (*.*)|*.*");
			if ((OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK))
			{
				target.Text = OpenFileDialog.FileName;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fills the PEM tab from an entry; the public key is appended on its own line only when
		/// the entry has one. ShowPpkKey below does the same for the PPK tab.
		/// </summary>
		private void ShowPemKey(CertificateHandle entry)
		{
			PemPathTextBox.Text = BufferConverter.BytesToString(entry.GetStore());
			PemPasswordTextBox.Text = entry.GetStorePassword();
			PemKeyTextBox.Text = entry.GetPrivateKey();
			string publicKey = BufferConverter.BytesToString(entry.GetPublicKey());
			if ((publicKey.Length > 0))
			{
				PemKeyTextBox.Text += ("\r\n" + publicKey);
			}
			selectedEntry = entry;
			ClearButton.Enabled = (OkButton.Enabled = true);
		}

		private void ShowPpkKey(CertificateHandle entry)
		{
			PpkPathTextBox.Text = BufferConverter.BytesToString(entry.GetStore());
			PpkPasswordTextBox.Text = entry.GetStorePassword();
			PpkKeyTextBox.Text = entry.GetPrivateKey();
			string publicKey = BufferConverter.BytesToString(entry.GetPublicKey());
			if ((publicKey.Length > 0))
			{
				PpkKeyTextBox.Text += ("\r\n" + publicKey);
			}
			selectedEntry = entry;
			ClearButton.Enabled = (OkButton.Enabled = true);
		}

		/// <summary>
		/// Reacts only to user edits: ShowPublicKey resets Modified to false, which raises this
		/// event again, and the Modified check stops a second parse. Empty text clears the
		/// selection and disables OK. Text that cannot become a handle is reported, and the earlier
		/// selection stays.
		/// </summary>
		private void PublicKeyDataTextBox_ModifiedChanged(object sender, System.EventArgs args)
		{
			string text;
			if (PublicKeyDataTextBox.Modified)
			{
				try
				{
					text = PublicKeyDataTextBox.Text;
					if ((text.Length == 0))
					{
						ShowPublicKey(null);
					}
					else
					{
						ShowPublicKey(new CertificateHandle(BufferConverter.StringToBytes(text)));
					}
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Parsing Public Key Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// A file entry shows its path and the public key read from it. A blob entry has no path
		/// and shows its store bytes, which hold the pasted data. Null disables OK and Clear.
		/// </summary>
		private void ShowPublicKey(CertificateHandle entry)
		{
			if ((entry != null))
			{
				if ((entry.GetStoreType() == StoreTypePublicKeyFile))
				{
					PublicKeyPathTextBox.Text = BufferConverter.BytesToString(entry.GetStore());
					PublicKeyDataTextBox.Text = BufferConverter.BytesToString(entry.GetPublicKey());
				}
				else
				{
					PublicKeyPathTextBox.Text = "";
					PublicKeyDataTextBox.Text = BufferConverter.BytesToString(entry.GetStore());
				}
				ClearButton.Enabled = (OkButton.Enabled = true);
			}
			else
			{
				ClearButton.Enabled = (OkButton.Enabled = false);
			}
			// Resetting Modified marks the programmatic Text change as not a user edit.
			PublicKeyDataTextBox.Modified = false;
			selectedEntry = entry;
		}

		private void SshKeyTextBox_ModifiedChanged(object sender, System.EventArgs args)
		{
			string text;
			if (SshKeyTextBox.Modified)
			{
				try
				{
					text = SshKeyTextBox.Text;
					if ((text.Length == 0))
					{
						ShowSshKey(null);
					}
					else
					{
						// Pasted SSH text is wrapped as a blob handle with an empty name and "*"
						// as subject.
						ShowSshKey(new CertificateHandle(StoreTypeSshPublicKeyBlob, BufferConverter.StringToBytes(text), "", "*"));
					}
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Parsing SSH Public Key Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Replaces the text box contents with the key text taken from the handle; null disables OK
		/// and Clear.
		/// </summary>
		private void ShowSshKey(CertificateHandle entry)
		{
			if ((entry != null))
			{
				SshKeyTextBox.Text = BufferConverter.BytesToString(entry.GetPublicKey());
				ClearButton.Enabled = (OkButton.Enabled = true);
			}
			else
			{
				ClearButton.Enabled = (OkButton.Enabled = false);
			}
			SshKeyTextBox.Modified = false;
			selectedEntry = entry;
		}

		/// <summary>
		/// Builds a handle from the fields of the tab whose Open button was pressed and shows it.
		/// If the handle constructor throws, for example on an unreadable file, the error is
		/// reported and selectedEntry keeps its earlier value.
		/// </summary>
		private void OpenButton_Click(object sender, System.EventArgs args)
		{
			try
			{
				if ((sender == PemOpenButton))
				{
					ShowPemKey(new CertificateHandle(StoreTypePemKeyFile, PemPathTextBox.Text, PemPasswordTextBox.Text, "*"));
				}
				else
				{
					if ((sender == PpkOpenButton))
					{
						ShowPpkKey(new CertificateHandle(StoreTypePpkFile, PpkPathTextBox.Text, PpkPasswordTextBox.Text, "*"));
					}
					else
					{
						if ((sender == PublicKeyOpenButton))
						{
							ShowPublicKey(new CertificateHandle(PublicKeyPathTextBox.Text));
						}
						else
						{
							if ((sender == SshKeyOpenButton))
							{
								ShowSshKey(new CertificateHandle(StoreTypeSshPublicKeyFile, SshKeyPathTextBox.Text, "", "*"));
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Opening File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Logs on as the entered account and reloads the user stores under it; on any failure,
		/// including a rejected logon, RevertUser is called before the error is shown.
		/// </summary>
		private void ChangeUserButton_Click(object sender, System.EventArgs args)
		{
			try
			{
				ChangeUserDialog dialog = new ChangeUserDialog();
				dialog.SetResourceManager(this.GetResourceManager());
				if ((dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK))
				{
					userAccounts.LogonUser(dialog.GetUserName(), dialog.GetPassword());
					LoadUserStores();
				}
			}
			catch (System.Exception ex)
			{
				userAccounts.RevertUser();
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Failed User Change", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Toggles masking for the PFX password box only; the PEM and PPK password boxes stay
		/// masked.
		/// </summary>
		private void ShowPasswordCheckBox_CheckedChanged(object sender, System.EventArgs args)
		{
			if ((sender == ShowPasswordCheckBox))
			{
				PfxPasswordTextBox.UseSystemPasswordChar = !ShowPasswordCheckBox.Checked;
			}
		}

        /// <summary>
        /// Passed to ChangeUserDialog; returns the resourceManager field as it stands.
        /// </summary>
        public System.Resources.ResourceManager GetResourceManager()
        {
            return this.resourceManager;
        }
	}
}
