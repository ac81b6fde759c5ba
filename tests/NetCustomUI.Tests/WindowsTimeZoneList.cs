using System;
using System.IO;
using Microsoft.Win32;

/// <summary>
/// Test data: a few entries of Windows' registry time-zone list (which Mono on Linux lacks), removed
/// again on Dispose when the test created the list.
/// </summary>
sealed class WindowsTimeZoneList : IDisposable
{
    const string KEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones";
    readonly bool created;

    public WindowsTimeZoneList()
    {
        using (RegistryKey existing = Registry.LocalMachine.OpenSubKey(KEY))
            if (existing != null)
                return;
        created = true;
        Add("Eastern Standard Time", "(UTC-05:00) Eastern Time (US & Canada)", 300, 3, 2, 11, 1);
        Add("Central Standard Time", "(UTC-06:00) Central Time (US & Canada)", 360, 3, 2, 11, 1);
        Add("UTC", "(UTC) Coordinated Universal Time", 0, 0, 0, 0, 0);
        Add("India Standard Time", "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi", -330, 0, 0, 0, 0);
    }

    static void Add(string name, string display, int bias, int dstMonth, int dstWeek, int stdMonth, int stdWeek)
    {
        MemoryStream tzi = new MemoryStream();
        BinaryWriter w = new BinaryWriter(tzi);
        w.Write(bias);
        w.Write(0);
        w.Write(dstMonth == 0 ? 0 : -60);
        foreach (short v in new short[] { 0, (short)stdMonth, 0, (short)stdWeek, (short)(stdMonth == 0 ? 0 : 2), 0, 0, 0,
                                          0, (short)dstMonth, 0, (short)dstWeek, (short)(dstMonth == 0 ? 0 : 2), 0, 0, 0 })
            w.Write(v);
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KEY + "\\" + name))
        {
            key.SetValue("Display", display);
            key.SetValue("Tzi", tzi.ToArray(), RegistryValueKind.Binary);
        }
    }

    public void Dispose()
    {
        if (created)
            Registry.LocalMachine.DeleteSubKeyTree(KEY, false);
    }
}
