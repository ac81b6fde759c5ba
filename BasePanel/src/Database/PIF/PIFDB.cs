using System;
using System.Text;
using System.Data.SqlClient;
using BasePanel.Log;
using System.Windows;
using BasePanel.Database;
using BasePanel.Enums;
using RPSDatabase.BLL.DTO;
using System.Threading.Tasks;

namespace BasePanel.Database.PIF {
    /// <summary>
    /// Reads and writes the programming data stored per panel in DAT, keyed by the panel GUID found
    /// through Panel.Name.
    /// </summary>
    public class PIFDB : BaseDatabase, IPIFDB {
        /// <summary>
        /// Returns the PIF for this panelAccount.  This
        /// will include all the files, test command on 
        /// a panel.  The RPS UploadData for panelAccount
        /// would include these files
        /// </summary>
        /// <param name="panelAccount"></param>
        /// <returns></returns>
        public byte[] GetPif(string panelAccount) {
            // Opens and closes around the read; a read that fails still closes and yields an empty
            // array.
            Open();
            string pif = GetPIFAsString(panelAccount);
            Close();
            return ConvertDBStringToBytes(pif);
        }

        /// <summary>
        /// Returns the last matching row if several panels share a name, and an empty string when
        /// none match or the query throws.
        /// </summary>
        private string GetPIFAsString(string panelAccount)
        {
            m_sdata = "";
            try
            {
                string query = "SELECT data FROM DAT JOIN Panel ON DAT.GUID = Panel.GUID WHERE Panel.Name = @Name";
                SqlCommand read = new SqlCommand(query, this.m_oSQLServerConnection);
                read.Parameters.AddWithValue("@Name", (object)panelAccount ?? DBNull.Value);
                SqlDataReader reader = read.ExecuteReader();
                while (reader.Read())
                {
                    m_sdata = reader["data"].ToString();
                }
            }
            catch (Exception e) {
            }
            return m_sdata;
        }

        /// <summary>
        /// Writes the data for the panel named panelAccount, then stamps its LastModified column.
        /// </summary>
        public void SetPif(byte[] PIF, string panelAccount) {
            Open();
            string GUID = null;
            SqlCommand cmd = new SqlCommand("SELECT GUID FROM Panel WHERE Panel.Name = @Name", this.m_oSQLServerConnection);
            cmd.Parameters.AddWithValue("@Name", (object)panelAccount ?? DBNull.Value);
            SqlDataReader reader = cmd.ExecuteReader();
            // If several panels share the name, the last GUID read wins.
            while (reader.Read())
            {
                GUID = reader["GUID"].ToString();
            }
            // The reader must be closed before another command runs on the same connection.
            reader.Close();
            cmd = new SqlCommand("update DAT set [Data]=@Buffer where [GUID]=@id", this.m_oSQLServerConnection);
            // The update only runs when a GUID was found and the data is non-empty.
            if (GUID != null && PIF.Length > 0) {
                string pif = ConvertBytesToDBString(PIF);
                cmd.Parameters.AddWithValue("@id", GUID);
                cmd.Parameters.AddWithValue("@Buffer", pif);
                cmd.ExecuteNonQuery();
            }
            cmd.Dispose();
            // LastModified is only touched when the update ran; false keeps the connection
            // already open here.
            if (!string.IsNullOrWhiteSpace(GUID) && PIF.Length > 0)
            {
                TouchLastModified(GUID, false);
            }
            Close();
        }

        /// <summary>
        /// needToOpen says whether this call owns opening and closing the connection.
        /// </summary>
        private void TouchLastModified(string panelGUID, bool needToOpen) {
            string DATE_FORMAT_STRING = "dd'/'MMM'/'yyyy HH':'mm':'ss";
            if (needToOpen)
            {
                Open();
            }
            string query = "UPDATE Panel SET Panel.LastModified = @LastModified  WHERE Panel.GUID = @GUID";
            SqlCommand cmd = new SqlCommand(query, this.m_oSQLServerConnection);
            // The time is sent as text, e.g. 5 March 2024 14:07:09 becomes "05/Mar/2024 14:07:09",
            // using the current culture's month name.
            cmd.Parameters.AddWithValue("@LastModified", DateTime.Now.ToString(DATE_FORMAT_STRING));
            cmd.Parameters.AddWithValue("@GUID", (object)panelGUID ?? DBNull.Value);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            if (needToOpen)
            {
                Close();
            }
        }

        /// <summary>
        /// Code page 1252, as RPSDatabaseBLL stores the images; both conversions must use the same one or
        /// non-ASCII bytes change on a round trip.
        /// </summary>
        private byte[] ConvertDBStringToBytes(string str) {
            return System.Text.Encoding.GetEncoding(1252).GetBytes(str);
        }

        private string ConvertBytesToDBString(byte[] bytes) {
            return System.Text.Encoding.GetEncoding(1252).GetString(bytes);
        }
    
        /// <summary>
        /// The stored data of the panel with this GUID, or null when it has none.
        /// </summary>
        public Task<DATDTO> GetPifAsync(string guid) {
            return Task.Run(() => {
                Open();
                try {
                    SqlCommand read = new SqlCommand("SELECT data FROM DAT WHERE GUID = @GUID", this.m_oSQLServerConnection);
                    read.Parameters.AddWithValue("@GUID", (object)guid ?? DBNull.Value);
                    object data = read.ExecuteScalar();
                    return data == null || data == DBNull.Value ? null : new DATDTO { GUID = guid, data = ConvertDBStringToBytes(data.ToString()) };
                }
                finally {
                    Close();
                }
            });
        }

        /// <summary>
        /// Writes the data of the panel with this GUID and stamps its LastModified column.
        /// </summary>
        public Task<bool> SetPifAsync(string guid, byte[] pif) {
            return Task.Run(() => {
                Open();
                try {
                    SqlCommand cmd = new SqlCommand("update DAT set [Data]=@Buffer where [GUID]=@id", this.m_oSQLServerConnection);
                    cmd.Parameters.AddWithValue("@id", (object)guid ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Buffer", ConvertBytesToDBString(pif));
                    bool written = cmd.ExecuteNonQuery() > 0;
                    if (written) {
                        TouchLastModified(guid, false);
                    }
                    return written;
                }
                finally {
                    Close();
                }
            });
        }
    }
}
