// Stand-in for DotRas, the wrapper of the Windows Remote Access Service (RAS). RAS exists on Windows only: here
// phone books open empty and there are no active connections; listing RAS devices, dialling and changing a phone
// book throw PlatformNotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace DotRas
{
    public enum RasPhoneBookType { User, AllUsers }

    public enum RasEntryType { None, Phone, Vpn, Direct, Internet, Broadband }

    public enum RasDeviceType { Unknown, Modem, Isdn, X25, Vpn, Pad, Generic, Serial, FrameRelay, Atm, Sonet, SW56, Irda, Parallel, PPPoE }

    public enum RasEncryptionType { None, Require, RequireMax, Optional }

    public enum RasVpnStrategy { Default, PptpOnly, PptpFirst, L2tpOnly, L2tpFirst, SstpOnly, SstpFirst, IkeV2Only, IkeV2First }

    internal static class Ras
    {
        public static PlatformNotSupportedException Unavailable()
        {
            return new PlatformNotSupportedException("Remote Access Service (RAS) is not available on this system.");
        }
    }

    public class RasDevice
    {
        public string Name { get; private set; }
        public RasDeviceType DeviceType { get; private set; }

        public static IList<RasDevice> GetDevices()
        {
            throw Ras.Unavailable();
        }
    }

    public class RasEntryOptions
    {
        public bool RemoteDefaultGateway { get; set; }
        public bool IPv6RemoteDefaultGateway { get; set; }
        public bool RequireChap { get; set; }
        public bool RequireMSChap2 { get; set; }
    }

    public class RasEntry
    {
        public RasEntry(string name)
        {
            Name = name;
            Options = new RasEntryOptions();
        }

        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public RasEntryType EntryType { get; set; }
        public RasEncryptionType EncryptionType { get; set; }
        public RasDevice Device { get; set; }
        public RasEntryOptions Options { get; private set; }

        public static RasEntry CreateVpnEntry(string name, string serverAddress, RasVpnStrategy strategy, RasDevice device)
        {
            return new RasEntry(name) { PhoneNumber = serverAddress, EntryType = RasEntryType.Vpn, Device = device };
        }

        public bool Remove()
        {
            throw Ras.Unavailable();
        }
    }

    public class RasEntryCollection : List<RasEntry>
    {
        public new void Add(RasEntry entry)
        {
            throw Ras.Unavailable();
        }
    }

    public class RasPhoneBook : IDisposable
    {
        public RasPhoneBook()
        {
            Entries = new RasEntryCollection();
        }

        public string Path { get; private set; }
        public RasEntryCollection Entries { get; private set; }

        public static string GetPhoneBookPath(RasPhoneBookType phoneBookType)
        {
            var folder = phoneBookType == RasPhoneBookType.User ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.CommonApplicationData;
            return System.IO.Path.Combine(Environment.GetFolderPath(folder), "Microsoft", "Network", "Connections", "Pbk", "rasphone.pbk");
        }

        /// <summary>Opens the phone book at the path; it holds no entries here.</summary>
        public void Open(string phoneBookPath)
        {
            Path = phoneBookPath;
        }

        public void Dispose()
        {
        }
    }

    public class RasConnection
    {
        public string EntryName { get; private set; }

        public static IList<RasConnection> GetActiveConnections()
        {
            return new List<RasConnection>();
        }

        public void HangUp()
        {
            throw Ras.Unavailable();
        }
    }

    public class RasHandle
    {
        public bool IsInvalid { get; private set; }
    }

    public class RasDialer : IDisposable
    {
        public string EntryName { get; set; }
        public string PhoneBookPath { get; set; }
        public bool AllowUseStoredCredentials { get; set; }
        public NetworkCredential Credentials { get; set; }
        public int Timeout { get; set; }
        public bool IsBusy { get; private set; }

        public RasHandle Dial()
        {
            throw Ras.Unavailable();
        }

        public void DialAsyncCancel()
        {
        }

        public void Dispose()
        {
        }
    }
}
