using System;
using System.IO;
using System.Threading.Tasks;
using com.sntl.licensing;
using Microsoft.Win32;
using RPSLicensing;
using Xunit;

namespace Licensing.Tests
{
    /// <summary>
    /// Sets the edition (RPSType under HKLM\SOFTWARE\Ixdalin\RPS\Setup, where the code reads it)
    /// for one test and puts the previous value back afterwards.
    /// </summary>
    internal sealed class Edition : IDisposable
    {
        private const string SetupKey = @"SOFTWARE\Ixdalin\RPS\Setup";
        private readonly object m_previous;

        public Edition(string rpsType)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SetupKey))
            {
                m_previous = key.GetValue("RPSType");
                key.SetValue("RPSType", rpsType);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SetupKey))
            {
                if (m_previous == null)
                {
                    key.DeleteValue("RPSType", false);
                }
                else
                {
                    key.SetValue("RPSType", m_previous);
                }
            }
        }
    }

    public class ThalesHandlerTests
    {
        private const long FAILURE = 1L;

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void ValidateLicenseReportsNotLicensed(string rpsType)
        {
            using (new Edition(rpsType))
            {
                Assert.Equal(FAILURE, new ThalesHandler().ValidateLicense());
            }
        }

        [Fact]
        public async Task RedeemLicenseIsRefused()
        {
            using (new Edition("0"))
            {
                string license = "# RPS activation\n\nFEATURE " + ThalesLicenseFeatures.RPSMain + " 1.0 permanent\n";
                await Assert.ThrowsAsync<LicensingException>(() => new ThalesHandler().RedeemLicenseAsync(license));
            }
        }

        [Theory]
        [InlineData("0", ThalesLicenseFeatures.RPSLite, "RPS-Lite")]
        [InlineData("1", ThalesLicenseFeatures.RPSMain, "RPS Main")]
        public async Task RedeemLicenseOfTheOtherEditionIsRejected(string rpsType, string feature, string otherEdition)
        {
            using (new Edition(rpsType))
            {
                Tuple<bool, string> result = await new ThalesHandler().RedeemLicenseAsync("FEATURE " + feature + " 1.0 permanent");
                Assert.False(result.Item1);
                Assert.Contains(otherEdition, result.Item2);
            }
        }

        [Fact]
        public void MakeSysInfoReportsTheMissingFingerprintTool()
        {
            using (new Edition("0"))
            {
                FileNotFoundException ex = Assert.Throws<FileNotFoundException>(() => new SystemInfo().MakeSysInfo());
                Assert.Contains("echoid.exe", ex.Message);
            }
        }
    }
}
