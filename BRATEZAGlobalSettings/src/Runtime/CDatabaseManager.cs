using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using BRATEZA.DataStorage;
using BRATEZA.GlobalSettings;

namespace BRATEZA.DataBaseManager
{
    /// <summary>Records CDatabaseManager reads and writes.</summary>
    public enum DataType
    {
        DATA_FIRMWARE,
        PANEL_GROUP,
        FWOVERUNATTENDEDDATA,
        CellularDetails,
        DATATYPE_GETLOGGEDIN_OPERATORAUTHORITY,
        DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL,
        DATATYPE_SECURITYLEVELDATA_GET,
    }

    public enum TableType
    {
        FIRMWAREFILETABLE,
    }

    public enum ConditionType
    {
        BY_PANEL_GROUP_TYPE,
    }

    /// <summary>
    /// Reads and writes the RPS database records of the firmware library, firmware update over
    /// unattended, cellular details and operator security levels.
    /// </summary>
    public class CDatabaseManager
    {
        private static readonly CDatabaseManager m_oInstance = new CDatabaseManager();

        public static CDatabaseManager GetInstance()
        {
            return m_oInstance;
        }

        /// <summary>
        /// DATA_FIRMWARE: the CFirmwareData of a firmware GUID (null if none). PANEL_GROUP: the
        /// Module_Details row of a group id (null if none). FWOVERUNATTENDEDDATA: for {panel GUID,
        /// firmware group id}, a table of the panel's settings with the target firmware's Payload.
        /// CellularDetails: the panel's PanelCellularData rows. DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL:
        /// GUID and AuthorityLevel of the operator holding the panel (null if none).
        /// DATATYPE_GETLOGGEDIN_OPERATORAUTHORITY: an operator's AuthorityLevel.
        /// DATATYPE_SECURITYLEVELDATA_GET: every SettingName with its MinLevel.
        /// </summary>
        public object GetRecord(DataType eDataType, object oKey)
        {
            switch (eDataType)
            {
                case DataType.DATA_FIRMWARE:
                    {
                        DataTable dt = Query("SELECT GUID, FileName, Version, Description, GroupId, data FROM Firmware WHERE GUID = @GUID", "@GUID", oKey);
                        if (dt.Rows.Count == 0)
                            return null;
                        DataRow row = dt.Rows[0];
                        CFirmwareData oFirmware = CFirmwareData.Create();
                        oFirmware.GUID = Convert.ToString(row["GUID"]);
                        oFirmware.FileName = Convert.ToString(row["FileName"]);
                        oFirmware.Version = Convert.ToString(row["Version"]);
                        oFirmware.Description = Convert.ToString(row["Description"]);
                        oFirmware.GroupId = Convert.ToInt32(row["GroupId"]);
                        oFirmware.data = Convert.ToString(row["data"]);
                        return oFirmware;
                    }
                case DataType.PANEL_GROUP:
                    return FirstRow(Query("SELECT * FROM Module_Details WHERE Module_ID = @ModuleID", "@ModuleID", Convert.ToInt32(oKey)));
                case DataType.FWOVERUNATTENDEDDATA:
                    {
                        ArrayList arrParams = (ArrayList)oKey;
                        return Query("SELECT f.data AS Payload, u.UnattendedPanelFirmwareUpdateEnabled, p.PanelType, p.UnattendedStatus, " +
                            "u.TargetPanelFirmware, p.TempPassCode, p.RomRevision, p.Name " +
                            "FROM Panel p INNER JOIN PanelFirmwareUpdateOverUnattended u ON u.PanelGUID = p.GUID " +
                            "INNER JOIN Firmware f ON f.Version = u.TargetPanelFirmware AND f.GroupId = @GroupId " +
                            "WHERE p.GUID = @PanelGUID",
                            "@PanelGUID", arrParams[0], "@GroupId", Convert.ToInt32(arrParams[1]));
                    }
                case DataType.CellularDetails:
                    return Query("SELECT * FROM PanelCellularData WHERE PanelGUID = @PanelGUID ORDER BY PanelCellularID", "@PanelGUID", oKey);
                case DataType.DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL:
                    return FirstRow(Query("SELECT o.GUID, o.AuthorityLevel FROM Operator o INNER JOIN LockPanel l ON l.OperatorGUID = o.GUID " +
                        "WHERE l.PanelGUID = @PanelGUID", "@PanelGUID", oKey));
                case DataType.DATATYPE_GETLOGGEDIN_OPERATORAUTHORITY:
                    {
                        DataRow row = FirstRow(Query("SELECT AuthorityLevel FROM Operator WHERE GUID = @GUID", "@GUID", oKey));
                        return row == null ? null : row["AuthorityLevel"];
                    }
                case DataType.DATATYPE_SECURITYLEVELDATA_GET:
                    return Query("SELECT SettingName, MinLevel FROM tSecurity");
                default:
                    throw new ArgumentException("No record of type " + eDataType, "eDataType");
            }
        }

        /// <summary>FIRMWAREFILETABLE BY_PANEL_GROUP_TYPE: the firmware files of a group (without their data).</summary>
        public object GetDataTable(TableType eTableType, ConditionType eCondition, object oValue)
        {
            DataTable dt = Query("SELECT GUID, FileName, Version, Description, GroupId FROM Firmware WHERE GroupId = @GroupId", "@GroupId", Convert.ToInt32(oValue));
            dt.TableName = "FirmwareTable";
            return dt;
        }

        /// <summary>FWOVERUNATTENDEDDATA: stores a CAccountData's firmware update over unattended state.</summary>
        public void SetRecord(DataType eDataType, object oRecord)
        {
            if (eDataType != DataType.FWOVERUNATTENDEDDATA)
                throw new ArgumentException("No record of type " + eDataType, "eDataType");
            CAccountData oAccount = (CAccountData)oRecord;
            Execute("UPDATE PanelFirmwareUpdateOverUnattended SET UnattendedPanelFirmwareUpdateEnabled = @Enabled, " +
                "FwUpdateOverUnattendedStatus = @Status WHERE PanelGUID = @PanelGUID",
                "@Enabled", oAccount.IsFwUpdateOverUnattendedConfigured, "@Status", oAccount.FwUpdateOverUnattendedStatus,
                "@PanelGUID", oAccount.GUID);
        }

        /// <summary>Runs a statement with its parameters given as name, value pairs.</summary>
        internal static int Execute(string sSql, params object[] parameters)
        {
            using (SqlConnection cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            using (SqlCommand cmd = Command(sSql, cnn, parameters))
            {
                cnn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static DataTable Query(string sSql, params object[] parameters)
        {
            using (SqlConnection cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(sSql, cnn, parameters)))
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        private static SqlCommand Command(string sSql, SqlConnection cnn, object[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sSql, cnn);
            for (int i = 0; i < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return cmd;
        }

        private static DataRow FirstRow(DataTable dt)
        {
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
