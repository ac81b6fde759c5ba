// Stand-in for the part of Windows the time-zone dialogs read: a few entries of the registry's
// "Time Zones" list (display name and Tzi rule), written only where the list is missing (Mono on Linux).
using System;
using System.IO;
using Microsoft.Win32;

namespace NetCustomUIExample
{
    static class WindowsTimeZones
    {
        const string KEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones";

        public static void EnsureRegistered()
        {
            using (RegistryKey existing = Registry.LocalMachine.OpenSubKey(KEY))
                if (existing != null)
                    return;
            // key, display name, bias (minutes from local to UTC), DST start and end as month/week.
            Add("Hawaiian Standard Time", "(UTC-10:00) Hawaii", 600, 0, 0, 0, 0);
            Add("Pacific Standard Time", "(UTC-08:00) Pacific Time (US & Canada)", 480, 3, 2, 11, 1);
            Add("Central Standard Time", "(UTC-06:00) Central Time (US & Canada)", 360, 3, 2, 11, 1);
            Add("Eastern Standard Time", "(UTC-05:00) Eastern Time (US & Canada)", 300, 3, 2, 11, 1);
            Add("UTC", "(UTC) Coordinated Universal Time", 0, 0, 0, 0, 0);
            Add("GMT Standard Time", "(UTC+00:00) Dublin, Edinburgh, Lisbon, London", 0, 3, 5, 10, 5);
            Add("W. Europe Standard Time", "(UTC+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna", -60, 3, 5, 10, 5);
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
    }
}
