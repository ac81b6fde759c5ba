/*
 * Keeps one operator record in memory. LoadData copies a DataRow's columns into fields, and the
 * property setters then track edits. Most setters change a field only when the new value differs,
 * then set the dirty flag and stamp LastModified with the current time. GUID marks the record
 * dirty without stamping, while CheckSum, CreateDate, LastModified, Active, Builtin and Dirty
 * assign directly. The password is held encrypted through CCrypt and is decrypted in its getter,
 * and instances come only from Create.
 */
using System;
using System.Data;
using BasePanel.Utils;

namespace BasePanel.Database.Operator
{
    public class COperatorData : IData
    {
        #region Fields

        private String m_sAddress;
        private String m_sCity;
        private String m_sDescription;
        private String m_sOperatorID;
        private String m_sUserName;
        private String m_sName;
        /// <summary>
        /// Holds the encrypted form, either as read from the row or as produced by EncryptString;
        /// empty means no password.
        /// </summary>
        private String m_sPassword;
        private String m_sPhone;
        private String m_sNote;
        private String m_sState;
        private String m_sZipCode;
        /// <summary>
        /// Defaults to construction time until a row or caller supplies one.
        /// </summary>
        private DateTime m_dtCreateDate;
        private DateTime m_dtLastModified;
        private Int16 m_iAuthorityLevel;
        private bool m_bActive;
        private bool m_bBuiltin;
        /// <summary>
        /// Stays null until loaded or assigned, unlike the string fields the constructor sets to
        /// empty.
        /// </summary>
        private string m_sCheckSum;
        /// <summary>
        /// Set by tracked setters on a real change; LoadData does not set it, and only the Dirty
        /// property clears it.
        /// </summary>
        private bool m_bDirty;
        private CCrypt m_oEncryption;
        private Int32 m_iLanguageIndex;

        #endregion

        #region Constructors
        /// <summary>
        /// Sets every string field except the ID and checksum to empty, so getters return empty
        /// rather than null before LoadData. LastModified stays at DateTime.MinValue and the flags
        /// stay false.
        /// </summary>
        private COperatorData()
        {
            m_oEncryption = new CCrypt();
            m_sAddress = "";
            m_sCity = "";
            m_sDescription = "";
            m_sUserName = "";
            m_sName = "";
            m_sPassword = "";
            m_sPhone = "";
            m_sNote = "";
            m_sState = "";
            m_sZipCode = "";
            m_dtCreateDate = DateTime.Now;
            m_iAuthorityLevel = 0;
            m_iLanguageIndex = 0;
        }

