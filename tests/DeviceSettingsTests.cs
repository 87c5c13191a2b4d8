using System.IO;
using System.Linq;
using Tools.Models;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The settings pages' models read rjcfg.txt / cfg.txt and write back only what changed.
    /// </summary>
    public class DeviceSettingsTests
    {
        [Fact]
        public void UserSettingsAreSavedToRjcfg()
        {
            using (var card = new DeviceCard())
            {
                var model = new UserSettingsModel();
                model.LoadUserSettings();
                Assert.Equal(6, model.Volume);

                model.Volume = 8;
                model.MutedVolume = 2;
                model.SaveUserSettings();

                var radky = File.ReadAllLines(card["rjcfg.txt"]).Select(r => r.Trim()).ToList();
                Assert.Contains("HLASITOST_PLNA = 8", radky);
                Assert.Contains("HLASITOST_TLUMENA = 2", radky);
                Assert.Contains("SERIOVE_CISLO = 08034525-00417", radky);
                var znovu = new UserSettingsModel();
                znovu.LoadUserSettings();
                Assert.Equal(8, znovu.Volume);
            }
        }

        [Fact]
        public void LicencePlateIsSavedToTheTextLineOfCfg()
        {
            using (var card = new DeviceCard())
            {
                var model = new MileageLogModel();
                model.LoadMileageLogSettings();
                Assert.True(model.IsMileageLogEnabled);

                model.LicencePlate = "2XY 9876";
                model.SaveMileageSettings();

                var radky = File.ReadAllLines(card["cfg.txt"]).Select(r => r.Trim()).ToList();
                // Saving writes the older "RZ:" prefix as "SPZ:".
                Assert.Contains("TEXT = <SPZ:2XY 9876>", radky);
                Assert.Equal("KONEC", radky.Last(r => r.Length > 0));
                var znovu = new MileageLogModel();
                znovu.LoadMileageLogSettings();
                Assert.Equal("2XY 9876", znovu.LicencePlate);
            }
        }
    }
}
