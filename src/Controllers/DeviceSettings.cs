/*
 * Reads and rewrites the key = value lines of rjcfg.txt, which sits in the same folder as the
 * running executable, so the rest of the program can show and change device settings through plain
 * properties. Each Load method reads the whole file, splits it on newline characters and copies
 * the values of a fixed group of keys into properties, skipping lines it cannot parse. Each Save
 * or activation method reads the file again and replaces whole lines whose key matches. Vycistit
 * then rebuilds the text into the shared _poleNastaveni field, and PrepsatSoubor overwrites the
 * file with it, so those two must run in that order. Several methods choose which properties the
 * READ_RADAR_BAND and READ_RADAR_FREQ keys map to from DeviceVersion, so the version is loaded
 * first when it is still empty. The Save methods never add a missing key; only AktivovatRadar,
 * ConfigureJammer, AktivovatLaser and FactoryReset append a line when their key is absent.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Controllers
{
    /// <summary>
    ///     Helper class for handling of the user's settings in the rjcfg file.
    ///     <remarks>Important! All changes to rjcfg has to be synchronized with app changes!</remarks>
    /// </summary>
    public class DeviceSettings : DeviceSettingsBase
    {
        /// <summary>
        ///     Holds all settings.
        /// </summary>
        private string _poleNastaveni;

        /// <summary>
        ///     Device's version.
        /// </summary>
        public string DeviceVersion { get; set; }
        /// <summary>
        /// Raw integer from the V1 key, filled by LoadUserSettings; none of the save methods in
        /// this class write it back to the file.
        /// </summary>
        public int V1 { get; set; }

        /// <summary>
        ///     User's volume of notification.
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        ///     Users volume when incoming radar signal.
        /// </summary>
        public int MutedVolume { get; set; }

        /// <summary>
        ///     User's mute on radar signal.
        /// </summary>
        public bool MuteOn { get; set; }

        /// <summary>
        ///     User's allowed gong sound.
        /// </summary>
        public bool Gong { get; set; }

        /// <summary>
        ///     User's speed alarm is allowed.
        /// </summary>
        public bool AllowedSpeedAlarm { get; set; }

        /// <summary>
        ///     User's average speed alarming is allowed.
        /// </summary>
        public bool AvergaeSpeedAlarm { get; set; }

        /// <summary>
        ///     User's tolerance of speed alarming.
        /// </summary>
        public int SpeedTolerance { get; set; }

        /// <summary>
        ///     User's alarming of lost gps.
        /// </summary>
        public bool LostSignalGps { get; set; }

        /// <summary>
        ///     Device's serial number.
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        ///     User's voice signalization.
        /// </summary>
        public bool VoiceSignalization { get; set; }

        /// <summary>
        ///     User's starting sound.
        /// </summary>
        public bool StartingSound { get; set; }

        /// <summary>
        ///     User's alarming of reached limits.
        /// </summary>
        public bool AllowedLimitsAlarm { get; set; }

        /// <summary>
        /// Raw trimmed text of the BCG key, set by LoadUserSettings; it is never parsed, and no
        /// save method here writes it.
        /// </summary>
        public string Bcg { get; set; }

        /// <summary>
        /// Integer from the POTLAC_MENU key, read by LoadUserSettings and written back by
        /// SaveUserSettings.
        /// </summary>
        public int PotlacMenu { get; set; }

        /// <summary>
        ///     User's Bluetooth PIN.
        /// </summary>
        public string BluetoothPin { get; set; }

        /// <summary>
        ///     User's Bluetooth device name.
        /// </summary>
        public string BluetoothDeviceName { get; set; }

        /// <summary>
        ///     User's bluetooth settings.
        /// </summary>
        public short Bluetooth { get; set; }

        /// <summary>
        ///     User's detector type.
        /// </summary>
        public int Radar { get; set; }

        /// <summary>
        ///     Detector type written to the file.
        /// </summary>
        public string Detektor { get; set; }

        /// <summary>
        ///     Only CZ signalization.
        /// </summary>
        public int RadarCz { get; set; }

        /// <summary>
        ///     Only EU signalization.
        /// </summary>
        public int RadarEu { get; set; }

        /// <summary>
        ///     Only SK signalization.
        /// </summary>
        public int RadarSk { get; set; }

        /// <summary>
        ///     Default settings of city 1 Ki
        /// </summary>
        public int City1K { get; set; }

        /// <summary>
        ///     Default settings of city 1 Ka
        /// </summary>
        public int City1Ka { get; set; }

        /// <summary>
        ///     Default settings of city 2 Ki
        /// </summary>
        public int City2K { get; set; }

        /// <summary>
        ///     Default settings of city 2 Ka
        /// </summary>
        public int City2Ka { get; set; }

        /// <summary>
        ///     Default settings of speed filter
        /// </summary>
        public int SpeedFilter { get; set; }

        /// <summary>
        ///     Signlization of radar signal K Ka.
        /// </summary>
        public bool RadarVoiceSignalizationKKA { get; set; }

        /// <summary>
        ///     Signalization of radar signal V2+
        /// </summary>
        public short RadarVoiceSignalizationRadarBandII { get; set; }

        /// <summary>
        ///     Signalization of radar signal X.
        /// </summary>
        public bool RadarVoiceSignalization { get; set; }

        /// <summary>
        ///     Signalization of radar signal V2+ Frequency
        /// </summary>
        public bool RadarVoiceSignalizationFreqII { get; set; } 

        /// <summary>
        ///     Users jammer from menu.
        /// </summary>
        public string Interference { get; set; }

        /// <summary>
        ///     Users laser setting detection.
        /// </summary>
        public bool LaserDetection { get; set; }

        /// <summary>
        ///     Type of jammer module.
        /// </summary>
        public int JammerTypeValue { get; set; }

        /// <summary>
        ///     Users parking surveillance setting.
        /// </summary>
        public int Parking { get; set; }

        /// <summary>
        ///     Time of jamming off signal.
        /// </summary>
        public int InterferenceLength { get; set; }

        /// <summary>
        ///     Users allowance of active tempomat.
        /// </summary>
        public bool ActiveTempomat { get; set; }

        /// <summary>
        ///     Settings that user set jammer.
        /// </summary>
        public bool SetJammer { get; set; }

        /// <summary>
        ///     Users setting of poliscan.
        /// </summary>
        public bool Poliscan { get; set; }

        /// <summary>
        ///     Users setting of infra camera.
        /// </summary>
        public bool InfraCameras { get; set; }

        /// <summary>
        ///     Users setting of laser speed filter.
        /// </summary>
        public int SpeedFilterAl { get; set; }

        /// <summary>
        ///     Users setting of gps module.
        /// </summary>
        public int GpsEnabled { get; set; }

        /// <summary>
        /// Users setting of mileage log.
        /// </summary>
        public bool MileageLog { get; set; }

        /// <summary>
        /// Users setting of business or private ride.
        /// </summary>
        public int WayType { get; set; }

        /// <summary>
        ///     Loading the device version from the file.
        /// </summary>
        public void LoadDeviceVersion()
        {
            string[] radkyNastaveni = null;

            // FileMode.Open throws FileNotFoundException when rjcfg.txt is missing, and nothing in
            // this method catches it, so the exception reaches the caller. The using blocks close
            // the reader and the stream even when reading fails.
            using (var s =
                new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open))
            {
                // Encoding.Default is used here, by the other readers and by PrepsatSoubor, so the
                // reads and the full rewrites use the same encoding.
                using (var sr = new StreamReader(s, Encoding.Default))
                {
                    // Splitting on '\n' alone leaves a trailing '\r' on each line of a CRLF file;
                    // the Trim calls below remove it. Example: "VERZE_ZARIZENI = ABC II\r" gives
                    // the key "VERZE_ZARIZENI" and the value "ABC II".
                    radkyNastaveni = sr.ReadToEnd().Split('\n');
                }
            }

            if (radkyNastaveni == null) return;

            // Every line is examined, so when the key appears more than once, the last occurrence
            // sets DeviceVersion.
            foreach (string radekNastaveni in radkyNastaveni)
            {
                try
                {
                    var radek = radekNastaveni.Split('=');
                    // Only lines with exactly one '=' count. A line with no '=', or with '='
                    // inside its value, is skipped. A commented line such as "#VERZE_ZARIZENI = x"
                    // fails the key comparison because the '#' stays part of the key.
                    if (radek.Length == 2)
                    {
                        string text = radek[0].Trim();
                        if (text == "VERZE_ZARIZENI")
                            DeviceVersion = radek[1].Trim();
                    }
                }
                catch (Exception exc)
                {
                    // A failure on one line is shown in a message box, and the remaining lines are
                    // still scanned.
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        ///     Loading users settings
        /// </summary>
        public void LoadUserSettings()
        {
            string[] radkyNastaveni = null;
            try
            {
                // When rjcfg.txt is absent, FileMode.Open throws FileNotFoundException, which is
                // an IOException. The handler below shows a message and leaves radkyNastaveni
                // null.
                var s = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(s, Encoding.Default);
                // The whole text is also kept in _poleNastaveni; each save method rereads the file
                // and replaces this field before anything is written.
                _poleNastaveni = sr.ReadToEnd();
                radkyNastaveni = _poleNastaveni.Split('\n');
                sr.Close();
                s.Close();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }

            // Without file contents no property is touched, so every property keeps its earlier
            // value.
            if (radkyNastaveni == null) return;
            // DeviceVersion must be known before the loop, because here READ_RADAR_BAND and
            // READ_RADAR_FREQ are applied only for versions containing "II". If the version is
            // still empty after this call, both keys are ignored. LoadDeviceVersion opens the file
            // a second time to find it.
            if (string.IsNullOrEmpty(DeviceVersion))
                LoadDeviceVersion();

            foreach (string radekNastaveni in radkyNastaveni)
            {
                // Each line has its own try, so a bad value on one line skips only that line. The
                // matching property keeps whatever value it had before this call.
                try
                {
                    // Example: "HLASITOST_PLNA = 7\r" splits into "HLASITOST_PLNA " and " 7\r".
                    // Both parts are trimmed before use, so Volume becomes 7. A line with a second
                    // '=' in it is ignored.
                    var radek = radekNastaveni.Split('=');
                    if (radek.Length == 2)
                    {
                        string text = radek[0].Trim();
                        switch (text)
                        {
                            case "HLASITOST_PLNA":
                                // Convert.ToInt32 parses with the current culture. Text such as
                                // "abc" throws FormatException and a value beyond the Int32 range
                                // throws OverflowException; the empty catch below swallows both.
                                Volume = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "HLASITOST_TLUMENA":
                                MutedVolume = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "ZVUKY":
                                // Flags are stored as integers: "0" gives false and any other
                                // integer, for example "2" or "-1", gives true. Text like "true"
                                // makes Convert.ToInt32 throw, which leaves Gong unchanged.
                                Gong = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "SERIOVE_CISLO":
                                // The serial number is kept as text, so leading zeros and letters
                                // survive unchanged.
                                SerialNumber = radek[1].Trim();
                                break;
                            case "MLUVENI":
                                VoiceSignalization = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "UVODNI_ZVUK":
                                StartingSound = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "V1":
                                V1 = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "BCG":
                                    // An empty value after '=' gives an empty string here, not
                                    // null.
                                    Bcg = radek[1].Trim();
                                break;
                            case "POTLAC_MENU":
                                PotlacMenu = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "READ_RADAR_BAND":
                                    {
                                        // For "II" devices this key holds a number, parsed with
                                        // short.Parse; LoadRadarSettings reads the same key as a
                                        // flag for the other versions. Example: with DeviceVersion
                                        // "ABC II" and the value "2", the property becomes 2.
                                        if (!string.IsNullOrEmpty(DeviceVersion) && DeviceVersion.Contains("II"))
                                            RadarVoiceSignalizationRadarBandII = short.Parse(radek[1].Trim());
                                    }

                                break;
                            case "READ_RADAR_FREQ":
                                    {
                                        // Same split as above: for "II" versions the frequency
                                        // flag goes into RadarVoiceSignalizationFreqII, while
                                        // LoadRadarSettings stores it in RadarVoiceSignalization
                                        // for all other non-empty versions.
                                        if (!string.IsNullOrEmpty(DeviceVersion) && DeviceVersion.Contains("II"))
                                            RadarVoiceSignalizationFreqII = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                    }

                                break;
                            case "%BT_PIN":
                                // Quotes are turned into spaces and then trimmed away. Example:
                                // %BT_PIN = "1234" yields 1234. A quote in the middle of the value
                                // becomes an inner space, which Trim keeps.
                                BluetoothPin = radek[1].Replace("\"", " ").Trim();
                                break;
                            case "%BT_NAZEV":
                                // Same unquoting as the PIN. Example: %BT_NAZEV = "Car     "
                                // yields Car, because spaces just inside the quotes are trimmed as
                                // well.
                                BluetoothDeviceName = radek[1].Replace("\"", " ").Trim();
                                break;
                            case "BLUETOOTH":
                                // Convert.ToInt16 limits the value to -32768..32767; anything
                                // outside that range throws OverflowException and the line is
                                // skipped.
                                Bluetooth = Convert.ToInt16(radek[1].Trim());
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        ///     Load all settings from the cfg file.
        /// </summary>
        public void LoadRadarSettings()
        {
            // Detektor is reset to "-1", and no key in this method reads it, so after this call it
            // holds "-1" until a caller assigns it. AktivovatRadar leaves an existing DETEKTOR
            // line untouched while the value is "-1".
            Detektor = "-1";

            string[] radkyNastaveni;
            // Unlike LoadUserSettings, a missing or unreadable file gives no message here. The
            // method returns with every radar property unchanged except Detektor.
            try
            {
                var s = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(s, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                radkyNastaveni = _poleNastaveni.Split('\n');
                sr.Close();
                s.Close();
            }
            catch (IOException)
            {
                return;
            }

            // This call is outside any try, so an exception from LoadDeviceVersion leaves this
            // method. The version is needed before the loop, because the READ_RADAR keys are
            // applied here only for versions without "II".
            if (string.IsNullOrEmpty(DeviceVersion))
                LoadDeviceVersion();

            foreach (string radekNastaveni in radkyNastaveni)
            {
                try
                {
                    var radek = radekNastaveni.Split('=');
                    if (radek.Length == 2)
                    {
                        string text = radek[0].Trim();
                        switch (text)
                        {
                            // The integer keys here go through Convert.ToInt32. A value that fails
                            // to parse leaves its property unchanged, because the catch below
                            // swallows the error.
                            case "RADAR":
                                Radar = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "RADAR_CZ":
                                RadarCz = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "RADAR_EU":
                                RadarEu = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "RADAR_SK":
                                RadarSk = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "CITY1_K":
                                City1K = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "CITY1_KA":
                                City1Ka = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "CITY2_K":
                                City2K = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "CITY2_KA":
                                City2Ka = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "FILTR_RYCHLOSTI":
                                SpeedFilter = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "READ_RADAR_BAND":
                                    {
                                        // This is the opposite of LoadUserSettings: only a
                                        // non-empty version that does not contain "II" uses this
                                        // key, as the K/Ka voice flag. Example: with DeviceVersion
                                        // "ABC II" the line is ignored here.
                                        if (!string.IsNullOrEmpty(DeviceVersion) && !DeviceVersion.Contains("II"))
                                            RadarVoiceSignalizationKKA = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                    }

                                break;
                            case "READ_RADAR_FREQ":
                                    {
                                        // RadarVoiceSignalization takes READ_RADAR_FREQ as a flag,
                                        // so "1" means true and "0" means false, again only for
                                        // non-empty versions without "II".
                                        if (!string.IsNullOrEmpty(DeviceVersion) && !DeviceVersion.Contains("II"))
                                            RadarVoiceSignalization = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                    }
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads the laser and jammer keys from rjcfg.txt into their properties. Interference is
        /// reset to "-1" first and is not read from any key here, so AktivovatLaser keeps an
        /// existing RUSENI line unless a caller sets a value.
        /// </summary>
        public void LoadLaserSettings()
        {
            Interference = "-1";
            string[] radkyNastaveni;
            // The bare catch below handles every exception, not just IOException, and returns
            // without a message, leaving all laser properties as they were.
            try
            {
                var s = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(s, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                radkyNastaveni = _poleNastaveni.Split('\n');
                sr.Close();
                s.Close();
            }
            catch
            {
                return;
            }

            foreach (string radekNastaveni in radkyNastaveni)
            {
                try
                {
                    var radek = radekNastaveni.Split('=');
                    if (radek.Length == 2)
                    {
                        string text = radek[0].Trim();
                        switch (text)
                        {
                            // Flags such as DETEKCE_LASERU map "0" to false and any other integer
                            // to true; SaveLaserSettings writes them back as 0 or 1.
                            case "DETEKCE_LASERU":
                                LaserDetection = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "AKTIVNI_TEMPOMAT":
                                ActiveTempomat = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "LASER_MODUL":
                                // The LASER_MODUL key feeds JammerTypeValue; the key and the
                                // property have different names, so search for both when tracing
                                // this value.
                                JammerTypeValue = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "PARKING":
                                Parking = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "DOBA_RUSENI":
                                InterferenceLength = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "POLISCAN":
                                Poliscan = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "NASTAVIT_RUSICKU":
                                // NASTAVIT_RUSICKU is read here, but only ConfigureJammer writes
                                // it, and that method always writes 1.
                                SetJammer = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "INFRA_KAMERY":
                                InfraCameras = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "FILTR_RYCHLOSTI_AL":
                                // FILTR_RYCHLOSTI_AL is a different key from FILTR_RYCHLOSTI,
                                // which LoadRadarSettings reads into SpeedFilter; the exact key
                                // comparison keeps the two apart.
                                SpeedFilterAl = Convert.ToInt32(radek[1].Trim());
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        ///     Load all Gps settings.
        /// </summary>
        public void LoadGpsSettings()
        {
            string[] radkyNastaveni;
            try
            {
                // Reads the file like the other loaders but does not call LoadDeviceVersion,
                // because none of the GPS keys depends on the version. Any failure to open or read
                // returns silently.
                var s = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(s, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                radkyNastaveni = _poleNastaveni.Split('\n');
                sr.Close();
                s.Close();
            }
            catch
            {
                return;
            }

            foreach (string radekNastaveni in radkyNastaveni)
            {
                try
                {
                    var radek = radekNastaveni.Split('=');
                    if (radek.Length == 2)
                    {
                        string text = radek[0].Trim();
                        switch (text)
                        {
                            case "POVOLENI_GPS":
                                // POVOLENI_GPS is kept as an integer and is only read;
                                // SaveGpsSettings does not write it.
                                GpsEnabled = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "HLASIT_SIGNAL_GPS":
                                LostSignalGps = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "HLASENI_RYCHLOSTI":
                                AllowedSpeedAlarm = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "RYCHLOSTNI_PRUMER":
                                AvergaeSpeedAlarm = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "SPEED_TOLERANCE":
                                // SPEED_TOLERANCE is a plain integer; a non-numeric value leaves
                                // SpeedTolerance as it was.
                                SpeedTolerance = Convert.ToInt32(radek[1].Trim());
                                break;
                            case "HLASENI_LIMITU":
                                AllowedLimitsAlarm = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        ///     Load all settings for mileage log and business way.
        /// </summary>
        public void LoadMileageSettings()
        {
            string[] radkyNastaveni;
            try
            {
                // Any failure to open or read ends the method without a message, leaving
                // MileageLog and WayType unchanged.
                var s = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(s, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                radkyNastaveni = _poleNastaveni.Split('\n');
                sr.Close();
                s.Close();
            }
            catch
            {
                return;
            }

            foreach (string radekNastaveni in radkyNastaveni)
            {
                try
                {
                    var radek = radekNastaveni.Split('=');
                    if (radek.Length == 2)
                    {
                        string text = radek[0].Trim();
                        switch (text)
                        {
                            case "KNIHA_JIZD":
                                // KNIHA_JIZD is a 0/1 flag: any non-zero integer turns the mileage
                                // log on.
                                MileageLog = Convert.ToBoolean(Convert.ToInt32(radek[1].Trim()));
                                break;
                            case "SLUZEBNI_CESTA":
                                // Convert.ToInt16 parses the value, so anything outside
                                // -32768..32767 throws and is skipped, even though WayType is an
                                // int. The short result is widened on assignment.
                                WayType = Convert.ToInt16(radek[1].Trim());
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        ///     Save all users settings to the file.
        /// </summary>
        public void SaveUserSettings()
        {
            // aktivni is always true, so together with the !flag test, every bool key below is
            // written as exactly 0 or 1.
            var aktivni = true;
            try
            {
                string[] radkyNastaveni;
                // Opening by path throws FileNotFoundException, an IOException, when the file is
                // missing. The catch at the end then shows a message, and nothing is written.
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                // The version decides whether the READ_RADAR keys are written from the "II"
                // properties here. With an empty version those two lines keep their current text.
                if (string.IsNullOrEmpty(DeviceVersion))
                    LoadDeviceVersion();
                // Lines are replaced in place in the array, so line order, comments and unknown
                // keys stay as they were. A key that is absent from the file is not added.
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    // The line is trimmed and split on '=' only to get its key, and then the whole
                    // line is replaced, so any trailing comment after the value is dropped.
                    // Example: "HLASITOST_PLNA = 5 # max" becomes "HLASITOST_PLNA = 7\n" when
                    // Volume is 7.
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    // Each key is tested with a separate if rather than else-if, so every line is
                    // compared against all keys; at most one can match, because the keys are
                    // compared whole.
                    if (radekNastaveni[0].Trim() == "HLASITOST_PLNA")
                        radkyNastaveni[i] = string.Format("HLASITOST_PLNA = {0}\n",
                            Volume.ToString(CultureInfo.InvariantCulture));
                    if (radekNastaveni[0].Trim() == "HLASITOST_TLUMENA")
                        radkyNastaveni[i] = string.Format("HLASITOST_TLUMENA = {0}\n",
                            MutedVolume.ToString(CultureInfo.InvariantCulture));
                    // Example: Gong false writes "ZVUKY = 0\n" and Gong true writes "ZVUKY = 1\n".
                    // Vycistit later replaces the "\n" with CRLF.
                    if (radekNastaveni[0].Trim() == "ZVUKY")
                    {
                        bool zvuky = Gong;
                        if (!zvuky)
                            radkyNastaveni[i] = "ZVUKY = 0\n";
                        else if (zvuky == aktivni)
                            radkyNastaveni[i] = "ZVUKY = 1\n";
                    }
                    // SerialNumber is written as-is; if it is null, string concatenation produces
                    // "SERIOVE_CISLO = " with an empty value.
                    if (radekNastaveni[0].Trim() == "SERIOVE_CISLO")
                        radkyNastaveni[i] = "SERIOVE_CISLO = " + SerialNumber + "\n";
                    if (radekNastaveni[0].Trim() == "MLUVENI")
                    {
                        bool mluveni = VoiceSignalization;
                        if (!mluveni)
                            radkyNastaveni[i] = "MLUVENI = 0\n";
                        else if (mluveni == aktivni)
                            radkyNastaveni[i] = "MLUVENI = 1\n";
                    }
                    if (radekNastaveni[0].Trim() == "UVODNI_ZVUK")
                    {
                        bool uvodniZvuk = StartingSound;
                        if (!uvodniZvuk)
                            radkyNastaveni[i] = "UVODNI_ZVUK = 0\n";
                        else if (uvodniZvuk == aktivni)
                            radkyNastaveni[i] = "UVODNI_ZVUK = 1\n";
                    }
                    if (radekNastaveni[0].Trim() == "POTLAC_MENU")
                        radkyNastaveni[i] = "POTLAC_MENU = " +
                                            PotlacMenu.ToString(CultureInfo.InvariantCulture) + "\n";
                    // For "II" versions the short band value is written as a number, so 2 becomes
                    // "READ_RADAR_BAND = 2". For the other versions this line is left to
                    // SaveRadarSettings.
                    if (radekNastaveni[0].Trim() == "READ_RADAR_BAND" && !string.IsNullOrEmpty(DeviceVersion) && DeviceVersion.Contains("II"))
                        radkyNastaveni[i] = "READ_RADAR_BAND = " + RadarVoiceSignalizationRadarBandII.ToString(CultureInfo.InvariantCulture) + "\n";
                    // For "II" versions the frequency flag is written as 0 or 1 from
                    // RadarVoiceSignalizationFreqII. For the other versions SaveRadarSettings
                    // writes this key from RadarVoiceSignalization.
                    if (radekNastaveni[0].Trim() == "READ_RADAR_FREQ" && !string.IsNullOrEmpty(DeviceVersion) && DeviceVersion.Contains("II"))
                    {
                        bool readRadarFreq = RadarVoiceSignalizationFreqII;
                        if (!readRadarFreq)
                            radkyNastaveni[i] = "READ_RADAR_FREQ = 0\n";
                        else if (readRadarFreq == aktivni)
                            radkyNastaveni[i] = "READ_RADAR_FREQ = 1\n";
                    }
                    // The PIN and name are written wrapped in quotes; the load side swaps the
                    // quotes for spaces and trims them away. A null BluetoothPin or
                    // BluetoothDeviceName throws here and is not caught, since only IOException is
                    // handled. The name is padded back to the 16 characters the load trimmed.
                    if (radekNastaveni[0].Trim() == "%BT_PIN")
                        radkyNastaveni[i] = "%BT_PIN = \"" +
                                            BluetoothPin.ToString(CultureInfo.InvariantCulture) + "\"\n";
                    if (radekNastaveni[0].Trim() == "%BT_NAZEV")
                        radkyNastaveni[i] = "%BT_NAZEV = \"" +
                                            Helpers.ToolsHelper.FillBluetoothName(BluetoothDeviceName) + "\"\n";
                    // Bluetooth is a short concatenated directly, so 1 is written as "BLUETOOTH =
                    // 1"; LoadUserSettings reads it back with Convert.ToInt16.
                    if (radekNastaveni[0].Trim() == "BLUETOOTH")
                        radkyNastaveni[i] = "BLUETOOTH = " + Bluetooth + "\n";
                }

                // Vycistit must run first: it rebuilds _poleNastaveni from the edited array, and
                // PrepsatSoubor writes exactly that field over the file.
                Vycistit(radkyNastaveni);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                // Only read failures reach this handler. PrepsatSoubor catches its own IOException
                // and shows the same message from inside, so a failed write also ends without an
                // exception.
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        ///     Save all settings of radar or detector to the file.
        /// </summary>
        public void SaveRadarSettings()
        {
            bool aktivni = true;
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                // The version decides the READ_RADAR mapping: a non-empty version without "II"
                // writes RadarVoiceSignalizationKKA and RadarVoiceSignalization here, and an empty
                // version leaves both lines unchanged.
                if (string.IsNullOrEmpty(DeviceVersion))
                    LoadDeviceVersion();
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    // Lines that start with "#" are skipped, so commented-out keys are never
                    // rewritten; lines with trailing comments are.
                    if (!radkyNastaveni[i].Contains("#") || radkyNastaveni[i].Trim().IndexOf("#", StringComparison.Ordinal) != 0)
                    {
                        // RADAR_CZ, RADAR_EU and RADAR_SK are written as invariant-culture
                        // integers. The RADAR key that LoadRadarSettings reads into Radar is not
                        // written back by this method.
                        if (radekNastaveni[0].Trim() == "RADAR_CZ")
                            radkyNastaveni[i] = string.Format("RADAR_CZ = {0}\n",
                                RadarCz.ToString(CultureInfo.InvariantCulture));
                        if (radekNastaveni[0].Trim() == "RADAR_EU")
                            radkyNastaveni[i] = string.Format("RADAR_EU = {0}\n",
                                RadarEu.ToString(CultureInfo.InvariantCulture));
                        if (radekNastaveni[0].Trim() == "RADAR_SK")
                            radkyNastaveni[i] = string.Format("RADAR_SK = {0}\n",
                                RadarSk.ToString(CultureInfo.InvariantCulture));
                        // CITY keys take a separate path: the line is split again and must have
                        // exactly one '=' and no leading '#' in its key. A CITY line whose value
                        // contains '=' therefore keeps its old text. Contains("CITY") can match
                        // other lines too, but only the four exact keys below are rewritten.
                        if (radkyNastaveni[i].Contains("CITY"))
                        {
                            string[] test = radkyNastaveni[i].Trim().Split('=');
                            if (test.Length == 2 && test[0].IndexOf("#", StringComparison.Ordinal) != 0)
                            {
                                // Example: with City1K set to 3, "CITY1_K = 1" becomes "CITY1_K =
                                // 3\n". A CITY1_KA line does not pass this test, because the whole
                                // key is compared.
                                if (test[0].Trim() == "CITY1_K")
                                    radkyNastaveni[i] = "CITY1_K = " +
                                                        City1K.ToString(CultureInfo.InvariantCulture) + "\n";
                                if (test[0].Trim() == "CITY1_KA")
                                    radkyNastaveni[i] = "CITY1_KA = " +
                                                        City1Ka.ToString(CultureInfo.InvariantCulture) + "\n";
                                if (test[0].Trim() == "CITY2_K")
                                    radkyNastaveni[i] = "CITY2_K = " +
                                                        City2K.ToString(CultureInfo.InvariantCulture) + "\n";
                                if (test[0].Trim() == "CITY2_KA")
                                    radkyNastaveni[i] = "CITY2_KA = " +
                                                        City2Ka.ToString(CultureInfo.InvariantCulture) + "\n";
                            }
                        }
                        // FILTR_RYCHLOSTI is written from SpeedFilter; the separate
                        // FILTR_RYCHLOSTI_AL key is written only by SaveLaserSettings.
                        if (radekNastaveni[0].Trim() == "FILTR_RYCHLOSTI")
                            radkyNastaveni[i] = "FILTR_RYCHLOSTI = " +
                                                SpeedFilter.ToString(CultureInfo.InvariantCulture) + "\n";
                        if (radekNastaveni[0].Trim() == "READ_RADAR_BAND" && !string.IsNullOrEmpty(DeviceVersion) && !DeviceVersion.Contains("II"))
                        {
                            // With RadarVoiceSignalizationKKA true the line becomes
                            // "READ_RADAR_BAND = 1". On "II" devices this key holds a number
                            // instead, which SaveUserSettings writes.
                            bool readRadarBand = RadarVoiceSignalizationKKA;
                            if (!readRadarBand)
                                radkyNastaveni[i] = "READ_RADAR_BAND = 0\n";
                            else if (readRadarBand == aktivni)
                                radkyNastaveni[i] = "READ_RADAR_BAND = 1\n";
                        }
                        if (radekNastaveni[0].Trim() == "READ_RADAR_FREQ" && !string.IsNullOrEmpty(DeviceVersion) && !DeviceVersion.Contains("II"))
                        {
                            bool readRadarFreq = RadarVoiceSignalization;
                            if (!readRadarFreq)
                                radkyNastaveni[i] = "READ_RADAR_FREQ = 0\n";
                            else if (readRadarFreq == aktivni)
                                radkyNastaveni[i] = "READ_RADAR_FREQ = 1\n";
                        }
                    }
                }

                Vycistit(radkyNastaveni);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        ///     Save all settings of Gps module.
        /// </summary>
        public void SaveGpsSettings()
        {
            bool aktivni = true;
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                // POVOLENI_GPS is not among the keys rewritten here, so its line keeps its current
                // text.
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    if (!radkyNastaveni[i].Contains("#") || radkyNastaveni[i].Trim().IndexOf("#", StringComparison.Ordinal) != 0)
                    {
                        if (radekNastaveni[0].Trim() == "HLASENI_RYCHLOSTI")
                        {
                            bool hlaseniRychlosti = AllowedSpeedAlarm;
                            if (!hlaseniRychlosti)
                                radkyNastaveni[i] = "HLASENI_RYCHLOSTI = 0\n";
                            else if (hlaseniRychlosti == aktivni)
                                radkyNastaveni[i] = "HLASENI_RYCHLOSTI = 1\n";
                        }
                        if (radekNastaveni[0].Trim() == "RYCHLOSTNI_PRUMER")
                        {
                            bool rychlostniPrumer = AvergaeSpeedAlarm;
                            if (!rychlostniPrumer)
                                radkyNastaveni[i] = "RYCHLOSTNI_PRUMER = 0\n";
                            else if (rychlostniPrumer == aktivni)
                                radkyNastaveni[i] = "RYCHLOSTNI_PRUMER = 1\n";
                        }
                        if (radekNastaveni[0].Trim() == "HLASENI_LIMITU")
                        {
                            bool hlaseniLimitu = AllowedLimitsAlarm;
                            if (!hlaseniLimitu)
                                radkyNastaveni[i] = "HLASENI_LIMITU = 0\n";
                            else if (hlaseniLimitu == aktivni)
                                radkyNastaveni[i] = "HLASENI_LIMITU = 1\n";
                        }
                        // SPEED_TOLERANCE and HLASIT_SIGNAL_GPS are joined by else-if, unlike the
                        // separate ifs above; because a line has only one key, the result is the
                        // same. Example: SpeedTolerance 5 writes "SPEED_TOLERANCE = 5".
                        if (radekNastaveni[0].Trim() == "SPEED_TOLERANCE")
                            radkyNastaveni[i] = "SPEED_TOLERANCE = " +
                                                SpeedTolerance.ToString(CultureInfo.InvariantCulture) + "\n";
                        else if (radekNastaveni[0].Trim() == "HLASIT_SIGNAL_GPS")
                        {
                            bool hlasitSignalGps = LostSignalGps;
                            if (!hlasitSignalGps)
                                radkyNastaveni[i] = "HLASIT_SIGNAL_GPS = 0\n";
                            else if (hlasitSignalGps == aktivni)
                                radkyNastaveni[i] = "HLASIT_SIGNAL_GPS = 1\n";
                        }
                    }
                }

                Vycistit(radkyNastaveni);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        ///     Save radar (detektor type) setting to the file.
        /// </summary>
        public void AktivovatRadar()
        {
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                // pridat records that a DETEKTOR line exists; if none is found, the key is
                // appended at the end of the file instead.
                var pridat = false;
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    // The file is rebuilt and rewritten inside the loop for each DETEKTOR line
                    // found. With two such lines it is written twice, and each write includes the
                    // replacements made so far.
                    if (radekNastaveni[0].Trim() == "DETEKTOR")
                    {
                        // A Detektor of "-1", the value LoadRadarSettings leaves, keeps the
                        // existing line text. The file is still rewritten through Vycistit, which
                        // trims every line and ends it with CRLF.
                        if (Detektor != "-1")
                            radkyNastaveni[i] = "DETEKTOR = " + Detektor + "\n";
                        pridat = true;
                        Vycistit(radkyNastaveni);
                        PrepsatSoubor();
                    }
                }
                if (pridat) return;

                // FileMode.Append creates the file if needed and writes at its end. The blank
                // WriteLine separates the new key from a last line that may lack a line break. A
                // StreamWriter built on a stream encodes as UTF-8 without a byte order mark, not
                // as Encoding.Default.
                using (var sw = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                {
                    sw.WriteLine();
                    // When no DETEKTOR line exists, the current value is appended even if Detektor
                    // is still "-1".
                    sw.WriteLine("DETEKTOR = " + Detektor);
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        ///     Save laser settings to the file.
        /// </summary>
        public void SaveLaserSettings()
        {
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                // The keys are checked in one else-if chain. NASTAVIT_RUSICKU and RUSENI are not
                // handled here; ConfigureJammer and AktivovatLaser write them.
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    if (!radkyNastaveni[i].Contains("#") || radkyNastaveni[i].Trim().IndexOf("#") != 0)
                    {
                        // Example: LaserDetection true writes "DETEKCE_LASERU = 1" through
                        // Convert.ToInt32(bool). The int properties are written with ToString in
                        // the current culture.
                        if (radekNastaveni[0].Trim() == "LASER_MODUL")
                            radkyNastaveni[i] = "LASER_MODUL = " + JammerTypeValue.ToString() + "\n";
                        else if (radekNastaveni[0].Trim() == "PARKING")
                            radkyNastaveni[i] = "PARKING = " + Parking.ToString() + "\n";
                        else if (radekNastaveni[0].Trim() == "DOBA_RUSENI")
                            radkyNastaveni[i] = "DOBA_RUSENI = " + InterferenceLength.ToString() + "\n";
                        else if (radekNastaveni[0].Trim() == "DETEKCE_LASERU")
                            radkyNastaveni[i] = "DETEKCE_LASERU = " + Convert.ToInt32(LaserDetection) + "\n";
                        else if (radekNastaveni[0].Trim() == "AKTIVNI_TEMPOMAT")
                            radkyNastaveni[i] = "AKTIVNI_TEMPOMAT = " + Convert.ToInt32(ActiveTempomat) + "\n";
                        else if (radekNastaveni[0].Trim() == "POLISCAN")
                            radkyNastaveni[i] = "POLISCAN = " + Convert.ToInt32(Poliscan) + "\n";
                        else if (radekNastaveni[0].Trim() == "INFRA_KAMERY")
                            radkyNastaveni[i] = "INFRA_KAMERY = " + Convert.ToInt32(InfraCameras) + "\n";
                        else if (radekNastaveni[0].Trim() == "FILTR_RYCHLOSTI_AL")
                            radkyNastaveni[i] = "FILTR_RYCHLOSTI_AL = " + Convert.ToInt32(SpeedFilterAl) + "\n";
                    }
                }

                Vycistit(radkyNastaveni);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Sets NASTAVIT_RUSICKU to 1 in rjcfg.txt, replacing an existing line or appending a new
        /// one. SetJammer is not consulted, so this method never writes 0.
        /// </summary>
        public void ConfigureJammer()
        {
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                bool pridat = false;
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    if (radekNastaveni[0].Trim() == "NASTAVIT_RUSICKU")
                    {
                        radkyNastaveni[i] = "NASTAVIT_RUSICKU = " + 1 + "\n";
                        pridat = true;
                        Vycistit(radkyNastaveni);
                        // As in AktivovatRadar, the rebuild and rewrite happen inside the loop,
                        // once per matching line.
                        PrepsatSoubor();
                    }
                }
                if (pridat) return;

                // Reached only when no NASTAVIT_RUSICKU line exists. The empty WriteLine keeps the
                // new key off the end of a last line that lacks a line break.
                using (var sw = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                {
                    sw.WriteLine();
                    sw.WriteLine("NASTAVIT_RUSICKU = " + 1);
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Save mileage settings to the file.
        /// </summary>
        public void SaveMileageSettings()
        {
            bool aktivni = true;
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    if (!radkyNastaveni[i].Contains("#") || radkyNastaveni[i].Trim().IndexOf("#") != 0)
                    {
                        // Example: MileageLog false gives "KNIHA_JIZD = 0\n" and true gives
                        // "KNIHA_JIZD = 1\n".
                        if (radekNastaveni[0].Trim() == "KNIHA_JIZD")
                        {
                            bool hlaseniRychlosti = MileageLog;
                            if (!hlaseniRychlosti)
                                radkyNastaveni[i] = "KNIHA_JIZD = 0\n";
                            else if (hlaseniRychlosti == aktivni)
                                radkyNastaveni[i] = "KNIHA_JIZD = 1\n";
                        }
                        // WayType is written with int.ToString, and LoadMileageSettings reads it
                        // back with Convert.ToInt16, so only values in the short range survive a
                        // save and reload.
                        if (radekNastaveni[0].Trim() == "SLUZEBNI_CESTA")
                            radkyNastaveni[i] = "SLUZEBNI_CESTA = " + WayType.ToString() + "\n";
                    }
                }

                Vycistit(radkyNastaveni);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Save interference (jammer) setting to the file.
        /// </summary>
        public void AktivovatLaser()
        {
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                var pridat = false;
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    // RUSENI is rewritten only when Interference holds something other than "-1",
                    // the value LoadLaserSettings leaves. The file is rewritten either way.
                    if (radekNastaveni[0].Trim() == "RUSENI")
                    {
                        if (Interference != "-1")
                            radkyNastaveni[i] = "RUSENI = " + Interference + "\n";
                        pridat = true;
                        Vycistit(radkyNastaveni);
                        PrepsatSoubor();
                    }
                }
                if (pridat) return;

                using (var sw = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                {
                    sw.WriteLine();
                    // When no RUSENI line exists, the current Interference value is appended,
                    // including "-1".
                    sw.WriteLine("RUSENI = " + Interference);
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Active factory reset for the device setting.
        /// </summary>
        public void FactoryReset()
        {
            try
            {
                string[] radkyNastaveni;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt",
                    Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    radkyNastaveni = _poleNastaveni.Split('\n');
                }

                var pridat = false;
                for (int i = 0; i < radkyNastaveni.Length; i++)
                {
                    string[] radekNastaveni = radkyNastaveni[i].Trim().Split('=');
                    // An existing FACTORY_RESET line is set to 1 whatever it held before, and the
                    // file is rewritten once per matching line.
                    if (radekNastaveni[0].Trim() == "FACTORY_RESET")
                    {
                        radkyNastaveni[i] = "FACTORY_RESET = 1\n";
                        pridat = true;
                        Vycistit(radkyNastaveni);
                        PrepsatSoubor();
                    }
                }
                if (pridat) return;

                using (var sw = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                {
                    sw.WriteLine();
                    // WriteLine adds its own line break after the embedded "\n", so the appended
                    // key is followed by an extra line break.
                    sw.WriteLine("FACTORY_RESET = 1\n");
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        ///     Rebuild the settings content from the given lines.
        /// </summary>
        /// <param name="radkyNastaveni">New array of lines in the .cfg file</param>
        private void Vycistit(string[] radkyNastaveni)
        {
            // The shared text is cleared first, so the result is built only from the array passed
            // in.
            _poleNastaveni = "";
            for (int i = 0; i < radkyNastaveni.Length; i++)
            {
                // The last element is dropped when it is shorter than two characters, which
                // removes the empty piece Split leaves after a final newline, or a lone '\r'.
                // Returning here also skips the Normalize call at the end.
                if (i == radkyNastaveni.Length - 1 && radkyNastaveni[i].Length < 2)
                    return;
                if (radkyNastaveni[i].Contains("\r\n"))
                {
                    _poleNastaveni += radkyNastaveni[i].Trim();
                }
                else
                {
                    // Each line is trimmed and ended with CRLF. Example: ["A = 1\r", "B = 2\n",
                    // ""] gives "A = 1\r\nB = 2\r\n". Leading spaces and tabs on indented lines
                    // are removed as well.
                    _poleNastaveni += radkyNastaveni[i].Trim() + "\r\n";
                }
            }
            // Normalize converts the text to Unicode normalization form C before PrepsatSoubor
            // writes it.
            _poleNastaveni = _poleNastaveni.Normalize();
        }

        /// <summary>
        ///     Rewrite file.
        /// </summary>
        private void PrepsatSoubor()
        {
            try
            {
                // FileMode.Create truncates an existing rjcfg.txt or creates a new one, so the
                // whole file becomes _poleNastaveni. This call must follow Vycistit, which fills
                // that field.
                using (var sw = new StreamWriter(
                    new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Create),
                    Encoding.Default))
                {
                    sw.Write("");
                    sw.Write(_poleNastaveni); //ulozeni dat
                }
            }
            catch (IOException)
            {
                // A failed write shows the same message as a read failure and does not rethrow, so
                // the calling save method returns normally.
                MessageBox.Show(LStrings.CantReadFile);
            }
        }
    }
}
