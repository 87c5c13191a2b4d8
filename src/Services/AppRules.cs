/*
 * Static start-up and housekeeping rules. They ensure that two config files exist beside the
 * executable, decide whether the angle feature is shown, probe write access, reset settings and
 * remove old culture resources after an update, fill point-type lists and validate the stored
 * database path. Settings.Default is shared state that several methods change and save at once.
 * Several methods catch exceptions and stop silently.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using Tools.Domain;
using Tools.Forms;
using Tools.Properties;
using Tools.Controllers;
using Tools.Locale;

namespace Tools.Services
{
    public class AppRules
    {
        /// <summary>
        /// Missing files are created empty in the executable's folder and then checked again. A
        /// File.Create failure is not caught here and reaches the caller.
        /// </summary>
        public static bool IsRJCFGPresent(bool showMessage)
    {
        bool rjcfg = rjcfgExists();
        bool cfg = cfgExists();
        if (!rjcfg)
        {
            FileStream fs = File.Create(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt");
            if (fs != null) fs.Close();
        }
        if (!cfg)
        {
            FileStream fs = File.Create(Path.GetDirectoryName(Application.ExecutablePath) + "/cfg.txt");
            if (fs != null) fs.Close();
        }
        // The non-short-circuit & evaluates both sides. The message appears only when showMessage
        // is true and a file is still missing after the creation attempt.
        if ((!rjcfgExists() || !cfgExists()) & showMessage)
        {
            ToolsMessageBox.Show(LStrings.ConfigsWereNotFoundCannotContinue, LStrings.Error);
        }
        return rjcfgExists() && cfgExists();
    }
    
    private static bool rjcfgExists()
    {
        return File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt");
    }
    private static bool cfgExists()
    {
        return File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/cfg.txt");
    }

    /// <summary>
    /// True only when the device info and its name are present, the culture differs from the German
    /// locale, rjcfg.txt exists relative to the current directory rather than the executable
    /// folder, the name lacks "GENEVO" and the serial's region is CZ.
    /// </summary>
    public static bool ShowAngle(CultureInfo ci)
    {
        var deviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();

        return (deviceInfo != null && deviceInfo.DeviceName!=null && ci.Name != new CultureInfo(Resources.GermanLocale).Name && File.Exists("rjcfg.txt")
            && !deviceInfo.DeviceName.Contains("GENEVO") && deviceInfo.Serial.Region == ERegions.CZ);
    }

    /// <summary>
    /// Returns true when a test file cannot be created in the current directory; the file is
    /// deleted when closed.
    /// </summary>
    public static bool IsSDWriteProtected( )
        {
            // Only IO, UnauthorizedAccess and Security exceptions count as write protection. Any
            // other exception reaches the caller.
            try
            {
                File.Create(Path.Combine(Directory.GetCurrentDirectory(), "test_w"), 1, FileOptions.DeleteOnClose).Close();
                return false;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SecurityException)
            {
                //tady WriteProtect
                return true;
            }
    }
        /// <summary>
        /// Each of the five settings whose Changed flag is false is reset to the default value
        /// declared in the settings metadata; the bool defaults are parsed from their string form.
        /// The culture folders are then deleted. Any exception ends the remaining steps silently,
        /// so a failed cs-CZ delete leaves en-US and de-DE in place.
        /// </summary>
        public static void MakeChangesAfterUpdate126()
    {
        try
        {
            if (!Settings.Default.MapProviderChanged) Settings.Default.MapProvider = Settings.Default.Properties["MapProvider"].DefaultValue as string;
            if (!Settings.Default.DbUpdateChanged) Settings.Default.KontrolovatAktualizaceDatabaze = bool.Parse(Settings.Default.Properties["KontrolovatAktualizaceDatabaze"].DefaultValue.ToString());
            if (!Settings.Default.AppUpdateChanged) Settings.Default.KontrolovatAktualizaceAplikace = bool.Parse(Settings.Default.Properties["KontrolovatAktualizaceAplikace"].DefaultValue.ToString());
            if (!Settings.Default.CheckFwUpdateOnStartupChanged) Settings.Default.CheckFwUpdateOnStartup = bool.Parse(Settings.Default.Properties["CheckFwUpdateOnStartup"].DefaultValue.ToString());
            if (!Settings.Default.ForceRepairSettingsChanged) Settings.Default.ForceRepairSettings = bool.Parse(Settings.Default.Properties["ForceRepairSettings"].DefaultValue.ToString());

            // Saving before the deletions keeps the reset settings even if a later deletion
            // throws.
            Settings.Default.Save();
            var parentPath = Directory.GetParent(Application.ExecutablePath).FullName;
            if (Directory.Exists(parentPath + "/cs-CZ")) Directory.Delete(parentPath + "/cs-CZ", true);
            if (Directory.Exists(parentPath + "/en-US")) Directory.Delete(parentPath + "/en-US", true);
            if (Directory.Exists(parentPath + "/de-DE")) Directory.Delete(parentPath + "/de-DE", true);
        }
        catch (Exception)
        {
        }
    }
        
        /// <summary>
        /// The first argument is ignored, and the rest are joined with single spaces to rebuild a
        /// path that the command line split. For example, {"a", "C:\My", "Tool.exe"} gives "C:\My
        /// Tool.exe". With fewer than two arguments the path stays empty, File.Exists returns false
        /// and nothing happens.
        /// </summary>
        public static void MakeChangesAfterUpdate(string[] args)
            {
                string path = "";
                if (args == null)return;
                var i = 0;
                foreach (string str in args)
                {
                    i++;
                    if (i == 2)
                        path += str;
                    if (i > 2) path += " " + str;
                }
                if (File.Exists(path))
                {
                    // The comparison is an exact string match. A path other than the running
                    // executable is deleted; if that fails, its trimmed form is stored in
                    // NotDeletedPath and saved.
                    if (Application.ExecutablePath != path)
                    {
                        try
                        {
                            File.Delete(path.Trim());
                        }
                        catch
                        {
                            Settings.Default.NotDeletedPath = path.Trim();
                            Settings.Default.Save();
                        }
                    }
                    if (Application.ExecutablePath == path)
                    {
                        MessageBox.Show(LStrings.UpdateConflict);
                    }

                    // The settings reset runs whenever the rebuilt path exists, including the
                    // conflict case.
                    MakeChangesAfterUpdate126();
                }
            }

        /// <summary>
        /// This method and FillComboBoxTyp append the same ten labels in the same order, so an
        /// item's position means the same in both. Keep them matched. Each call appends again, so
        /// calling twice on one control duplicates the items.
        /// </summary>
        public static void FillColumnTyp(DataGridViewComboBoxColumn columnTyp)
            {
                columnTyp.Items.Add(LStrings.DeactivatedPoint);
                columnTyp.Items.Add(LStrings.SecCamB);
                columnTyp.Items.Add(LStrings.SecCamE);
                columnTyp.Items.Add(LStrings.RedLightcameras);
                columnTyp.Items.Add(LStrings.StationarySpeedcamera);
                columnTyp.Items.Add(LStrings.OwnGPSpoints);
                columnTyp.Items.Add(LStrings.UnspecifiedPoints);
                columnTyp.Items.Add(LStrings.ServicePoints);
                columnTyp.Items.Add(LStrings.SuppresedFakeRadar);
                columnTyp.Items.Add(LStrings.VideoSurveillance);
            }

        public static void FillComboBoxTyp(ComboBox comboBoxTyp)
            {
                comboBoxTyp.Items.Add(LStrings.DeactivatedPoint);
                comboBoxTyp.Items.Add(LStrings.SecCamB);
                comboBoxTyp.Items.Add(LStrings.SecCamE);
                comboBoxTyp.Items.Add(LStrings.RedLightcameras);
                comboBoxTyp.Items.Add(LStrings.StationarySpeedcamera);
                comboBoxTyp.Items.Add(LStrings.OwnGPSpoints);
                comboBoxTyp.Items.Add(LStrings.UnspecifiedPoints);
                comboBoxTyp.Items.Add(LStrings.ServicePoints);
                comboBoxTyp.Items.Add(LStrings.SuppresedFakeRadar);
                comboBoxTyp.Items.Add(LStrings.VideoSurveillance);
            }
            
        /// <summary>
        /// If the stored path is missing, kam.dat in the current directory is tried and stored.
        /// Otherwise the path is cleared and the version set to 0. Every branch that changes
        /// settings saves them immediately.
        /// </summary>
        public static bool IsDatabaseInstalled()
            {
                if (File.Exists(Settings.Default.CestakDatabazi))
                        return true;
                    if (File.Exists("kam.dat"))
                        {
                            Settings.Default.CestakDatabazi = "kam.dat";
                            Settings.Default.Save();
                            return true;
                        }
                    Settings.Default.CestakDatabazi = "";
                    Settings.Default.CurDBversion = 0;
                    Settings.Default.Save();
                    return false;
            }

        /// <summary>
        /// The resource DLL is removed from each of the three culture folders. The first exception
        /// skips the remaining deletions.
        /// </summary>
        public static void DeleteObsoleteFiles()
        {
        try
        {
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/cs-CZ/ProtectorTools.resources.dll"))
                File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/cs-CZ/ProtectorTools.resources.dll");

            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/en-US/ProtectorTools.resources.dll"))
                File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/en-US/ProtectorTools.resources.dll");

            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/de-DE/ProtectorTools.resources.dll"))
                File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/de-DE/ProtectorTools.resources.dll");
        }
        catch (Exception)
        {
        }
    }

        /// <summary>
        /// Returns true without any check.
        /// </summary>
        public static bool FtpAvailable()
        {     
            return true;
        }

        /// <summary>
        /// A null device gives false. Otherwise the radar name is compared with two localised
        /// strings, and a null Radar throws.
        /// </summary>
        public static bool ShouldCheckBoxVoiceSignalizationBeChceked(Device device)
        {
            return device == null ? false : device.Radar.Name == LStrings.BeltronicsSTiR || device.Radar.Name == LStrings.ValentineOneESP;
        }
    }
}
