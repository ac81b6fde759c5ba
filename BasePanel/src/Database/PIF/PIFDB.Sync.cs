/*
 * Reads and writes the PIF blob stored as text in the DAT table for the panel with a given name,
 * converting between bytes and text with code page 1252. GetPif and SetPif each open and close the
 * connection under the drObj lock. SetPif also stamps Panel.LastModified after a write.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using BasePanel.Database;
using BasePanel.Log;

namespace BasePanel.Database.PIF
{
    public class PIFDB : BaseDatabase
    {
        /// <summary>
        /// Guards the shared connection field, which both public methods replace when they call
        /// Open.
        /// </summary>
        private Object drObj = new Object();

        public byte[] GetPif( string panelAccount )
        {
            byte[] PIF;
            lock (drObj)
            {
                Open();
                string PIFString = GetPIFAsString(panelAccount);
                Close();
                PIF = ConvertDBStringToBytes(PIFString);
            }
            return PIF;
        }

        /// <summary>
        /// The name is passed as a parameter, with null sent as DBNull. If several rows match, the
        /// last one read wins. No match, or any exception, gives an empty string.
        /// </summary>
        private string GetPIFAsString( string panelAccount )
        {
            m_sdata = "";
            try
            {
                SqlCommand oSQLServerCommand = new SqlCommand("SELECT data FROM DAT JOIN Panel ON DAT.GUID = Panel.GUID WHERE Panel.Name = @name", m_oSQLServerConnection);
                oSQLServerCommand.Parameters.AddWithValue("@name", (object)panelAccount ?? DBNull.Value);

                SqlDataReader result = oSQLServerCommand.ExecuteReader();
                while (result.Read())
                {
                    m_sdata = result["data"].ToString();
                }
            }
            catch (Exception exc)
            {
            }
            return m_sdata;
        }

        /// <summary>
        /// Looks up the panel's GUID by name, then overwrites the DAT row with that GUID. Nothing
        /// is written when no panel matches or PIF is empty. PIF must not be null, because its
        /// Length is read. An UPDATE that matches no DAT row changes nothing, and no row is
        /// inserted.
        /// </summary>
        public void SetPif(byte[] PIF, string panelAccount)
        {
            lock (drObj)
            {
                Open();
                string GUID = null;

                SqlCommand oSQLServerCommand = new SqlCommand("SELECT GUID FROM Panel WHERE Panel.Name = @name", m_oSQLServerConnection);
                oSQLServerCommand.Parameters.AddWithValue("@name", (object)panelAccount ?? DBNull.Value);

                SqlDataReader result = oSQLServerCommand.ExecuteReader();
                while (result.Read())
                {
                    GUID = result["GUID"].ToString();
                }
                // The reader must be closed before the next command can run on the same
                // connection.
                result.Close();

                oSQLServerCommand = new SqlCommand("update DAT set [Data]=@Buffer where [GUID]=@id", m_oSQLServerConnection);
                if (GUID != null && PIF.Length != 0)
                {
                    string PIFStr = ConvertBytesToDBString(PIF);
                    oSQLServerCommand.Parameters.AddWithValue("@id", GUID);
                    oSQLServerCommand.Parameters.AddWithValue("@Buffer", PIFStr );
                    oSQLServerCommand.ExecuteNonQuery();
                }
                oSQLServerCommand.Dispose();
                // needToOpen is false because the connection is still open at this point.
                if ( !String.IsNullOrWhiteSpace(GUID) && PIF.Length != 0 ) TouchLastModified( GUID, false );
                
                Close();
            }
        }
        private void TouchLastModified(String panelGUID, Boolean needToOpen)
        {
            // Gives the day, the abbreviated month name of the current culture, a four-digit year
            // and 24-hour time, with literal slashes and colons.
            String dateFormat = "dd'/'MMM'/'yyyy HH':'mm':'ss";
            if ( needToOpen ) Open();
            SqlCommand oSQLServerCommand = new SqlCommand("UPDATE Panel SET Panel.LastModified = @lastModified WHERE Panel.GUID = @guid", m_oSQLServerConnection);
            oSQLServerCommand.Parameters.AddWithValue("@lastModified", DateTime.Now.ToString(dateFormat));
            oSQLServerCommand.Parameters.AddWithValue("@guid", panelGUID);
            oSQLServerCommand.ExecuteNonQuery();
            oSQLServerCommand.Dispose();
            if ( needToOpen ) Close();
        }

        /// <summary>
        /// Code page 1252 is a single-byte encoding, so each character maps to exactly one byte and
        /// back.
        /// </summary>
        private byte[] ConvertDBStringToBytes( string str )
        {
            return Encoding.GetEncoding( 1252).GetBytes( str );
        }

        private string ConvertBytesToDBString( byte[] bytes )
        {
            return Encoding.GetEncoding(1252).GetString(bytes);
        }
    }
}
