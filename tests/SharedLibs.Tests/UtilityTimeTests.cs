using System;
using System.Globalization;
using BRATEZA.GlobalSettings;
using Xunit;

public class UtilityTimeTests
{
    [Fact]
    public void TwelveHourTimesConvertWithAndWithoutSeconds()
    {
        string d = CultureInfo.InstalledUICulture.DateTimeFormat.DateSeparator;
        string t = CultureInfo.InstalledUICulture.DateTimeFormat.TimeSeparator;
        string format = "MM" + d + "dd" + d + "yyyy hh" + t + "mm" + t + "ss tt";
        DateTime result;

        Assert.True(CUtility.ConvertCustomToPCFormat("01" + d + "02" + d + "2024 12" + t + "30" + t + "15 AM", format, out result));
        Assert.Equal(new DateTime(2024, 1, 2, 0, 30, 15), result);
        Assert.True(CUtility.ConvertCustomToPCFormat("01" + d + "02" + d + "2024 03" + t + "05 PM", format, out result));
        Assert.Equal(new DateTime(2024, 1, 2, 15, 5, 0), result);
    }

    [Fact]
    public void WindowAcrossMidnightIsTheOneUnderwayInTheEarlyMorning()
    {
        DateTime start = DateTime.MinValue, stop = DateTime.MinValue;
        CUtility.CalculateStartStop(new DateTime(2024, 1, 2, 5, 0, 0), new TimeSpan(22, 0, 0), new TimeSpan(6, 0, 0), ref start, ref stop);
        Assert.Equal(new DateTime(2024, 1, 1, 22, 0, 0), start);
        Assert.Equal(new DateTime(2024, 1, 2, 6, 0, 0), stop);
    }
}
