/*
 * Reads device details from rjcfg.txt once, when constructed. The file is split into lines, and
 * for each known key the first line whose text before the first '=' equals it, trimmed and
 * case-sensitive, supplies a value. Device version, name and serial are taken as text; laser,
 * radar, GPS and V1 values are parsed as bytes and passed to the module and firmware constructors.
 * Any exception while parsing is swallowed, so properties not yet set stay null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Tools.Controllers;
using Tools.Domain;
using Tools.Helpers;

namespace Tools.IoC
{
    /// <summary>
    /// Base device informations.
    /// </summary>
    public class BaseDeviceInfo : IBaseDeviceInfo
    {
        #region Properties

        /// <summary>
        /// Device version ( PI / PIII ).
        /// </summary>
        public EDeviceVersion DeviceVersion { get; private set; }

        /// <summary>
        /// Device name.
        /// </summary>
        public string DeviceName { get; private set; }

        /// <summary>
        /// Device serial number.
        /// </summary>
        public Serial Serial { get; private set; }

        /// <summary>
        /// Radar module
        /// </summary>
        public RadarModule RadarModule { get; set; }

        /// <summary>
        /// Laser module.
        /// </summary>
        public LaserModule LaserModule { get; set; }

        /// <summary>
        /// GPS module.
        /// </summary>
        public GpsModule GpsModule { get; set; }

        /// <summary>
        /// Firmware.
        /// </summary>
        public Firmware Firmware { get; set; }

        #endregion

        #region Constructor

        public BaseDeviceInfo()
        {
            LoadBasicInformation();
        }

        /// <summary>
        /// Load basic informations about connected device.
        /// </summary>
        private void LoadBasicInformation()
        {
            // The existence check resolves against the current working directory, while the open
            // below uses the executable's directory.
            if (!File.Exists(@"rjcfg.txt"))
                ToolsHelper.CreateNewRjCfg();

            // Opening sits outside the try, so a missing or locked file escapes the constructor as
            // an exception.
            using (FileStream fileStream = new FileStream(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"/" + @"rjcfg.txt", FileMode.Open))
            {
                using (StreamReader sr = new StreamReader(fileStream, Encoding.Default))
                {
                    try
                    {
                        // Lines may end with CR LF or with a bare line feed.
                        List<string> lines = sr.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).ToList();
                        // Closed as soon as the text is read; the enclosing using blocks dispose
                        // them again, which has no further effect.
                        sr.Close();
                        fileStream.Close();

                        #region Set device version

                        // The first matching line wins; a key written in a different case is not
                        // found.
                        string deviceVer = lines.FirstOrDefault(r => r.Split('=')[0].Trim().Equals("VERZE_ZARIZENI"));
                        if (string.IsNullOrEmpty(deviceVer))
                        {
                            DeviceVersion = EDeviceVersion.PI;
                        }
                        else
                        {
                            // Both PII and PIII contain II and give PII. A line with no '=' throws
                            // here, and the catch then leaves Serial and every module null.
                            // DeviceName stays null when the key is missing.
                            DeviceVersion = deviceVer.Split('=')[1].Trim().Contains("II") ? EDeviceVersion.PII : EDeviceVersion.PI;
                            DeviceName = deviceVer.Split('=')[1].Trim();                            
                        }

                        #endregion

                        #region Set device serial number

                        // Only the part between the first and second '=' is kept, trimmed.
                        string deviceSerVer = lines.FirstOrDefault(r => r.Split('=')[0].Trim().Equals("SERIOVE_CISLO"));
                        if (string.IsNullOrEmpty(deviceSerVer))
                            Serial = new Serial("00000000-00000");
                        else
                            Serial = new Serial(deviceSerVer.Split('=')[1].Trim());
                        #endregion

                        #region Laser module

                        // A value that is missing, non-numeric or above 255 counts as 0, as a
                        // missing key does, so every module is set.
                        string laser = lines.FirstOrDefault(r => r.Split('=')[0].Trim().Equals("LASER_MODUL"));
                        // ElementAtOrDefault gives null when the line has no '=', and TryParse of
                        // null fails. Surrounding spaces are accepted, so LASER_MODUL = 3 gives 3.
                        if ( string.IsNullOrEmpty( laser ) || !byte.TryParse( laser.Split( '=' ).ElementAtOrDefault( 1 ), out byte laserValue ) )
                            LaserModule = new LaserModule( 0 );
                        else
                            LaserModule = new LaserModule( laserValue );
                        #endregion
                        #region Radar module

                        string radar = lines.FirstOrDefault(r => r.Split('=')[0].Trim().Equals("RADAR"));
                        // Same rule as the laser value; the byte feeds RadarModule, where 0
                        // reports no radar connected.
                        if ( string.IsNullOrEmpty( radar ) || !byte.TryParse( radar.Split( '=' ).ElementAtOrDefault( 1 ), out byte radarValue ) )
                            RadarModule = new RadarModule( 0 );
                        else
                            RadarModule = new RadarModule( radarValue );
                        #endregion
                        #region GPS module

                        string gps = lines.FirstOrDefault(r => r.Split('=')[0].Trim().Equals("POVOLENI_GPS"));
                        // Same rule; any nonzero byte makes GpsConected true.
                        if ( string.IsNullOrEmpty( gps ) || !byte.TryParse( gps.Split( '=' ).ElementAtOrDefault( 1 ), out byte gpsValue ) )
                            GpsModule = new GpsModule( 0 );
                        else
                            GpsModule = new GpsModule( gpsValue );
                        #endregion
                        #region Firmware module

                        // The V1 byte only sets IsValentineVersion on the firmware object, which
                        // is true for exactly 1.
                        string firm = lines.FirstOrDefault(r => r.Split('=')[0].Trim().Equals("V1"));
                        if ( string.IsNullOrEmpty( firm ) || !byte.TryParse( firm.Split( '=' ).ElementAtOrDefault( 1 ), out byte firmValue ) )
                            Firmware = new Firmware( 0 );
                        else
                            Firmware = new Firmware( firmValue );
                        #endregion
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #endregion
    }
}
