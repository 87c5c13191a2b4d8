using System;
using System.IO;
using Tools.Domain;
using Tools.IoC;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// Device identity, serial number and firmware versions read from the memory card.
    /// </summary>
    public class DeviceInfoTests
    {
        [Fact]
        public void BaseDeviceInfoReadsTheCard()
        {
            using (new DeviceCard())
            {
                var info = new BaseDeviceInfo();

                Assert.Equal(EDeviceVersion.PII, info.DeviceVersion);
                Assert.Equal("08034525-00417", info.Serial.Number);
                Assert.Equal(ERegions.CZ, info.Serial.Region);
                Assert.Equal(ERadarModule.BeltronicsSTiRMEdition, info.RadarModule.RadarModuleType);
                Assert.Equal(new Version(112, 0), info.Firmware.GpsVersion);
                Assert.Equal(new Version(14, 0), info.Firmware.SoundVersion);
            }
        }

        [Fact]
        public void BaseDeviceInfoTakesAnEmptyModuleValueForNoModule()
        {
            using (var card = new DeviceCard())
            {
                // Replace matches the sample card's exact text. If its spacing changes, nothing is
                // replaced and the laser assertion fails.
                File.WriteAllText(card["rjcfg.txt"], File.ReadAllText(card["rjcfg.txt"]).Replace("LASER_MODUL = 1", "LASER_MODUL ="));

                var info = new BaseDeviceInfo();

                Assert.False(info.LaserModule.Connected);
                Assert.Equal(ERadarModule.BeltronicsSTiRMEdition, info.RadarModule.RadarModuleType);
                Assert.True(info.GpsModule.GpsConected);
                Assert.Equal(new Version(112, 0), info.Firmware.GpsVersion);
            }
        }

        /// <summary>
        /// Only the first two digits vary from the card's serial, where "08" gives CZ.
        /// </summary>
        [Theory]
        [InlineData("01034525-00417", ERegions.GE)]
        [InlineData("27034525-00417", ERegions.SK)]
        [InlineData("55034525-00417", ERegions.UNKNOWN)]
        public void SerialRegionComesFromItsFirstTwoDigits(string number, ERegions region)
        {
            Assert.Equal(region, new Serial(number).Region);
        }

        [Fact]
        public void SerialNumberWithoutRangeIsMalformed()
        {
            // The same digits without the hyphen count as malformed.
            Assert.True(new Serial("0803452500417").IsSerialMalformed);
            Assert.False(new Serial("08034525-00417").IsSerialMalformed);
        }

        [Fact]
        public void GBinRowGivesPositionSpeedAndAngle()
        {
            // Fields are hex: "0050" gives Speed 0x50 = 80, and "005A" gives Angle 0x5A = 90.
            var row = "$GBIN01EE3E6C,01CB6D0C,0104,0050,005A,09,0E,01,00050126,00060708*1F".Split(',');

            var gbin = new GBin(row, 0);

            // Replace lets the check pass whether the culture writes the decimal separator as a
            // comma or a point.
            Assert.Equal("50.181567", gbin.Latitude.Replace(',', '.'));
            Assert.Equal(0x50, gbin.Speed);
            Assert.Equal(90, gbin.Angle);
        }

        [Fact]
        public void GBinRowWithoutFixHasNoPosition()
        {
            // Only the ninth field differs from the row above; with it all zeros, Latitude is
            // null.
            var row = "$GBIN01EE3E6C,01CB6D0C,0104,0050,005A,09,0E,01,00000000,00060708*1F".Split(',');

            Assert.Null(new GBin(row, 0).Latitude);
        }
    }
}
