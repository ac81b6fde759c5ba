using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Net_CustomUI;
using Xunit;

/// <summary>The helper classes without a window: their rules.</summary>
[Collection("Registry")]
public class HelperTests
{
    [Fact]
    public void PifReaderLaysItemsOutInFileOrderAndFindsChangedItems()
    {
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(file, new[] {
                "<Items>", "x,1,10,2,4", "x,2,20,3,10", "x,3,30,1,2", "</Items>",
                "<PIFParms>", "x,1,20,1,7,0x0A,2,0xFF", "x,2,99,1,8,0x00,1,0x01", "</PIFParms>" });
            PifXMLReader reader = new PifXMLReader();
            Assert.True(reader.LoadPifFile(file));
            Assert.Equal(new long[] { 0, 8, 38 }, reader.PIFItems.Select(i => i.Offset));
            Assert.Equal(30, reader.GetItemInfo(20).TotalItemSize);
            PIFParameter param = reader.GetParameterInfo(20, 7);
            Assert.Equal("0x0A", param.Offset);
            Assert.Equal(2, param.Length);
            // The parameter of item 99 names no loaded item and is dropped.
            Assert.Null(reader.GetParameterList(99));

            // Bytes 1 (item 10) and 9 and 12 (both item 20) differ: each item is listed once.
            byte[] account = new byte[40], panel = new byte[40];
            panel[1] = panel[9] = panel[12] = 1;
            Assert.Equal(new[] { 10, 20 }, reader.GetItemNoForOffset(0, 0, account, panel));
            // A change in item 10 does not hide one in the first byte of item 20.
            panel = new byte[40];
            panel[1] = panel[8] = 1;
            Assert.Equal(new[] { 10, 20 }, reader.GetItemNoForOffset(0, 0, account, panel));
            Assert.False(new PifXMLReader().LoadPifFile(file + ".missing"));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void TimeZoneInfoPicksTheZoneByBiasAndDaylightSaving()
    {
        using (new WindowsTimeZoneList())
        {
            // India (registry bias -330) has no daylight saving: local time is UTC + 5:30.
            DateTime india = Net_CustomUI.TimeZoneInfo.Create(330, false).GetTimeZoneDate();
            Assert.InRange((india - DateTime.UtcNow).TotalMinutes, 329, 331);

            // Eastern time observes daylight saving from the second Sunday of March to the first of November.
            DateTime eastern = Net_CustomUI.TimeZoneInfo.Create(-300, true).GetTimeZoneDate();
            bool summer = System.TimeZoneInfo.FindSystemTimeZoneById("America/New_York").IsDaylightSavingTime(DateTime.UtcNow);
            Assert.InRange((eastern - DateTime.UtcNow).TotalMinutes, summer ? -241 : -301, summer ? -239 : -299);
        }
    }

    [Fact]
    public void IPAddressHelperTellsV6FromV4AndConvertsBytes()
    {
        clsIPAddress ip = new clsIPAddress();
        Assert.True(ip.IsValidIPV6Address("fe80::1"));
        Assert.False(ip.IsValidIPV6Address("192.168.1.10"));
        Assert.False(ip.IsValidIPV6Address("not an address"));
        Assert.Equal(new byte[] { 10, 0, 0, 5 }, ip.GetIPAddressBytes("10.0.0.5"));
        Assert.Equal(16, ip.GetIPAddressBytes("2001:db8::7").Length);
        Assert.Null(ip.GetIPAddressBytes("10.0.0"+".x"));
        Assert.Equal("2001:db8::7", ip.GetIPAddressString(ip.GetIPAddressBytes("2001:db8::7")));
        Assert.Throws<ArgumentException>(() => ip.GetIPAddressString(new byte[5]));
    }

    [Fact]
    public void RemoteAppPasscodesAreRandomSixteenByteCodes()
    {
        clsRemoteApp app = new clsRemoteApp();
        string first = app.GeneratePasscode(), second = app.GeneratePasscode();
        Assert.Equal(24, first.Length);
        Assert.Equal(16, Convert.FromBase64String(first).Length);
        Assert.NotEqual(first, second);
    }
}
