// The firmware wizard's host program, reduced to its part: it creates FirmwareWizard with the
// host's comm utility (here the stand-in CCommUtil of stubs/FirmwareManagerTypeLib) and shows it.
// Before that it does what the install and the firmware import would have done on this machine:
// the Setup registry values, RPS.sys, the wizard's images, and the test firmware file in the
// database's firmware library.
//   mono FirmwareWizardHost.exe [--server 127.0.0.1,14330] [--folder /tmp/rps] [--armed] [--ac-fail] [--corrupt]
//                               [--mode2 127.0.0.1,7701 [--passcode 123456]]
// --mode2 has the wizard send the firmware over Mode 2 on a direct network connection to the panel at that address.
// With --unattended it runs the unattended firmware update of one panel instead, as the host's scheduled run does:
//   mono FirmwareWizardHost.exe --unattended [--panel 127.0.0.1,7701] [--passcode 123456] [--server ...] [--folder ...]
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRATEZA.Encryption;
using BRATEZA.GlobalSettings;
using FirmwareManagerTypeLib;
using Microsoft.Win32;

namespace FirmwareWizardHost
{
    public static class Program
    {
        /// <summary>The panel group of the stand-in host's panel type (74).</summary>
        public const int TEST_GROUP_ID = 21;

        [STAThread]
        public static int Main(string[] args)
        {
            Install(Option(args, "--folder", Path.Combine(Path.GetTempPath(), "rps")), Option(args, "--server", "127.0.0.1,14330"));
            RegisterFirmware(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestFirmware.kfw"), "3.12.0", TEST_GROUP_ID);
            if (args.Contains("--unattended"))
                return Unattended(Option(args, "--panel", "127.0.0.1,7701"), Option(args, "--passcode", "123456"));

            CCommUtil oHost = new CCommUtil();
            oHost.AreaArmed = args.Contains("--armed");
            oHost.AcFail = args.Contains("--ac-fail");
            oHost.CorruptTransfer = args.Contains("--corrupt");
            oHost.PacketDelay = 400;
            oHost.RPSPassword = Option(args, "--passcode", "123456");
            string sMode2 = Option(args, "--mode2", null);
            object oProtocol = sMode2 == null ? null : UseMode2(sMode2);
            // This host's panels reconnect by themselves after the update.
            BRATEZA.CFirmwareUpdate.IsAutoConnectSupported = true;

            Application.EnableVisualStyles();
            new FirmwareUpdate.FirmwareWizard(oHost).Show();
            // The host lives on after the wizard: the reconnect countdown may still be open.
            Application.Idle += (s, e) => { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
            Application.Run();

            if (sMode2 != null)
            {
                using (RegistryKey oKey = Registry.LocalMachine.CreateSubKey(COMMUNICATIONS))
                    if (oProtocol != null) oKey.SetValue("NetworkProtocol", oProtocol); else oKey.DeleteValue("NetworkProtocol", false);
                Console.WriteLine("Mode 2 session log: " + string.Join("; ", oHost.SessionLog));
                Console.WriteLine("panel rebooted over Mode 2, reconnect: {0}", oHost.Mode2RebootReconnect);
            }
            else
                Console.WriteLine("panel image received: {0} bytes, rebooted: {1}, disconnected: {2}", oHost.PanelImage.Count, oHost.Rebooted, oHost.Disconnected);
            foreach (string sActivity in oHost.Activities)
                Console.WriteLine("activity: " + sActivity);
            return 0;
        }

        private const string COMMUNICATIONS = @"SOFTWARE\Ixdalin\RPS\Communications";

        /// <summary>
        /// The host's setting for a firmware send over Mode 2 on a direct network connection (Communications
        /// NetworkProtocol 2, until the wizard closes; the value it had is returned), and the panel's address
        /// ("address,port" of its Mode 2 port) where the host's own connection leaves it, in DalleLix.
        /// </summary>
        public static object UseMode2(string sAddress)
        {
            using (RegistryKey oKey = Registry.LocalMachine.CreateSubKey(COMMUNICATIONS))
            {
                object oOld = oKey.GetValue("NetworkProtocol");
                oKey.SetValue("NetworkProtocol", "2");
                DalleLix.Network.PanelIpAddress = sAddress.Split(',')[0];
                DalleLix.Network.PanelPort = sAddress.Split(',')[1];
                return oOld;
            }
        }

        /// <summary>
        /// The unattended update of one panel on firmware 3.10.0 (type 74) on a network connection at sAddress
        /// ("address,port" of its Mode 2 port), enabled with the test firmware's version as target: the rows
        /// StartFirmwareUpdate reads, the call, then the outcome it recorded and the panel's activity entries.
        /// </summary>
        public static int Unattended(string sAddress, string sPasscode)
        {
            const string GUID = "00000034-0000-4000-8000-00000000f1f1", NAME = "Unattended example panel";
            using (SqlConnection cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                cnn.Open();
                Command(cnn, "DELETE FROM Activity WHERE PanelName = @Name", "@Name", NAME).ExecuteNonQuery();
                Command(cnn, "DELETE FROM Panel WHERE GUID = @GUID", "@GUID", GUID).ExecuteNonQuery();
                Command(cnn, "DELETE FROM PanelFirmwareUpdateOverUnattended WHERE PanelGUID = @GUID", "@GUID", GUID).ExecuteNonQuery();
                Command(cnn, "INSERT INTO Panel (GUID, PanelType, Name, RomRevision, TempPassCode, AccountID, UnattendedStatus) VALUES (@GUID, 74, @Name, '3.10.0', @Address, 'A-0034', 1)",
                    "@GUID", GUID, "@Name", NAME, "@Address", sAddress).ExecuteNonQuery();
                Command(cnn, "INSERT INTO PanelFirmwareUpdateOverUnattended (PanelGUID, UnattendedPanelFirmwareUpdateEnabled, TargetPanelFirmware) VALUES (@GUID, 1, '3.12.0')",
                    "@GUID", GUID).ExecuteNonQuery();
            }

            new FirmwareUpdate.FirmwareUpdateOverUnattended
            {
                m_sPanelGuid = GUID, m_FirmwareGroupId = TEST_GROUP_ID, m_sCurrentFwVersion = "3.10.0",
                m_sPasscode = sPasscode, m_OnsiteAuthorization = true,
            }.StartFirmwareUpdate();

            using (SqlConnection cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                cnn.Open();
                using (SqlDataReader row = Command(cnn, "SELECT UnattendedPanelFirmwareUpdateEnabled, FwUpdateOverUnattendedStatus FROM PanelFirmwareUpdateOverUnattended WHERE PanelGUID = @GUID", "@GUID", GUID).ExecuteReader())
                    while (row.Read())
                        Console.WriteLine("status: {0}, update still enabled: {1}", row.IsDBNull(1) ? "none recorded"
                            : ((FirmwareUpdate.FirmwareUpdateOverUnattended.FwOverUnattendedStatus)Convert.ToInt16(row[1])).ToString(), row[0]);
                using (SqlDataReader row = Command(cnn, "SELECT Category, [Group], Details FROM Activity WHERE PanelName = @Name", "@Name", NAME).ExecuteReader())
                    while (row.Read())
                        Console.WriteLine("activity: {0} by {1}: {2}", row[0], row[1], row[2]);
            }
            return 0;
        }

        /// <summary>
        /// The install's part: Setup values (install folder, database with SQL authentication),
        /// RPS.sys with the language, the Logs folder and the wizard's images. RPS.sys lies in
        /// the Windows folder, which under Mono is the working folder.
        /// </summary>
        public static void Install(string sFolder, string sServer)
        {
            Directory.CreateDirectory(Path.Combine(sFolder, "Logs"));
            SetSetupValue("RPSPath", sFolder);
            SetSetupValue("ConnectionString", sServer);
            SetSetupValue("DatabaseName", "RPS");
            SetSetupValue("UserName", "rps");
            SetSetupValue("PassWord", new CCrypt().EncryptString("rps"));
            SetSetupValue("SQLMode", "1");

            Directory.SetCurrentDirectory(sFolder);
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "RPS.sys"), "[Installation]\r\nLangId=English\r\n");

            // The wizard names its images as resources folder + "\" + file. They are written under
            // that name and in the folder (under MONO_IOMAP, Mono checks the one and loads the other).
            string sResources = CGlobalSettings.GetResourcesFolder();
            Directory.CreateDirectory(sResources);
            SaveImage(sResources + "\\fdownload.png", Color.SteelBlue, ImageFormat.Png);
            SaveImage(sResources + "\\FW.bmp", Color.LightSteelBlue, ImageFormat.Bmp);
            SaveImage(sResources + "\\file_process.gif", Color.Goldenrod, ImageFormat.Gif);
            SaveImage(sResources + "\\info.png", Color.RoyalBlue, ImageFormat.Png);
            SaveImage(sResources + "\\ok.png", Color.ForestGreen, ImageFormat.Png);
            SaveImage(sResources + "\\Cancel.png", Color.Firebrick, ImageFormat.Png);
        }

