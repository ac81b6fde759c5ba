using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using BRATEZA;
using BRATEZA.Encryption;
using BRATEZA.GlobalSettings;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// Sets values of HKLM\SOFTWARE\Ixdalin\RPS\Setup (the key the code reads) in a temporary install
/// folder, and puts the old values back afterwards.
/// </summary>
[Collection("Setup key")]
public abstract class SetupKeyTests : IDisposable
{
    private const string SetupKey = "SOFTWARE\\Ixdalin\\RPS\\Setup";
    private readonly Dictionary<string, object> saved = new Dictionary<string, object>();
    protected readonly string folder = Path.Combine(Path.GetTempPath(), "rpsset" + Guid.NewGuid().ToString("N"));

    protected SetupKeyTests()
    {
        Directory.CreateDirectory(folder);
        Set("RPSPath", folder);
    }

    /// <summary>SQL authentication against the server at sServer, database RPS.</summary>
    protected void UseDatabase(string sServer)
    {
        Set("ConnectionString", sServer);
        Set("DatabaseName", "RPS");
        Set("UserName", "rps");
        Set("PassWord", new CCrypt().EncryptString("it's secret"));
        Set("SQLMode", "1");
    }

    // Mono's registry keeps one cached copy of a key per spelling of its path, and the code reads
    // the key both with and without a trailing backslash: both copies are written.
    private static readonly string[] SetupKeys = { SetupKey, SetupKey + "\\" };

    protected void Set(string name, string value)
    {
        foreach (string path in SetupKeys)
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
            {
                if (!saved.ContainsKey(name))
                    saved[name] = key.GetValue(name);
                key.SetValue(name, value);
            }
    }

    public void Dispose()
    {
        foreach (string path in SetupKeys)
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                foreach (var old in saved)
                    if (old.Value != null) key.SetValue(old.Key, old.Value); else key.DeleteValue(old.Key, false);
        Directory.Delete(folder, true);
    }
}

[Collection("Setup key")]
public class SettingsTests : SetupKeyTests
{
    [Fact]
    public void ConnectionStringAndFoldersComeFromTheSetupKey()
    {
        UseDatabase("127.0.0.1,14330");
        Assert.Equal("Server='127.0.0.1,14330';Database='RPS';Uid='rps';Pwd='it''s secret';", CGlobalSettings.GetServerDBConnectString());

        Assert.Equal(Path.Combine(folder, "BRATEZA", "Resources"), CGlobalSettings.GetResourcesFolder());
        Assert.Equal(Path.Combine(folder, "Help"), CGlobalSettings.GetFolderValue(FolderType.HELP_FILES_PATH));
        Assert.Equal("RPS", CGlobalSettings.GetFolderValue(FolderType.SQLDatabaseName));
        Set("InstallPath", folder);
        Assert.Equal(folder + Path.DirectorySeparatorChar, CGlobalSettings.GetTempDATFolder());
        Assert.Null(CGlobalSettings.GetProjectIcon());
        Assert.Equal("Dublin, Edinburgh, Lisbon, London", CGlobalSettings._tzRegions[47]);
    }

    [Fact]
    public void ResourceStringsFollowTheInstalledLanguage()
    {
        string resources = Path.Combine(folder, "BRATEZA", "Resources");
        Directory.CreateDirectory(resources);
        WriteResources(Path.Combine(resources, "RPS.resources"), "Firmware Update Wizard");
        WriteResources(Path.Combine(resources, "RPS.de.resources"), "Firmware-Aktualisierung");
        File.WriteAllText(Path.Combine(folder, "RPS.sys"), "[Installation]\r\nLangId=German\r\n");
        string cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = folder;   // no Windows folder here: a bare INI name is looked up in the working folder
        try
        {
            CResourceManger manager = CResourceManger.GetInstance();
            Assert.Equal("Firmware-Aktualisierung", manager.GetResourceString("R5M_FIRMWARE_UPDATE_39", "default"));
            Assert.Equal("default", manager.GetResourceString("NO_SUCH_KEY", "default"));
            CResourceManger.LanguageSupport(Languages.English);
            Assert.Equal("Firmware Update Wizard", manager.GetResourceString("R5M_FIRMWARE_UPDATE_39", "default"));
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
    }

    private static void WriteResources(string file, string text)
    {
        using (var writer = new ResourceWriter(file))
            writer.AddResource("R5M_FIRMWARE_UPDATE_39", text);
    }

    [Fact]
    public void IniReadsWhatThePhoneBookWrote()
    {
        string pbk = Path.Combine(folder, "rasphone.pbk");
        File.WriteAllText(pbk, "[Office VPN]\r\nPhoneNumber=vpn.example\r\n\r\n[Other]\r\nNumRoutes=0\r\n");
        var phoneBook = new PhoneBookFile(pbk);
        phoneBook.PhoneBookWriteValue("Office VPN", "NumRoutes", "1");
        phoneBook.PhoneBookWriteValue("office vpn", "PhoneNumber", "10.0.0.1");
        phoneBook.PhoneBookWriteValue("New", "Routes", "0100");

        var ini = new CIni(pbk);
        Assert.Equal("10.0.0.1", ini.IniReadValue("Office VPN", "PhoneNumber"));
        Assert.Equal("1", ini.IniReadValue("Office VPN", "NumRoutes"));
        Assert.Equal("0", ini.IniReadValue("Other", "NumRoutes"));
        Assert.Equal("0100", ini.IniReadValue("New", "Routes"));
        Assert.Equal("", ini.IniReadValue("Office VPN", "Missing"));
        Assert.Equal("", new CIni(Path.Combine(folder, "none.ini")).IniReadValue("Installation", "LangId"));
    }
}
