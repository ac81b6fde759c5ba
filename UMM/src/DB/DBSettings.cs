using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace UMM.DB
{
    /// <summary>
    /// Connection settings saved in the state XML; the password is stored protected for the
    /// current Windows user.
    /// </summary>
    [Serializable()]
    public class DBSettings
    {
        public string SQLServer { get; set; }
        public string RPSDB { get; set; }

        public bool UseWindowsAuth { get; set; }
        public string SQLUser { get; set; }
        /// <summary>
        /// Not written, but still read from files saved when it was stored as given.
        /// </summary>
        public string SQLPassword { get; set; }
        public bool ShouldSerializeSQLPassword() { return false; }

        /// <summary>
        /// SQLPassword as the state XML stores it; one that can no longer be unprotected (another
        /// user or machine) reads back empty.
        /// </summary>
        public string SQLPasswordProtected
        {
            get { return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(SQLPassword), null, DataProtectionScope.CurrentUser)); }
            set
            {
                try { SQLPassword = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser)); }
                catch (CryptographicException) { }
            }
        }

        /// <summary>
        /// Strings start empty, not null, so a fresh or partly read file still yields usable
        /// values.
        /// </summary>
        public DBSettings()
        {
            this.SQLServer = string.Empty;
            this.RPSDB = string.Empty;
            this.SQLUser = string.Empty;
            this.SQLPassword = string.Empty;
        }
    }
}
