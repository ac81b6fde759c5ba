/*
 * Holds the cellular connection details of one panel, read from the database record stored under
 * that panel's GUID. A caller sets PanelGUID, then calls LoadPanelCellularData for the first row
 * or GetPanelCellularData to pick a row by connector, and afterwards reads the values through the
 * read-only properties. Both loaders copy the same six columns and skip any column that holds
 * DBNull. In that case the field keeps its default or earlier value.
 */
namespace CyveDex
{
    using BRATEZA.DataBaseManager;
    using System;
    using System.Data;
    
    public class PanelCellularData
    {
        /// <summary>
        /// Obtained from CDatabaseManager.GetInstance in the constructor and used by both loaders.
        /// </summary>
        private CDatabaseManager oDatabaseManager;
        private bool m_bUseVPN;
        private string m_sPnlGUID = string.Empty;
        private string m_sMEID = string.Empty;
        private string m_sCellNumber = string.Empty;
        private string m_sIPAddress = string.Empty;
        /// <summary>
        /// Port reported by CellularPort until a loaded row supplies a non-null Port value.
        /// </summary>
        private int m_iPortNumber = 7700;
        private string m_sConnectionID = string.Empty;

        public PanelCellularData()
        {
            oDatabaseManager = CDatabaseManager.GetInstance();
        }

        public void LoadPanelCellularData()
        {
            try
            {
                // The record is requested under m_sPnlGUID, so PanelGUID must be set before this
                // call.
                DataTable panelCellularTable = (DataTable)oDatabaseManager.GetRecord(DataType.CellularDetails, m_sPnlGUID);

                // A null table or a table with no rows leaves every field unchanged, and no error
                // is raised.
                if (panelCellularTable != null && panelCellularTable.Rows.Count > 0)
                {
                    DataRow drpanelCellularDetails = panelCellularTable.Rows[0];

                    if (drpanelCellularDetails != null)
                    {
                        // Fields are overwritten only for non-null columns. Loading a second panel
                        // on the same object can therefore keep the first panel's value wherever
                        // the new row holds NULL.
                        if (drpanelCellularDetails["MEID"] != System.DBNull.Value)
                        {
                            m_sMEID = drpanelCellularDetails["MEID"].ToString();
                        }

                        if (drpanelCellularDetails["PhoneNumber"] != System.DBNull.Value)
                        {
                            m_sCellNumber = drpanelCellularDetails["PhoneNumber"].ToString();
                        }

                        if (drpanelCellularDetails["IPAddress"] != System.DBNull.Value)
                        {
                            m_sIPAddress = drpanelCellularDetails["IPAddress"].ToString();
                        }

                        if (drpanelCellularDetails["Port"] != System.DBNull.Value)
                        {
                            // Convert.ToInt32 throws if the stored value is not numeric, and the
                            // rethrowing catch passes that exception to the caller.
                            m_iPortNumber = Convert.ToInt32(drpanelCellularDetails["Port"]);
                        }

                        if (drpanelCellularDetails["UseVPN"] != System.DBNull.Value)
                        {
                            m_bUseVPN = Convert.ToBoolean(drpanelCellularDetails["UseVPN"]);
                        }

                        if (drpanelCellularDetails["ConnectionID"] != System.DBNull.Value)
                        {
                            m_sConnectionID = drpanelCellularDetails["ConnectionID"].ToString();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public string PanelGUID
        {
            // Write-only. It selects which record the next load reads and loads nothing by itself.
            set { m_sPnlGUID = value; }
        }

        public void GetPanelCellularData(int ecellConnector)
        {
            try
            {
                DataTable panelCellularTable = (DataTable)oDatabaseManager.GetRecord(DataType.CellularDetails, m_sPnlGUID);

                if (panelCellularTable != null && panelCellularTable.Rows.Count > 0)
                {
                    DataRow drpanelCellularDetails = null;


                    // Connector 0 reads the first row; any other value, for example 1, 2 or -1,
                    // reads the second row.
                    if (ecellConnector == 0)
                    {
                        drpanelCellularDetails = panelCellularTable.Rows[0];
                    }
                    else
                    {
                        drpanelCellularDetails = panelCellularTable.Rows[1];
                    }

                    if (drpanelCellularDetails != null)
                    {
                        // Uses the same copy rules as LoadPanelCellularData: a DBNull column keeps
                        // the current field value.
                        if (drpanelCellularDetails["MEID"] != System.DBNull.Value)
                        {
                            m_sMEID = drpanelCellularDetails["MEID"].ToString();
                        }

                        if (drpanelCellularDetails["PhoneNumber"] != System.DBNull.Value)
                        {
                            m_sCellNumber = drpanelCellularDetails["PhoneNumber"].ToString();
                        }

                        if (drpanelCellularDetails["IPAddress"] != System.DBNull.Value)
                        {
                            m_sIPAddress = drpanelCellularDetails["IPAddress"].ToString();
                        }

                        if (drpanelCellularDetails["Port"] != System.DBNull.Value)
                        {
                            m_iPortNumber = Convert.ToInt32(drpanelCellularDetails["Port"]);
                        }

                        if (drpanelCellularDetails["UseVPN"] != System.DBNull.Value)
                        {
                            m_bUseVPN = Convert.ToBoolean(drpanelCellularDetails["UseVPN"]);
                        }

                        if (drpanelCellularDetails["ConnectionID"] != System.DBNull.Value)
                        {
                            m_sConnectionID = drpanelCellularDetails["ConnectionID"].ToString();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public string MEID
        {
            get { return m_sMEID; }
        }

        public string PhoneNumber
        {
            get { return m_sCellNumber; }
        }

        public string CellularIPAddress
        {
            get { return m_sIPAddress; }
        }

        public int CellularPort
        {
            // Returns 7700 unless a loaded row held a Port value.
            get { return m_iPortNumber; }
        }

        public bool UseVPN
        {
            get { return m_bUseVPN; }
        }

        public string ConnectionID
        {
            get { return m_sConnectionID; }
        }
    }
}
