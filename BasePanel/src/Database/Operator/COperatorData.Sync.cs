/*
 * Holds one row of the Operator table in memory. Create builds an instance with empty strings and
 * the current time as creation date, and LoadData then copies each non-null column of a DataRow
 * straight into the fields. Most property setters act only when the value really changes; they
 * then set the Dirty flag and stamp LastModified with the current time, so callers can tell
 * whether the record was edited after loading. The password is kept encrypted through CCrypt: the
 * setter encrypts and the getter decrypts.
 */
using System;
using System.Data;
using System.Security.Cryptography;

using BasePanel.Utils;

namespace BasePanel.Database.Operator
{
    /// <summary>
    /// RPS Operator Table Layout
    /// ---------------
    /// Database     : RPS
    /// TableName    : Operator
    /// Port         : 1433
    /// ---------------
    /// Data         : Name                 Type            Size    AllowNull PrimaryKey Note
    /// ---------------
    /// 01           : GUID	                uniqueidentifier 16      Automatic
    /// 02           : Address	            nvarchar	    155
    /// 03           : ZipCode	            nvarchar	    40      X
    /// 04           : City	                nvarchar	    50      X
    /// 05           : Desscription	        nvarchar	    80      X
    /// 06           : UserName 	            nvarchar	    255
    /// 07           : Name	                nvarchar	    255
    /// 08           : Password	            nvarchar	    255
    /// 09           : Phone	            nvarchar	    50      X
    /// 10           : Notes	            nvarchar	    250     X
    /// 11           : State	            nvarchar	    40      X
    /// 12           : CreateDate           datetime	    8       X
    /// 13           : LastModified	        datetime	    8       X
    /// 14           : AuthorityLevel	    tinyint         1
    /// 15           : Active	            bit             1
    /// 16           : BuildIn	            bit             1
    /// 17           : CheckSum	            nvarchar	    50  
    /// 18           : LangID               Int32           4       X
    /// ---------------
    /// </summary>
    public class COperatorData : IData
    {
        #region PrivateMembers

        /// <summary>
        /// The text fields start as empty strings in the constructor and are overwritten only by
        /// non-null columns.
        /// </summary>
        private String m_sAddress;
        private String m_sCity;
        private String m_sDescription;
        /// <summary>
        /// Holds the GUID column as text. It stays null until LoadData finds a GUID or the GUID
        /// property is set.
        /// </summary>
        private String m_sOperatorID;
        private String m_sUserName;
        private String m_sName;
        /// <summary>
        /// Stores the password in encrypted form, exactly as the Password column holds it.
        /// </summary>
        private String m_sPassword;
        private String m_sPhone;
        private String m_sNote;
        private String m_sState;
        private String m_sZipCode;

        private DateTime m_dtCreateDate;
        /// <summary>
        /// Keeps DateTime's default value until a row supplies LastModified or a tracked setter
        /// changes a value.
        /// </summary>
        private DateTime m_dtLastModified;

        /// <summary>
        /// Read from the tinyint AuthorityLevel column through its string form.
        /// </summary>
        private Int16 m_iAuthorityLevel;

        private Boolean m_bActive;
        private Boolean m_bBuiltin;
        /// <summary>
        /// The constructor does not set this, so it is null until it is loaded or assigned.
        /// </summary>
        private String m_sCheckSum;

        /// <summary>
        /// Tracked setters set this on a real change. LoadData never touches it, so a freshly
        /// loaded record reads as not dirty.
        /// </summary>
        private Boolean m_bDirty = false;
        /// <summary>
        /// Encrypts and decrypts m_sPassword for the Password property.
        /// </summary>
        private CCrypt m_oEncryption;
        /// <summary>
        /// Taken from the LangID column and 0 by default.
        /// </summary>
        private int m_iLanguageIndex;

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so every instance comes through Create.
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

            // Default creation time, replaced by the CreateDate column when LoadData finds one.
            m_dtCreateDate = DateTime.Now;
            m_iAuthorityLevel = 0;
            m_iLanguageIndex = 0;
        }

