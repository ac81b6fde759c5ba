// The firmware wizard's host program, reduced to its part: it creates FirmwareWizard with the
// host's comm utility (here the stand-in CCommUtil of stubs/FirmwareManagerTypeLib) and shows it.
// Before that it does what the install and the firmware import would have done on this machine:
// the Setup registry values, RPS.sys, the wizard's images, and the test firmware file in the
// database's firmware library.
//   mono FirmwareWizardHost.exe [--server 127.0.0.1,14330] [--folder /tmp/rps] [--armed] [--ac-fail] [--corrupt]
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

            CCommUtil oHost = new CCommUtil();
            oHost.AreaArmed = args.Contains("--armed");
            oHost.AcFail = args.Contains("--ac-fail");
            oHost.CorruptTransfer = args.Contains("--corrupt");
            oHost.PacketDelay = 400;
            // This host's panels reconnect by themselves after the update.
            BRATEZA.CFirmwareUpdate.IsAutoConnectSupported = true;

            Application.EnableVisualStyles();
            new FirmwareUpdate.FirmwareWizard(oHost).Show();
            // The host lives on after the wizard: the reconnect countdown may still be open.
            Application.Idle += (s, e) => { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
            Application.Run();

            Console.WriteLine("panel image received: {0} bytes, rebooted: {1}, disconnected: {2}", oHost.PanelImage.Count, oHost.Rebooted, oHost.Disconnected);
            foreach (string sActivity in oHost.Activities)
                Console.WriteLine("activity: " + sActivity);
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
