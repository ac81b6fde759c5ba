using System;
using BRATEZA.DataBaseManager;

namespace BRATEZA.ConfigurationSettings
{
    /// <summary>Activity types, by their ActivityTypes ID.</summary>
    public enum eActivityTypesID
    {
        FIRMWARE_UPDATE_SUCCESS = 1,
        RPSUnattendedFirmwareUpdateAttemptSuccessful,
        RPSUnattendedFirmwareUpdateAttemptFailed,
        RPSUnattendedFirmwareUpdateAttemptSkiped,
    }

    /// <summary>Writes the activity log (table Activity).</summary>
    public class CActivityTypeSettings
    {
        private static readonly CActivityTypeSettings m_oInstance = new CActivityTypeSettings();

        public static CActivityTypeSettings GetInstance()
        {
            return m_oInstance;
        }

        /// <summary>Adds one activity of the panel, done by sOperator.</summary>
        public void WriteToActivity(eActivityTypesID eActivity, string sOperator, string sDetails, string sPanelGUID)
        {
            CDatabaseManager.Execute("INSERT INTO Activity (GUID, ActivityID, CreateDate, Category, [Group], Details, PanelName, AccountNum, PanelType) " +
                "SELECT @GUID, @ActivityID, @CreateDate, @Category, @Operator, @Details, Name, AccountID, PanelType FROM Panel WHERE GUID = @PanelGUID",
                "@GUID", Guid.NewGuid().ToString(), "@ActivityID", (int)eActivity, "@CreateDate", DateTime.Now,
                "@Category", eActivity.ToString(), "@Operator", sOperator, "@Details", sDetails, "@PanelGUID", sPanelGUID);
        }
    }
}
