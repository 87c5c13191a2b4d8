/*
 * Static helpers for string checks, byte-level work on 16-byte record files, and repair of the
 * settings files rjcfg.txt and cfg.txt from an embedded XML definition. Repair flows from
 * RepairSettingsFile to a Generate method for each matching section, then to
 * CheckAndRepairSettingRow, which adds a missing key or overwrites a forced one. All of these
 * steps edit one shared list of lines, which is written back at the end. Bare file names resolve
 * against the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Tools.Controllers;
using Tools.Domain;

namespace Tools.Helpers {
    public class ToolsHelper
    {
        /// <summary>
        /// Right-pads with spaces to 16 characters; longer text is returned unchanged. Example:
        /// "ABC" gets 16 − 3 = 13 spaces.
        /// </summary>
        public static string FillBluetoothName(string text)
        {
            if (text.Length < 16)
            {
                var index = 16 - text.Length;
                for (var i = 0; i < index; i++) text += " ";              
            }
            return text;
        }

        public static bool IsEmail(string inputEmail)
        {
            if (string.IsNullOrEmpty(inputEmail))
                return false;
            const string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            var re = new Regex(strRegex);
            return re.IsMatch(inputEmail);
        }

        /// <summary>
        /// Identical paths return true without opening either file. The loop stops at the first
        /// differing byte or when both streams reach -1 together, and only the latter gives true.
        /// </summary>
        private static bool FileCompare(string file1, string file2)
        {
            if (file1 == file2) return true;
            var fs1 = new FileStream(file1, FileMode.Open);
            var fs2 = new FileStream(file2, FileMode.Open);
            if (fs1.Length != fs2.Length)
            {
                fs1.Close();
                fs2.Close();
                return false;
            }
            int a;
            int b;
            do
            {
                a = fs1.ReadByte();
                b = fs2.ReadByte();
            } while ((a == b) && (a != -1));
            fs1.Close();
            fs2.Close();
            return ((a - b) == 0);
        }

        /// <summary>
        /// Copies kam.dat to kam2.dat in 16-byte records, stamping byte 14 with SumId, then copies
        /// the result to kam2.zal. It is skipped when kam.dat is missing, or when either output
        /// exists and rewrite is false; errors go to a message box.
        /// </summary>
        public static void GenerateDebugFiles(bool rewrite)
        {
            var ba = new Byte[16];
            if (!File.Exists("kam.dat")) return;
            try
            {
                if ((File.Exists("kam2.dat") || File.Exists("kam2.zal")) && !rewrite) return;
                using (var input = new BinaryReader(File.OpenRead("kam.dat")))
                {
                    var i = 0;
                    var x = (int)input.BaseStream.Length;
                    using (var output = new BinaryWriter(File.Create("kam2.dat")))
                    {
                        // A trailing piece shorter than a record is not copied.
                        while (i + ba.Length <= x)
                        {
                            ba = input.ReadBytes(ba.Length);
                            // The first record with a non-zero byte 14 ends the copy, so it and
                            // all later records are left out.
                            if (ba[14] == 0)
                            {
                                ba[14] = SumId(ba);
                                output.Write(ba);
                                i += ba.Length;
                            }
                            else 
                            {
                                break;
                            }                         
                        }
                    }
                }
                File.Copy("kam2.dat", "kam2.zal", true);
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Clears byte 14, then folds all 16 bytes: shift left by 5, XOR the byte in, then XOR the
        /// high part onto the low 8 bits, so num stays within 0–255. Example: with only q[0] = 1,
        /// num runs 1, 32, 4, 128, 16, 2, 64, 8 twice and returns 8.
        /// </summary>
        private static Byte SumId(byte[] q)
        {
            var num = 0;
            q[14] = 0;
            for (var i = 0; i < 16; i++)
            {
                var a = (num << 5) ^ q[i];
                num = (a & 0xFF) ^ (a >> 8);
            }

            return (Byte)num;
        }

        /// <summary>
        /// Returns the text before the first '*', or all of it if there is none: "ab*cd*e" gives
        /// "ab".
        /// </summary>
        public static string UnStarString(string chain)
        {
            return chain.Split('*')[0];
        }

        /// <summary>
        /// Applies one section's setting elements to settingsRows in place, adding new rows at the
        /// end, and returns the same list. A FormatException stops at the failing element and keeps
        /// the earlier changes.
        /// </summary>
        public static IList<string> GenerateDeviceSettings(XElement currentVersion, IList<string> settingsRows, bool repair)
        {
            try
            {
                foreach (var feature in currentVersion.Elements("setting"))
                {
                    var featureType = (ESettingsDefinitionType)Enum.Parse(typeof(ESettingsDefinitionType), feature.Attribute("type").Value);
                    var featureName = feature.Attribute("id").Value;
                    var featureValue = feature.Value;
                    // A force attribute that is not a valid boolean counts as false.
                    bool.TryParse(feature.Attribute("force").Value, out bool forceSetting);
                    // repair carries RepairSettingsFile's force argument, so an existing key is
                    // overwritten only if that argument and the element's own force flag are both
                    // true.
                    CheckAndRepairSettingRow(settingsRows, repair, featureType, featureName, featureValue, forceSetting, ESettingFileType.RJCFG);
                }
            }
            catch (FormatException)
            {
            }

            return settingsRows;
        }

        /// <summary>
        /// Same as GenerateDeviceSettings, but new rows are inserted before the first line starting
        /// with KONEC.
        /// </summary>
        public static IList<string> GenerateCfgSettings(XElement currentVersion, IList<string> settingsRows, bool repair)
        {
            try
            {
                foreach (var feature in currentVersion.Elements("setting"))
                {
                    var featureType = (ESettingsDefinitionType)Enum.Parse(typeof(ESettingsDefinitionType), feature.Attribute("type").Value);
                    var featureName = feature.Attribute("id").Value;
                    var featureValue = feature.Value;
                    // A force attribute that is not a valid boolean counts as false.
                    bool.TryParse(feature.Attribute("force").Value, out bool forceSetting);
                    CheckAndRepairSettingRow(settingsRows, repair, featureType, featureName, featureValue, forceSetting, ESettingFileType.CFG);
                }
            }
            catch (FormatException)
            {
            }

            return settingsRows;
        }

        /// <summary>
        /// Adds the keys that the settings file in the current directory lacks, from the embedded
        /// definition's common section and the sections of the device's version and region, and
        /// writes the file back; other lines are kept as they are. A missing file is created first.
        /// </summary>
        /// <param name="fileName">Settings file, rjcfg.txt or cfg.txt.</param>
        /// <param name="definition">Manifest name of the embedded definition.</param>
        /// <param name="createFile">Creates the missing file.</param>
        /// <param name="generate">GenerateDeviceSettings or GenerateCfgSettings.</param>
        /// <param name="region">Region of the device's serial number.</param>
        /// <param name="version">Device's version.</param>
        /// <param name="force">Existing keys marked force="true" get the definition's value.</param>
        internal static void RepairSettingsFile(string fileName, string definition, Action createFile,
            Func<XElement, IList<string>, bool, IList<string>> generate, ERegions region, EDeviceVersion version, bool force)
        {
            if (!File.Exists(fileName))
                createFile();

            // Read with the same system default encoding used for the write below, so untouched
            // lines keep their bytes.
            IList<string> radky = File.ReadAllLines(fileName, System.Text.Encoding.Default).ToList();

            using (var stream = typeof(ToolsHelper).Assembly.GetManifestResourceStream(definition))
            {
                // Sections apply in definition order, so later ones see keys that earlier ones
                // added; version and region sections match when their id equals the enum member's
                // name.
                foreach (var section in XElement.Load(stream).Elements().Where(s => s.Name == "common" ||
                    (s.Name == "version" && (string)s.Attribute("id") == version.ToString()) ||
                    (s.Name == "region" && (string)s.Attribute("id") == region.ToString())))
                    radky = generate(section, radky, force);
            }

            // Every line ends with "\r\n", as in the text that DeviceSettings.Vycistit and
            // CfgSettings.Clean build.
            File.WriteAllText(fileName, string.Concat(radky.Select(r => r + "\r\n")), System.Text.Encoding.Default);
        }

        /// <summary>
        /// If no KONEC line exists, one is appended first, so ["A = 1"] plus "B = 2" becomes ["A =
        /// 1", "B = 2", "KONEC"]. A "KONEC" row is not added when the marker is already there.
        /// </summary>
        private static void InsertBeforeEnd(string sentenceRow, IList<string> _configArray)
        {
            if (_configArray.FirstOrDefault(w => w.StartsWith("KONEC")) != null)
            {
                if (sentenceRow == "KONEC") return;
                _configArray.Insert(_configArray.IndexOf(_configArray.FirstOrDefault(w => w.StartsWith("KONEC"))), sentenceRow);
            }
            else
            {
                _configArray.Add("KONEC");
                _configArray.Insert(_configArray.IndexOf(_configArray.FirstOrDefault(w => w.StartsWith("KONEC"))), sentenceRow);
            }
        }

        /// <summary>
        /// equating keys are the trimmed text before the first '=', and noequating keys are the
        /// first whitespace-separated word. A missing key is inserted; a present one is overwritten
        /// only when repair and force both hold.
        /// </summary>
        private static void CheckAndRepairSettingRow(IList<string> settingsRows, bool repair, ESettingsDefinitionType type, string name, string value, bool force, ESettingFileType settingFileType)
        {
            var textOption = name == "TEXT" ? true : false;
            switch (type)
            {
                case ESettingsDefinitionType.equating:
                    if (!settingsRows.Any(r => r.Split('=')[0].Trim().Equals(name)))
                    {
                        InsertToSettingRowsBySettingFileType(settingsRows, name, value, new[] {'='}, settingFileType);
                    }
                    else if (settingsRows.Any(r => r.Split('=')[0].Trim().Equals(name) & repair & force))
                    {
                        SetNewValueForSetting(settingsRows, name, value, new[] {'='});
                    }
                    break;

                case ESettingsDefinitionType.noequating:
                    if (!settingsRows.Any(r => r.Split()[0].Trim().Equals(name)))
                    {
                        InsertToSettingRowsBySettingFileType(settingsRows, name, value, new char[] { }, settingFileType);
                    }
                    else if (settingsRows.Any(r => r.Split()[0].Trim().Equals(name) & repair & force))
                    {
                        SetNewValueForSetting(settingsRows, name, value, new char[] { });
                    }
                    break;
            }
        }

        /// <summary>
        /// An equating row reads "KEY = 5"; a noequating row reads "KEY  5" with two spaces, since
        /// the empty separator joins to nothing.
        /// </summary>
        private static void InsertToSettingRowsBySettingFileType(IList<string> settingsRows, string name, string value, char[] splitChar, ESettingFileType settingFileType)
        {
            switch (settingFileType)
            {
                case ESettingFileType.RJCFG:
                    settingsRows.Add(string.Format("{0} {1} {2}", name, String.Join("", splitChar), value));
                    break;
                case ESettingFileType.CFG:
                    InsertBeforeEnd(string.Format("{0} {1} {2}", name, String.Join("", splitChar), value), settingsRows);
                    break;
            }
        }

        /// <summary>
        /// Rewrites every row with a matching key, duplicates included; an empty separator array
        /// makes Split break on whitespace.
        /// </summary>
        private static void SetNewValueForSetting(IList<string> settingsRows, string name, string value, char[] splitChar)
        {
            for (var i = 0; i < settingsRows.Count; i++)
            {
                if (settingsRows[i].Split(splitChar)[0].Trim().Equals(name))
                    settingsRows[i] = string.Format("{0} {1} {2}", name, String.Join("", splitChar), value);
            }
        }

        /// <summary>
        /// True only when both settings files exist in the current directory.
        /// </summary>
        public static bool CheckSettingsFiles()
        {
            return File.Exists("rjcfg.txt") && File.Exists("cfg.txt");
        }

        /// <summary>
        /// Creates or truncates cfg.txt and disposes the stream at once so the file can be
        /// reopened; a failure is shown, not rethrown.
        /// </summary>
        internal static void CreateNewCfg()
        {
            try
            {
                File.Create("cfg.txt").Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Nepodařilo se vytvořit cfg.txt s chybou: {0}", e.Message),
                    "Nelze vytvořit 'cfg.txt'",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as CreateNewCfg, for rjcfg.txt.
        /// </summary>
        public static void CreateNewRjCfg()
        {
            try
            {
                File.Create("rjcfg.txt").Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Nepodařilo se vytvořit rjcfg.txt s chybou: {0}", e.Message),
                    "Nelze vytvořit 'rjcfg.txt'",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
