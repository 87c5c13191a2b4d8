using System;
using System.IO;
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
        public void ForcedRepairSetsTheForcedValuesAndKeepsTheOthers()
        {
            InDeviceFolder(() =>
            {
                File.WriteAllText("rjcfg.txt", "HLASITOST_PLNA = 7\r\nNASTAVIT_RUSICKU = 1\r\nNEZNAMY = 3\r\n");
                File.WriteAllText("cfg.txt", "UHEL_NAJEZDU_MAX = 90\r\nNEZNAMY = 3\r\nKONEC\r\n");

                // With forcing on, only forced keys should change, and unknown keys such as
                // NEZNAMY must survive.
                DeviceSettingsBase.RepairDeviceSettingsBase(ERegions.CZ, EDeviceVersion.PII, true);
                CfgSettingsBase.RepairCfgSettingsBase(ERegions.CZ, EDeviceVersion.PI, true);

                // Assert.Contains on the line array matches whole lines exactly, including the
                // spaces around "=".
                var radky = File.ReadAllLines("rjcfg.txt");
                Assert.Contains("NASTAVIT_RUSICKU = 0", radky);
                Assert.Contains("HLASITOST_PLNA = 7", radky);
                Assert.Contains("NEZNAMY = 3", radky);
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
            // A random name keeps each run's files apart.
            var slozka = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(slozka);
            try
            {
                Directory.SetCurrentDirectory(slozka);
                test();
            }
            finally
            {
                // Restore the original directory first, because the temporary folder cannot be
                // deleted while it is still the process's current directory.
                Directory.SetCurrentDirectory(puvodni);
                Directory.Delete(slozka, true);
            }
        }
    }
}
