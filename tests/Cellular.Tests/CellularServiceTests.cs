using System.Linq;
using System.Xml.Linq;
using CyveDex;
using Xunit;

public class CellularServiceTests
{
    private static CellularService Connect(StandInProcess server, string password)
    {
        return CellularService.Create(new WSStateInfo
        {
            WebServiceURL = "http://127.0.0.1:" + server.Port + "/PorthosAPI/PorthosWSF2.asmx",
            WSUser = "dealer",
            WSPassword = password,
            WSPartnerID = "42"
        });
    }

    [Fact]
    public void TestsTheConnectionAndRefusesAWrongCredential()
    {
        using (var server = new StandInProcess("CarrierSoap.exe", port => port + " \"" + CarrierState.Write() + "\""))
        {
            string message;
            Assert.Equal(Cellular.WSConnectionStatus.SUCCESS, Connect(server, "secret").TestService(out message, true));
            Assert.Equal(Cellular.WSConnectionStatus.WYLESS_AUTHENTICATION_FAIL, Connect(server, "wrong").TestService(out message, true));
            Assert.ThrowsAny<System.Exception>(() => Connect(server, "wrong").EnumeratePlans());
        }
    }

    [Fact]
    public void ActivatesChangesSuspendsAndWakesASimAndACdmaRadio()
    {
        string state = CarrierState.Write();
        using (var server = new StandInProcess("CarrierSoap.exe", port => port + " \"" + state + "\""))
        {
            var service = Connect(server, "secret");
            var plans = service.EnumeratePlans();
            Assert.Equal(new[] { "101", "102", "201" }, plans.Select(p => p.PlanID));
            Assert.Equal(new object[] { "WGNU 5MB", 5, Cellular.RadioTech.SIM }, new object[] { plans[0].Name, plans[0].DataPlanMax, plans[0].PlanType });
            Assert.Equal(new[] { "10.64.0.0", "10.72.0.0" }, service.EnumerateIPSegments().Select(s => s.IPSeg));

            string iccid = CarrierState.Iccid, ip = "", phone = "";
            Assert.True(service.Activate(iccid, "10.64.0.0", "101", "Account 1", "Panel 1"));
            Assert.True(service.GetPanelCellularDetailsFromMEID(ref iccid, ref ip, ref phone));
            Assert.Equal(new[] { "10.64.0.1", "15550100001" }, new[] { ip, phone });
            Assert.True(service.ConfigurePlan(iccid, 102));
            Assert.False(service.ConfigurePlan(iccid, 999));
            Assert.True(service.SuspendPlan(iccid));
            int planId = 0;
            bool suspended = false;
            Assert.True(service.GetCurrentPlanID(iccid, ref planId, ref suspended));
            Assert.Equal(new object[] { 102, true }, new object[] { planId, suspended });
            Assert.False(service.IsActivated(iccid));
            Assert.True(service.UnsuspendPlan(iccid));
            Assert.True(service.IsActivated(iccid));

            string meid = CarrierState.CdmaMeidHex;
            Assert.True(service.Activate(meid, "10.72.0.0", "201", "Account 2", "Panel 2"));
            Assert.True(service.ConfigurePlan(meid, 101));
            Assert.True(service.SuspendPlan(meid));
            Assert.False(service.IsActivated(meid));
            Assert.True(service.UnsuspendPlan(meid));
            Assert.True(service.GetPanelCellularDetailsFromMEID(ref meid, ref ip, ref phone));
            Assert.Equal(new[] { "10.72.0.1", "15550100002" }, new[] { ip, phone });

            service.SendShoulderTap(phone, "203.0.113.5", "7700");
            var sms = Assert.Single(XElement.Load(state).Elements("sms"));
            Assert.Equal("15550100002", (string)sms.Attribute("to"));
            Assert.Contains("Callback Request", (string)sms.Attribute("text"));
        }
    }

    [Fact]
    public void ListsOnlyTheNoPlanPlaceholderWhenTheCarrierHasNoPlans()
    {
        string state = CarrierState.Write();
        var carrier = XElement.Load(state);
        carrier.Elements("plan").Remove();
        carrier.Save(state);
        using (var server = new StandInProcess("CarrierSoap.exe", port => port + " \"" + state + "\""))
        {
            Assert.Equal(new[] { "No Plan Selected" }, Connect(server, "secret").EnumeratePlans(101).Select(p => p.Name));
        }
    }
}
