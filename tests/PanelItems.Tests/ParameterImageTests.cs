using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using PanelFactory;
using Xunit;

namespace PanelItems.Tests
{
    /// <summary>
    /// Per panel family: settings written into a parameter image by ToPIF are read back by FromPIF
    /// into a new panel object made by the factory, and one parameter is set and read by its path.
    /// </summary>
    public class ParameterImageTests
    {
        // A panel of the given type from the factory, loaded from the image (a blank one when null).
        // A blank image holds zeros that some ranges refuse, so loading ignores and lists them.
        static T Load<T>(RPSEnums.DBPanelTypes type, byte[] image, out List<string> refused) where T : STBasePanel
        {
            var panel = (T)STPanelFactory.CreatePanel(type);
            panel.Items.RawPIF = image ?? new byte[panel.Items.RawPIFSize];
            refused = panel.Items.FromPIF(true);
            return panel;
        }

        // Sets a user, writes the image and reads it into a new panel; checks the user, the area
        // and the point there, then sets and gets one area parameter by its path.
        static void RoundTrip<T>(RPSEnums.DBPanelTypes type, Action<T> setAreaAndPoint, Func<T, BaseSubItem> firstArea) where T : STBasePanel
        {
            var written = Load<T>(type, null, out var refusedInBlank);
            setAreaAndPoint(written);
            Assert.True(written.SetUser(2, new RPSUser { Passcode = "246813", UserGroup = 3, AreaLevels = new[] { 4, 15 }, UserNameFirstLanguage = "Ada", KeyFob = "0" }));

            var read = Load<T>(type, (byte[])written.Items.ToPIF().Clone(), out var refused);
            Assert.Equal(refusedInBlank, refused);

            var user = read.GetUser(2);
            Assert.Equal("246813", user.Passcode);
            Assert.Equal(3, user.UserGroup);
            Assert.Equal(new[] { 4, 15 }, new[] { user.AreaLevels[0], user.AreaLevels[1] });
            var area = read.GetArea<RPSAreaDetail>(1);
            Assert.Equal("Lobby", area.AreaNameText);
            Assert.True(area.AreaOn);
            Assert.Equal(30, area.ExitDelay);
            Assert.Equal(3, read.GetPoint<RPSPoint>(1).PointIndexCode);
            Assert.Equal("InteriorArmedAndDisarmedResponse", read.GetPointProfile(3).PointType);

            // The image was loaded ignoring refusals; a value set afterwards is checked again.
            firstArea(read).IgnoreLoadException = false;
            var items = (BasePIFItems)read.Items;
            items.SetPIFProperty("Area[0]/ForceBypassArmMax", "42");
            Assert.Equal("42", items.GetPIFProperty("Area[0]/ForceBypassArmMax"));
            Assert.Throws<ValidationException>(() => items.SetPIFProperty("Area[0]/ForceBypassArmMax", "100"));
            Assert.Equal("42", items.GetPIFProperty("Area[0]/ForceBypassArmMax"));
        }

        [Fact]
        public void GV3Step2ImageRoundTrips()
        {
            RoundTrip<GV3Step2Panel.PanelGV3Step2>(RPSEnums.DBPanelTypes.GV3_STEP2_9412, p =>
            {
                p.Items.DescriptionOnly[0].AreaDescription = "Lobby";
                p.Items.Area[0].AreaOn = true;
                p.Items.Area[0].ExitDelay = 6;
                p.Items.Point[0].PointIndexCode = 3;
                p.Items.PointIndexCode[3].PointType = GV3Step2Panel.Items.PointIndexCodeItem.PointTypeEnum.InteriorArmedAndDisarmedResponse;
            }, p => p.Items.Area[0]);
        }

        [Fact]
        public void GV4Step3ImageRoundTrips()
        {
            RoundTrip<GV4Step3Panel.PanelGV4Step3>(RPSEnums.DBPanelTypes.GV4_STEP3_9412, p =>
            {
                p.Items.DescriptionOnly[0].AreaDescription = "Lobby";
                p.Items.Area[0].AreaOn = true;
                p.Items.Area[0].ExitDelay = 6;
                p.Items.Point[0].PointIndexCode = 3;
                p.Items.PointIndexCode[3].PointType = GV4Step3Panel.Items.PointIndexCodeItem.PointTypeEnum.InteriorArmedAndDisarmedResponse;
            }, p => p.Items.Area[0]);
        }

        [Fact]
        public void GV4Step4ImageRoundTrips()
        {
            RoundTrip<GV4Step4Panel.PanelGV4Step4>(RPSEnums.DBPanelTypes.GV4_STEP4_9412, p =>
            {
                p.Items.Area[0].AreaNameTextFirstLanguage = "Lobby";
                p.Items.Area[0].AreaOn = true;
                p.Items.Area[0].ExitDelay = 6;
                p.Items.Point[0].PointIndexCode = 3;
                p.Items.PointIndexCode[3].PointType = GV4Step4Panel.Items.PointIndexCodeItem.PointTypeEnum.InteriorArmedAndDisarmedResponse;
            }, p => p.Items.Area[0]);
        }

        [Fact]
        public void US1BImageRoundTrips()
        {
            RoundTrip<US1BPanel.PanelUS1B>(RPSEnums.DBPanelTypes.US1B_5512, p =>
            {
                p.Items.Area[0].AreaNameTextFirstLanguage = "Lobby";
                p.Items.Area[0].AreaOn = true;
                p.Items.Area[0].ExitDelay = 6;
                p.Items.Point[0].PointIndexCode = 3;
                p.Items.PointIndexCode[3].PointType = US1BPanel.Items.PointIndexCodeItem.PointTypeEnum.InteriorArmedAndDisarmedResponse;
            }, p => p.Items.Area[0]);
        }
    

        [Fact]
        public void US1BKeypadTamperAndFunctionKeyLockAreSeparateBits()
        {
            var written = Load<US1BPanel.PanelUS1B>(RPSEnums.DBPanelTypes.US1B_5512, null, out _);
            written.Items.Keypad[0].ReservedKeypadModuleTamper = true;
            written.Items.Keypad[0].FunctionKeyLock = false;
            written.Items.Keypad[1].ReservedKeypadModuleTamper = false;
            written.Items.Keypad[1].FunctionKeyLock = true;

            var read = Load<US1BPanel.PanelUS1B>(RPSEnums.DBPanelTypes.US1B_5512, (byte[])written.Items.ToPIF().Clone(), out _);

            Assert.True(read.Items.Keypad[0].ReservedKeypadModuleTamper);
            Assert.False(read.Items.Keypad[0].FunctionKeyLock);
            Assert.False(read.Items.Keypad[1].ReservedKeypadModuleTamper);
            Assert.True(read.Items.Keypad[1].FunctionKeyLock);
        }

        // A panel just made by the factory, before any image is loaded, takes a parameter by its path.
        [Fact]
        public void NewPanelTakesParameterByPathBeforeAnImageIsLoaded()
        {
            foreach (var type in new[] { RPSEnums.DBPanelTypes.GV3_STEP2_9412, RPSEnums.DBPanelTypes.GV3_STEP1_9412,
                RPSEnums.DBPanelTypes.GV4_STEP3_9412, RPSEnums.DBPanelTypes.GV4_STEP4_9412, RPSEnums.DBPanelTypes.US1B_5512 })
            {
                var items = (BasePIFItems)STPanelFactory.CreatePanel(type).Items;
                items.SetPIFProperty("Area[0]/ForceBypassArmMax", "42");
                Assert.Equal("42", items.GetPIFProperty("Area[0]/ForceBypassArmMax"));
            }
        }
    }
}
