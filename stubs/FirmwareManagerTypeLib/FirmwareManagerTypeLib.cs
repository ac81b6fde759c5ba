// Stand-in for the COM type library "FirmwareManagerTypeLib" of the program that hosts the firmware
// update wizard: the interfaces as the wizard (FirmwareUpdate) uses them. The host creates the wizard with its
// ICommUtility and the wizard registers itself back (setWizardObject) as IFirmwareUpdate.
using System.Collections;

namespace FirmwareManagerTypeLib.FirmwareManagerTypeLib
{
    /// <summary>The host's link to the connected panel. Answers arrive through IFirmwareUpdate.UpdateStatus.</summary>
    public interface ICommUtility
    {
        void setWizardObject(object oWizard);
        int getPanelType();
        string getPanelRevision();
        string getHardwareRevision();
        /// <summary>Answered with eEventStatus: Result = {AC fail, battery missing, battery low}.</summary>
        void getPanelStatus();
        /// <summary>Answered with eIsAreaDisarmed: Result[0] = one or more areas armed.</summary>
        void getAreaStatus();
        /// <summary>Answered with eDisableUserAccess once the panel is in step with RPS.</summary>
        void checkPanelSync();
        /// <summary>Answered with eFirmwareUpdateDone: Result[0] = a module of that type is configured.</summary>
        void IsModuleConfigured(ArrayList aDetails);
        /// <summary>Answered with eProgressUpdate and eBTDone.</summary>
        void ApplyModuleFirmware();
        /// <summary>Sends the image from offset in packets; each is answered with eFirmwareUpdate.</summary>
        void sendPayload(int iOffset, ref byte[] obPayload);
        /// <summary>Answered with eCompareCRC: Result = {reply received, CRCs equal}.</summary>
        void compareCRC(int iLength);
        void ReqOnsiteAuth();
        /// <summary>Answered with eRequestAccess: Result[0] = granted.</summary>
        void IsOnsiteAuthGranted();
        void rebootPanel(bool Bootup);
        void cancelOperation();
        void DisconnectFromPanel();
        void DisconnectForModuleUpdate();
        void WriteToActivity(string sActivity);
    }

    /// <summary>What the Mode 2 firmware send asks of the same host object.</summary>
    public interface ICommUtilityForMode2ForUS1Panels
    {
        void CloseRPSProtocolConnection();
        string getRPSPassword();
        string getCRCByte(long lLength);
        void RebootProcessingForMode2Command(bool bAutoReconnect);
        void AddLogEntry(string szEntry);
        void AddLogEntryWithData(string szEntry, object vData);
        string getAccountGUID();
        string getOperatorGUID();
    }

    /// <summary>The wizard as the host calls it back.</summary>
    public interface IFirmwareUpdate
    {
        bool UpdateStatus(NotifyStatus NotifyStatus, string Message, ref bool[] Result, ref int ResultValue);
        bool abortFirmwareUpdate(int errNo);
        object init(ICommUtility CommUtilObj);
        bool showWizard();

        public enum NotifyStatus
        {
            eEventStatus,
            eIsAreaDisarmed,
            eRequestAccess,
            eProgressUpdate,
            eFirmwareUpdate,
            eFirmwareUpdateDone,
            eCompareCRC,
            eBTDone,
            eDisableUserAccess,
        }
    }
}
