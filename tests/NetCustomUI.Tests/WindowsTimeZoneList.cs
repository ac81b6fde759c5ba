using System;
using Microsoft.Win32;

/// <summary>
/// The example host's few entries of Windows' registry time-zone list (which Mono on Linux lacks), removed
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
        NetCustomUIExample.WindowsTimeZones.EnsureRegistered();
    }

    public void Dispose()
    {
        if (created)
            Registry.LocalMachine.DeleteSubKeyTree(KEY, false);
    }
}
