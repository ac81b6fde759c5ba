using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace UMM.DB
{
    /// <summary>
    /// Connection settings saved in the state XML; the password is stored as given.
    /// </summary>
    [Serializable()]
    public class DBSettings
    {
        public string SQLServer { get; set; }
        public string RPSDB { get; set; }

        public bool UseWindowsAuth { get; set; }
        public string SQLUser { get; set; }
        public string SQLPassword { get; set; }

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
