using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using Newtonsoft.Json.Linq;
using Xunit;

public class EnumNameTests
{
    // Values that other parts of the program name differently still go out under their own name.
    [Fact]
    public void JsonAndDescriptionsUseTheDeclaredNames()
    {
        var user = JObject.FromObject(new RPSUser { RemoteAccess = RPSEnums.RemoteAccessTypes.Allowed });
        Assert.Equal("Enabled", (string)user["remoteAccess"]);
        Assert.Equal("Normal", (string)JObject.FromObject(new PanelPointStatus { Status = CircuitStatus.Restored })["status"]);
        Assert.Equal("B5512", RPSEnums.GetDescription(RPSEnums.DBPanelTypes.B5512V2));
    }
}
