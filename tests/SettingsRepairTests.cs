using System;
using System.IO;
using System.Linq;
using Tools.Controllers;
using Tools.Domain;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// Repair of the device's settings files (rjcfg.txt, cfg.txt) in the current directory.
    /// </summary>
    public class SettingsRepairTests
    {
        [Fact]
        public void RepairDeviceSettingsBaseAddsMissingKeysAndForcesValues()
        {
            InDeviceFolder(() =>
            {
                File.WriteAllText("rjcfg.txt", "HLASITOST_PLNA = 7\r\nNASTAVIT_RUSICKU = 1\r\nNEZNAMY = 3\r\n");

                DeviceSettingsBase.RepairDeviceSettingsBase(ERegions.CZ, EDeviceVersion.PII, false);
                var radky = File.ReadAllLines("rjcfg.txt");
                Assert.Contains("HLASITOST_TLUMENA = 2", radky);
                Assert.Contains("%BT_PIN = \"1234\"", radky);
                Assert.Contains("NASTAVIT_RUSICKU = 1", radky);

                DeviceSettingsBase.RepairDeviceSettingsBase(ERegions.CZ, EDeviceVersion.PII, true);
                radky = File.ReadAllLines("rjcfg.txt");
                Assert.Contains("NASTAVIT_RUSICKU = 0", radky);
                Assert.Contains("HLASITOST_PLNA = 7", radky);
                Assert.Contains("NEZNAMY = 3", radky);
            });
        }

        [Fact]
        public void RepairCfgSettingsBaseAddsMissingKeysBeforeKonecAndForcesValues()
        {
            InDeviceFolder(() =>
            {
                File.WriteAllText("cfg.txt", "UHEL_NAJEZDU_MAX = 90\r\nNEZNAMY = 3\r\nKONEC\r\n");

                CfgSettingsBase.RepairCfgSettingsBase(ERegions.CZ, EDeviceVersion.PI, false);
                var radky = File.ReadAllLines("cfg.txt");
                Assert.Contains("POVOLENE_BODY0 = 22,24,0,0,0,0,0,0", radky);
                Assert.Contains("UHEL_NAJEZDU_MAX = 90", radky);
                Assert.Equal("KONEC", radky.Last());

                CfgSettingsBase.RepairCfgSettingsBase(ERegions.CZ, EDeviceVersion.PI, true);
                radky = File.ReadAllLines("cfg.txt");
                Assert.Contains("UHEL_NAJEZDU_MAX = 45", radky);
                Assert.Contains("NEZNAMY = 3", radky);
            });
        }

        /// <summary>
        /// Runs the test with an empty temporary folder as the current directory, as the device's
        /// folder.
        /// </summary>
        private static void InDeviceFolder(Action test)
        {
            var puvodni = Directory.GetCurrentDirectory();
            var slozka = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(slozka);
            try
            {
                Directory.SetCurrentDirectory(slozka);
                test();
            }
            finally
            {
                Directory.SetCurrentDirectory(puvodni);
                Directory.Delete(slozka, true);
            }
        }
    }
}