        /// <summary>
        /// The only way to obtain an instance, since the constructor is private.
        /// </summary>
        public static COperatorData Create()
        {
            return new COperatorData();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies each column only when it is not DBNull, so a null column keeps the constructor
        /// default or the previously loaded value. Every listed column must exist in the row's
        /// table, or the indexer throws ArgumentException. Text, date and boolean columns are cast
        /// directly, so a column of another type throws InvalidCastException.
        /// </summary>
        public void LoadData(DataRow oDataRow)
        {
            if (oDataRow["GUID"] != DBNull.Value)
            {
                // Read through ToString, so an ID column of any type loads as text.
                m_sOperatorID = oDataRow["GUID"].ToString();
            }
            if (oDataRow["Address"] != DBNull.Value)
            {
                m_sAddress = (String)oDataRow["Address"];
            }
            if (oDataRow["City"] != DBNull.Value)
            {
                m_sCity = (String)oDataRow["City"];
            }
            if (oDataRow["Description"] != DBNull.Value)
            {
                m_sDescription = (String)oDataRow["Description"];
            }
            if (oDataRow["UserName"] != DBNull.Value)
            {
                m_sUserName = (String)oDataRow["UserName"];
            }
            if (oDataRow["Name"] != DBNull.Value)
            {
                m_sName = (String)oDataRow["Name"];
            }
            // Kept as read; the Password getter decrypts it on each access.
            if (oDataRow["Password"] != DBNull.Value)
            {
                m_sPassword = (String)oDataRow["Password"];
            }
            if (oDataRow["Phone"] != DBNull.Value)
            {
                m_sPhone = (String)oDataRow["Phone"];
            }
            if (oDataRow["Notes"] != DBNull.Value)
            {
                // The Note property maps to the Notes column.
                m_sNote = (String)oDataRow["Notes"];
            }
            if (oDataRow["State"] != DBNull.Value)
            {
                m_sState = (String)oDataRow["State"];
            }
            if (oDataRow["ZipCode"] != DBNull.Value)
            {
                m_sZipCode = (String)oDataRow["ZipCode"];
            }
            if (oDataRow["CreateDate"] != DBNull.Value)
            {
                m_dtCreateDate = (DateTime)oDataRow["CreateDate"];
            }
            if (oDataRow["LastModified"] != DBNull.Value)
            {
                m_dtLastModified = (DateTime)oDataRow["LastModified"];
            }
            if (oDataRow["AuthorityLevel"] != DBNull.Value)
            {
                // Parsed through text so integer columns of any width load; a value outside
                // -32768..32767 throws OverflowException.
                m_iAuthorityLevel = Int16.Parse(oDataRow["AuthorityLevel"].ToString());
            }
            if (oDataRow["BuiltIn"] != DBNull.Value)
            {
                m_bBuiltin = (Boolean)oDataRow["BuiltIn"];
            }
            if (oDataRow["Active"] != DBNull.Value)
            {
                m_bActive = (Boolean)oDataRow["Active"];
            }
            if (oDataRow["CheckSum"] != DBNull.Value)
            {
                m_sCheckSum = (String)oDataRow["CheckSum"];
            }
            if (oDataRow["LangID"] != DBNull.Value)
            {
                // Parsed through text into the index exposed as Language.
                m_iLanguageIndex = Int32.Parse(oDataRow["LangID"].ToString());
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Assigning the current value leaves Dirty and LastModified untouched; e.g. setting
        /// Address to its existing text is a no-op.
        /// </summary>
        public String Address
        {
            get { return m_sAddress; }
            set
            {
                if (m_sAddress != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sAddress = value;
                }
            }
        }

        public String City
        {
            get { return m_sCity; }
            set
            {
                if (m_sCity != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sCity = value;
                }
            }
        }

        public String Description
        {
            get { return m_sDescription; }
            set
            {
                if (m_sDescription != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sDescription = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other tracked setters, a change marks the record dirty but leaves
        /// LastModified as it was.
        /// </summary>
        public String GUID
        {
            get { return m_sOperatorID; }
            set
            {
                if (m_sOperatorID != value)
                {
                    m_bDirty = true;
                    m_sOperatorID = value;
                }
            }
        }

        public String UserName
        {
            get { return m_sUserName; }
            set
            {
                if (m_sUserName != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sUserName = value;
                }
            }
        }

        public String Name
        {
            get { return m_sName; }
            set
            {
                if (m_sName != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sName = value;
                }
            }
        }

        public String Password
        {
            // Decrypts on every read; an empty stored value returns empty without calling CCrypt.
            get { if (m_sPassword != "") return m_oEncryption.DecryptString(m_sPassword); else return ""; }
            set
            {
                if (m_sPassword != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    // Stores only the encrypted text, so after a set m_sPassword never holds the
                    // plain value.
                    m_sPassword = m_oEncryption.EncryptString(value);
                }
            }
        }

        /// <summary>
        /// Assigned without marking dirty or stamping LastModified.
        /// </summary>
        public string CheckSum
        {
            get { return m_sCheckSum; }
            set { m_sCheckSum = value; }
        }

        public String Phone
        {
            get { return m_sPhone; }
            set
            {
                if (m_sPhone != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sPhone = value;
                }
            }
        }

        public String Note
        {
            get { return m_sNote; }
            set
            {
                if (m_sNote != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sNote = value;
                }
            }
        }

        public String State
        {
            get { return m_sState; }
            set
            {
                if (m_sState != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sState = value;
                }
            }
        }

        public String ZipCode
        {
            get { return m_sZipCode; }
            set
            {
                if (m_sZipCode != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_sZipCode = value;
                }
            }
        }

        public DateTime CreateDate
        {
            get { return m_dtCreateDate; }
            set { m_dtCreateDate = value; }
        }

        /// <summary>
        /// Writing it directly replaces the stamp the tracked setters write.
        /// </summary>
        public DateTime LastModified
        {
            get { return m_dtLastModified; }
            set { m_dtLastModified = value; }
        }

        public Int16 AuthorityLevel
        {
            get { return m_iAuthorityLevel; }
            set
            {
                if (m_iAuthorityLevel != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_iAuthorityLevel = value;
                }
            }
        }

        /// <summary>
        /// Active and Builtin changes do not set Dirty.
        /// </summary>
        public bool Active
        {
            get { return m_bActive; }
            set { m_bActive = value; }
        }

        public bool Builtin
        {
            get { return m_bBuiltin; }
            set { m_bBuiltin = value; }
        }

        /// <summary>
        /// The only way to clear the flag; writing it leaves LastModified alone.
        /// </summary>
        public bool Dirty
        {
            get { return m_bDirty; }
            set { m_bDirty = value; }
        }

        /// <summary>
        /// Backed by the LangID column that LoadData parses.
        /// </summary>
        public Int32 Language
        {
            get { return m_iLanguageIndex; }
            set
            {
                if (m_iLanguageIndex != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    m_iLanguageIndex = value;
                }
            }
        }
        #endregion
    }
}
