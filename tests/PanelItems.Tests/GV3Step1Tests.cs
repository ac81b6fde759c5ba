using System;
using System.ComponentModel.DataAnnotations;
using BasePanel.PanelAbstractions;
using GV3Step1Panel;
using GV3Step1Panel.Items;
using Xunit;

public class GV3Step1Tests
{
    static PanelGV3Step1 NewPanel()
    {
        return (PanelGV3Step1)PanelFactory.STPanelFactory.CreatePanel(BasePanel.Enums.RPSEnums.DBPanelTypes.GV3_STEP1_9412);
    }

    // A panel holding a parameter image as the program loads one: the image bytes, then FromPIF.
    static PanelGV3Step1 Load(byte[] image)
    {
        var panel = NewPanel();
        panel.Items.RawPIF = (byte[])image.Clone();
        Assert.Empty(panel.Items.FromPIF(false));
        return panel;
    }

    // An empty image with the few settings whose range excludes 0 set to their least value.
    static byte[] BlankImage()
    {
        var panel = NewPanel();
        panel.Items.RawPIF = new byte[panel.Items.RawPIFSize];
        panel.Items.FromPIF(true);
        foreach (var area in panel.Items.Area) area.VerifyTime = 10;
        foreach (var profile in panel.Items.PointIndexCode) profile.OptionEntryDelay = 1;
        panel.Items.AuxParameters.EarlyAmbushTime = 5;
        panel.Items.AuxParameters.SwingerBypassCountSIA = 1;
        panel.Items.AuxParameters.AlarmEventAbortWindowSIA = 15;
        panel.Items.Panel.ACFailTime = 1;
        return panel.Items.ToPIF();
    }

    [Fact]
    public void ImageWrittenByToPIFIsReadBackByFromPIF()
    {
        var panel = Load(BlankImage());
        panel.Items.DescriptionOnly[1].AreaDescription = "Warehouse";
        panel.Items.Area[1].AreaOn = true;
        panel.Items.Area[1].ExitDelay = 12;
        panel.Items.PointIndexCode[3].PointType = GV3Step2Panel.Items.PointIndexCodeItem.PointTypeEnum.Fire;
        Assert.True(panel.SetUser(5, new RPSUser
        {
            Passcode = "2468", UserGroup = 3, AreaLevels = new[] { 7, 0, 2, 0, 0, 0, 0, 15 },
            UserNameFirstLanguage = "ANN", SiteCode = 9, AccessCode = 300
        }));

        var copy = Load(panel.Items.ToPIF());

        var area = copy.GetArea<RPSAreaDetail>(2);
        Assert.Equal("Warehouse", area.AreaNameText);
        Assert.True(area.AreaOn);
        Assert.Equal(60, area.ExitDelay);
        Assert.False(copy.GetArea<RPSAreaDetail>(1).AreaOn);
        Assert.Equal("Fire", copy.GetPointProfile(3).PointType);
        var user = copy.GetUser(5);
        Assert.Equal("2468", user.Passcode);
        Assert.Equal(3, user.UserGroup);
        Assert.Equal(new[] { 7, 0, 2, 0, 0, 0, 0, 15 }, user.AreaLevels);
        Assert.Equal("ANN", user.UserNameFirstLanguage);
    }

    [Fact]
    public void ParameterSetAndReadByPathAndOutOfRangeRefused()
    {
        var panel = Load(BlankImage());
        panel.Items.SetPIFProperty("Area[2]/ExitDelay", "45");
        Assert.Equal("45", panel.Items.GetPIFProperty("area[2]/exitdelay"));
        Assert.Equal(45, panel.Items.Area[2].ExitDelay);

        // Exit delay allows 0-120; the value stays as it was.
        Assert.Throws<ValidationException>(() => panel.Items.SetPIFProperty("Area[2]/ExitDelay", "121"));
        Assert.Equal("45", panel.Items.GetPIFProperty("Area[2]/ExitDelay"));
    }

    [Fact]
    public void PhoneFailCodesAndPointGroup31KeepTheirNibbles()
    {
        var panel = Load(BlankImage());
        panel.Items.Phone.BFSKACFailCode = 3;
        panel.Items.Phone.BFSKBatteryFailCode = 5;
        panel.Items.AuxParameters.Point233Thru240_Group30 = 2;
        panel.Items.AuxParameters.Point241Thru248_Group31 = 7;

        var copy = Load(panel.Items.ToPIF());

        Assert.Equal(3, copy.Items.Phone.BFSKACFailCode);
        Assert.Equal(5, copy.Items.Phone.BFSKBatteryFailCode);
        Assert.Equal(2, copy.Items.AuxParameters.Point233Thru240_Group30);
        Assert.Equal(7, copy.Items.AuxParameters.Point241Thru248_Group31);
    }

    // A user given another user's card but no passcode is refused as a conflict.
    [Fact]
    public void CardOfAnotherUserConflictsWithoutPasscode()
    {
        var panel = Load(BlankImage());
        Assert.True(panel.SetUser(5, new RPSUser { Passcode = "2468", UserGroup = 3, AreaLevels = new int[8], UserNameFirstLanguage = "ANN", SiteCode = 9, AccessCode = 300 }));

        string message;
        Assert.False(panel.Check_Conflict_UserAttribute(6, new RPSUser { Passcode = "", SiteCode = 9, AccessCode = 300, KeyFob = "0" }, out message));
        Assert.Contains("CardData", message);
        Assert.True(panel.Check_Conflict_UserAttribute(6, new RPSUser { Passcode = "", SiteCode = 9, AccessCode = 301, KeyFob = "0" }, out message));
    }
}