        /// <summary>
        /// The firmware import's part: the file, encrypted as the library keeps it, in table Firmware
        /// for the panel group, and the group in Module_Details (a panel firmware group).
        /// </summary>
        public static void RegisterFirmware(string sFile, string sVersion, int iGroupId)
        {
            string sGUID = "{" + Path.GetFileName(sFile) + "-" + sVersion + "}";
            using (SqlConnection cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                cnn.Open();
                if (Convert.ToInt32(Command(cnn, "SELECT COUNT(*) FROM Module_Details WHERE Module_ID = @ID", "@ID", iGroupId).ExecuteScalar()) == 0)
                    Command(cnn, "INSERT INTO Module_Details (Module_ID, Module_Name, Firmware_Type, Display_Name) VALUES (@ID, @Name, 'PNL', @Name)",
                        "@ID", iGroupId, "@Name", "B5512/B4512/B3512").ExecuteNonQuery();
                Command(cnn, "DELETE FROM Firmware WHERE GUID = @GUID", "@GUID", sGUID).ExecuteNonQuery();
                Command(cnn, "INSERT INTO Firmware (GUID, FileName, Version, Description, GroupId, data) VALUES (@GUID, @FileName, @Version, @Description, @GroupId, @data)",
                    "@GUID", sGUID, "@FileName", Path.GetFileName(sFile), "@Version", sVersion, "@Description", "B5512/B4512/B3512",
                    "@GroupId", iGroupId, "@data", new CCrypt().EncryptString(File.ReadAllText(sFile, Encoding.GetEncoding(1252)))).ExecuteNonQuery();
            }
        }

        private static SqlCommand Command(SqlConnection cnn, string sSql, params object[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sSql, cnn);
            for (int i = 0; i < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            return cmd;
        }

        // Mono's registry keeps one copy of a key per spelling of its path, and the code reads the
        // Setup key with and without a trailing backslash: both are written.
        private static void SetSetupValue(string sName, string sValue)
        {
            foreach (string sKey in new[] { @"SOFTWARE\Ixdalin\RPS\Setup", @"SOFTWARE\Ixdalin\RPS\Setup\" })
                using (RegistryKey oKey = Registry.LocalMachine.CreateSubKey(sKey))
                    oKey.SetValue(sName, sValue);
        }

        private static void SaveImage(string sPath, Color oColor, ImageFormat oFormat)
        {
            using (Bitmap oImage = new Bitmap(48, 48))
            {
                using (Graphics g = Graphics.FromImage(oImage))
                    g.Clear(oColor);
                oImage.Save(sPath, oFormat);
                oImage.Save(sPath.Replace('\\', '/'), oFormat);
            }
        }

        private static string Option(string[] args, string sName, string sDefault)
        {
            int i = Array.IndexOf(args, sName);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : sDefault;
        }
    }
}