        /// <summary>
        /// Returns a fresh record with the constructor's defaults and Dirty false.
        /// </summary>
        public static COperatorData Create()
        {
            return new COperatorData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the fields directly rather than through the properties, so loading neither marks
        /// the record dirty nor changes LastModified. A DBNull column keeps the current field
        /// value. The row must contain every column named here, or the DataRow indexer throws.
        /// </summary>
        public void LoadData( DataRow oDataRow )
        {
            // The uniqueidentifier column arrives as a Guid, so it is turned into text with
            // ToString.
            if (oDataRow["GUID"] != DBNull.Value)
            {
                m_sOperatorID = oDataRow["GUID"].ToString();
            }

            if (oDataRow["Address"] != System.DBNull.Value)
            {
                m_sAddress = (String)oDataRow["Address"];
            }

            if (oDataRow["City"] != System.DBNull.Value)
            {
                m_sCity = (String)oDataRow["City"];
            }

            if (oDataRow["Description"] != System.DBNull.Value)
            {
                m_sDescription = (String)oDataRow["Description"];
            }

            if (oDataRow["UserName"] != System.DBNull.Value)
            {
                m_sUserName = (String)oDataRow["UserName"];
            }


            if (oDataRow["Name"] != System.DBNull.Value)
            {
                m_sName = (String)oDataRow["Name"];
            }

            if (oDataRow["Password"] != System.DBNull.Value)
            {
                // The value is the stored encrypted text; only the Password getter decrypts it.
                m_sPassword = (String)oDataRow["Password"];
            }

            if (oDataRow["Phone"] != System.DBNull.Value)
            {
                m_sPhone = (String)oDataRow["Phone"];
            }

            if (oDataRow["Notes"] != System.DBNull.Value)
            {
                m_sNote = (String)oDataRow["Notes"];
            }

            if (oDataRow["State"] != System.DBNull.Value)
            {
                m_sState = (String)oDataRow["State"];
            }

            if (oDataRow["ZipCode"] != System.DBNull.Value)
            {
                m_sZipCode = (String)oDataRow["ZipCode"];
            }

            if (oDataRow["CreateDate"] != System.DBNull.Value)
            {
                // A CreateDate from the row replaces the constructor's Now. Without one, the
                // record keeps the time it was built in memory.
                this.m_dtCreateDate = (DateTime)oDataRow["CreateDate"];
            }

            if (oDataRow["LastModified"] != System.DBNull.Value)
            {
                this.m_dtLastModified = (DateTime)oDataRow["LastModified"];
            }


            if (oDataRow["AuthorityLevel"] != System.DBNull.Value)
            {
                // Going through ToString lets Int16.Parse accept the tinyint value, which arrives
                // boxed as a byte and cannot be unboxed straight to Int16.
                m_iAuthorityLevel = Int16.Parse(oDataRow["AuthorityLevel"].ToString());
            }


            if (oDataRow["BuiltIn"] != System.DBNull.Value)
            {
                // Bit columns arrive as Boolean and are cast directly.
                this.m_bBuiltin = (Boolean)oDataRow["BuiltIn"];
            }


            if (oDataRow["Active"] != System.DBNull.Value)
            {
                this.m_bActive = (Boolean)oDataRow["Active"];
            }

            if (oDataRow["CheckSum"] != System.DBNull.Value)
            {
                this.m_sCheckSum = (String)oDataRow["CheckSum"];
            }

            if (oDataRow["LangID"] != System.DBNull.Value)
            {
                // Parsed from text, so any integer column type is accepted as long as its value
                // fits in Int32.
                m_iLanguageIndex = Int32.Parse(oDataRow["LangID"].ToString());
            }
        }

        #endregion

        #region Properties

        // Address
        public String Address
        {
            get
            {
                return m_sAddress;
            }
            // The tracked setters below share one pattern. A value equal to the current one
            // changes nothing, while a different value sets Dirty and LastModified before it is
            // stored.
            set
            {
                if (this.m_sAddress != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sAddress = value;
                }
            }
        }

        // City
        public String City
        {
            get
            {
                return m_sCity;
            }
            set
            {
                if (this.m_sCity != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sCity = value;
                }
                
            }
        }

        // Description
        public String Description
        {
            get
            {
                return m_sDescription;
            }
            set
            {
                if (this.m_sDescription != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sDescription = value;
                }
            }
        }

        // GUID
        public String GUID
        {
            get
            {
                return m_sOperatorID;
            }
            // Marks the record dirty but leaves LastModified unchanged, unlike the other tracked
            // setters.
            set
            {
                if (this.m_sOperatorID != value)
                {
                    m_bDirty = true;
                    this.m_sOperatorID = value;
                }
            }
        }

        // UserName
        public String UserName
        {
            get
            {
                return m_sUserName;
            }
            set
            {
                if (this.m_sUserName != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sUserName = value;
                }
            }
        }

        // Name
        public String Name
        {
            get
            {
                return m_sName;
            }
            set
            {
                if (this.m_sName != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sName = value;
                }
            }
        }

        // Password
        public String Password
        {
            // An empty stored value is returned as an empty string without calling DecryptString.
            get
            {
                if (this.m_sPassword != "")
                {
                    return m_oEncryption.DecryptString(m_sPassword);
                }
                return "";
            }
            // The value is encrypted before it is stored, so m_sPassword never holds the plain
            // text set here.
            set
            {
                if (this.m_sPassword != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    String sEncryptedString = m_oEncryption.EncryptString(value);
                    this.m_sPassword = sEncryptedString;
                }
            }
        }

        // CheckSum
        public String CheckSum
        {
            get
            {
                return m_sCheckSum;
            }
            // The CheckSum, CreateDate, LastModified, Active and Builtin setters store the value
            // without setting Dirty or stamping LastModified.
            set
            {
                this.m_sCheckSum = value;
            }
        }

        // Phone
        public String Phone
        {
            get
            {
                return m_sPhone;
            }
            set
            {
                if (this.m_sPhone != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sPhone = value;
                }
            }
        }

        // Note
        public String Note
        {
            get
            {
                return m_sNote;
            }
            set
            {
                if (this.m_sNote != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sNote = value;
                }
            }
        }

        // State
        public String State
        {
            get
            {
                return m_sState;
            }
            set
            {
                if (this.m_sState != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sState = value;
                }
            }
        }

        // ZipCode
        public String ZipCode
        {
            get
            {
                return m_sZipCode;
            }
            set
            {
                if (this.m_sZipCode != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_sZipCode = value;
                }
            }
        }

        // CreateDate
        public DateTime CreateDate
        {
            get
            {
                return m_dtCreateDate;
            }
            set
            {
                this.m_dtCreateDate = value;
            }
        }

        // LastModified
        public DateTime LastModified
        {
            get
            {
                return m_dtLastModified;
            }
            set
            {
                this.m_dtLastModified = value;
            }
        }

        // AuthorityLevel
        public Int16 AuthorityLevel
        {
            get
            {
                return m_iAuthorityLevel;
            }
            set
            {
                // Compared as Int16, so only a different number marks the record dirty.
                if (this.m_iAuthorityLevel != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = System.DateTime.Now;
                    this.m_iAuthorityLevel = value;
                }
            }
        }

        // Active
        public Boolean Active
        {
            get
            {
                return m_bActive;
            }
            set
            {
                this.m_bActive = value;
            }
        }

        // Builtin
        public Boolean Builtin
        {
            get
            {
                return m_bBuiltin;
            }
            set
            {
                this.m_bBuiltin = value;
            }
        }

        /// <summary>
        /// Writable, so callers can clear or set the flag; nothing in this class clears it.
        /// </summary>
        public Boolean Dirty
        {
            get
            {
                return m_bDirty;
            }
            set
            {
                this.m_bDirty = value;
            }
        }


        /// <summary>
        /// Tracked like the other edited fields: a change sets Dirty and LastModified.
        /// </summary>
        public int Language
        {
            get { return m_iLanguageIndex; }
            set
            {
                if (m_iLanguageIndex != value)
                {
                    m_bDirty = true;
                    m_dtLastModified = DateTime.Now;
                    this.m_iLanguageIndex = value;
                }
            }
        }

        #endregion
    }
}
