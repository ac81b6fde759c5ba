using System.Runtime.InteropServices;

namespace CyveDex
{
    /// <summary>
    /// The COM interface of Cellular: carrier web service, plans, radios, SMS and VPN.
    /// </summary>
    [Guid("5B0E6F3A-2C47-4D8E-9A61-3F2B7C9D1E44")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICellular
    {
        void SetupWebService(string webServiceURL, string webServiceUser, string webServicePassword, string webServicePartnerID);
        Cellular.WSConnectionStatus TestWebConnection(bool throwExceptions, bool testAuthentication, out string errorMessage);
        void EstablishCredentials();
        void SetupWebProxy(bool useProxy, string proxyURL, string proxyPort, bool useDefaultCredentials, string proxyUser, string proxyPassword, string proxyDomain);
        void SendSMS(string phoneNumber, string message);
        bool Activate(string MEID, string IPSegment, string planID, string field1Description, string field2Description);
        bool ConfigurePlan(string MEID, int planID);
        bool SuspendPlan(string MEID);
        bool UnsuspendPlan(string MEID);
        bool IsActivated(string MEID);
        bool GetIPAndCellPhoneFromMEID(ref string MEID, ref string IP, ref string cellPhone);
        bool GetCurrentPlanID(string ID, ref int planID, ref bool isSuspended);
        CellularDataPlan[] EnumeratePlans(int planID);
        CellularDataPlan[] EnumeratePlans();
        IPSegments[] EnumerateIPSegments();
        Cellular.RadioTech GetRadioType(ref string ID);
        string FormatShoulderTapPacket(string callBackIP, string callBackPort);
        Cellular.VPNConnectStatus ConnectToVPN(string VPN, string user, string password);
        void DisconnectFromVPN(string VPN);
        void SendShoulderTap(string phoneNumber, string ip, string port);
        void SendShoulderTapB450(string phoneNumber, string ipAddress, string port, string accNumber, int panelType);
        string BuildEncodedCMD43(string callBackIP, string callBackPort, string acctNumber, int panelType);
    }
}
