// The program's user settings (Settings.Default), written by hand in the form the settings
// designer gives: each property is a user setting with its default value, kept per user.

namespace Tools.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads are
        /// serialised. Every part of the program shares this one object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Always returns the same instance, so a value set anywhere is seen everywhere and written
        /// by one Save call.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Every setting is set to its own value before saving: Mono's settings provider writes a
        /// setting that was never set (even one that was read) as an empty value.
        /// </summary>
        public override void Save() {
            // Properties lists every setting defined on this class, so none is skipped, whether or
            // not it changed in this session.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                // Reading loads the value from the user file or from the default attribute.
                // Writing it back marks the setting as set, so Save writes this value instead of
                // an empty one.
                this[property.Name] = this[property.Name];
            }
            // This runs only after the loop, so every setting is marked before the provider writes
            // the file.
            base.Save();
        }
        
        /// <summary>
        /// User-scoped, so each user keeps an own value apart from the application-wide settings.
        /// False applies until a value is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AppUpdateChanged {
            get {
                // The unboxing cast needs the stored value to be a bool; a value of any other type
                // throws InvalidCastException. The same holds for every getter below.
                return ((bool)(this["AppUpdateChanged"]));
            }
            set {
                this["AppUpdateChanged"] = value;
            }
        }
        
        /// <summary>
        /// The default is the bare file name kam.dat, with no directory part.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("kam.dat")]
        public string CestakDatabazi {
            get {
                return ((string)(this["CestakDatabazi"]));
            }
            set {
                this["CestakDatabazi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckFwUpdateOnStartup {
            get {
                return ((bool)(this["CheckFwUpdateOnStartup"]));
            }
            set {
                this["CheckFwUpdateOnStartup"] = value;
            }
        }
        
        /// <summary>
        /// Each ...Changed flag is a separate setting beside the one it names. Both default to
        /// False and are stored and saved independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckFwUpdateOnStartupChanged {
            get {
                return ((bool)(this["CheckFwUpdateOnStartupChanged"]));
            }
            set {
                this["CheckFwUpdateOnStartupChanged"] = value;
            }
        }
        
        /// <summary>
        /// This is 0 for a user with no stored value, and the getter's cast needs the stored value
        /// to be an int.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CurDBversion {
            get {
                return ((int)(this["CurDBversion"]));
            }
            set {
                this["CurDBversion"] = value;
            }
        }
        
        /// <summary>
        /// Like CurDBversion, this is 0 until a value is stored and must be held as an int.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CurFwVersion {
            get {
                return ((int)(this["CurFwVersion"]));
            }
            set {
                this["CurFwVersion"] = value;
            }
        }
        
        /// <summary>
        /// The default has two comma-separated parts, ColumnID and Ascending. The setting stores
        /// the whole string unparsed, so readers must split it themselves.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ColumnID,Ascending")]
        public string DBSortOptions {
            get {
                return ((string)(this["DBSortOptions"]));
            }
            set {
                this["DBSortOptions"] = value;
            }
        }
        
        /// <summary>
        /// The default is an empty string; Email and NotDeletedPath below default the same way.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DbDescription {
            get {
                return ((string)(this["DbDescription"]));
            }
            set {
                this["DbDescription"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DbUpdateChanged {
            get {
                return ((bool)(this["DbUpdateChanged"]));
            }
            set {
                this["DbUpdateChanged"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email {
            get {
                return ((string)(this["Email"]));
            }
            set {
                this["Email"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableMapMeasurement {
            get {
                return ((bool)(this["EnableMapMeasurement"]));
            }
            set {
                this["EnableMapMeasurement"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceRepairSettings {
            get {
                return ((bool)(this["ForceRepairSettings"]));
            }
            set {
                this["ForceRepairSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceRepairSettingsChanged {
            get {
                return ((bool)(this["ForceRepairSettingsChanged"]));
            }
            set {
                this["ForceRepairSettingsChanged"] = value;
            }
        }
        
        /// <summary>
        /// Holds an encoding name as text. The default UTF-8 is the standard name of that encoding.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UTF-8")]
        public string ImportCodoing {
            get {
                return ((string)(this["ImportCodoing"]));
            }
            set {
                this["ImportCodoing"] = value;
            }
        }
        
        /// <summary>
        /// The default is a single semicolon. Because it is kept as a string, the type does not
        /// limit it to one character.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(";")]
        public string ImportDelimiter {
            get {
                return ((string)(this["ImportDelimiter"]));
            }
            set {
                this["ImportDelimiter"] = value;
            }
        }
        
        /// <summary>
        /// The two update-check settings that follow both default to False, like
        /// CheckFwUpdateOnStartup.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KontrolovatAktualizaceAplikace {
            get {
                return ((bool)(this["KontrolovatAktualizaceAplikace"]));
            }
            set {
                this["KontrolovatAktualizaceAplikace"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KontrolovatAktualizaceDatabaze {
            get {
                return ((bool)(this["KontrolovatAktualizaceDatabaze"]));
            }
            set {
                this["KontrolovatAktualizaceDatabaze"] = value;
            }
        }
        
        /// <summary>
        /// The default is the culture name cs-CZ, written in the language-region form that
        /// CultureInfo accepts.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cs-CZ")]
        public string Lang {
            get {
                return ((string)(this["Lang"]));
            }
            set {
                this["Lang"] = value;
            }
        }
        
        /// <summary>
        /// Every Log* setting from here to LogShowTempAndVoltage defaults to True, so a new user
        /// starts with all of them on.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogEndTrip {
            get {
                return ((bool)(this["LogEndTrip"]));
            }
            set {
                this["LogEndTrip"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogLaserError {
            get {
                return ((bool)(this["LogLaserError"]));
            }
            set {
                this["LogLaserError"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogRadarError {
            get {
                return ((bool)(this["LogRadarError"]));
            }
            set {
                this["LogRadarError"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowAlarmCZ {
            get {
                return ((bool)(this["LogShowAlarmCZ"]));
            }
            set {
                this["LogShowAlarmCZ"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowAlarmEU {
            get {
                return ((bool)(this["LogShowAlarmEU"]));
            }
            set {
                this["LogShowAlarmEU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowAlarmSK {
            get {
                return ((bool)(this["LogShowAlarmSK"]));
            }
            set {
                this["LogShowAlarmSK"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowAverageSpeed {
            get {
                return ((bool)(this["LogShowAverageSpeed"]));
            }
            set {
                this["LogShowAverageSpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowBusinessTrip {
            get {
                return ((bool)(this["LogShowBusinessTrip"]));
            }
            set {
                this["LogShowBusinessTrip"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowErrors {
            get {
                return ((bool)(this["LogShowErrors"]));
            }
            set {
                this["LogShowErrors"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowFirmware {
            get {
                return ((bool)(this["LogShowFirmware"]));
            }
            set {
                this["LogShowFirmware"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowFrequence {
            get {
                return ((bool)(this["LogShowFrequence"]));
            }
            set {
                this["LogShowFrequence"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowInfraCamera {
            get {
                return ((bool)(this["LogShowInfraCamera"]));
            }
            set {
                this["LogShowInfraCamera"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowLaser {
            get {
                return ((bool)(this["LogShowLaser"]));
            }
            set {
                this["LogShowLaser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowLoggerVoltage {
            get {
                return ((bool)(this["LogShowLoggerVoltage"]));
            }
            set {
                this["LogShowLoggerVoltage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowNewStart {
            get {
                return ((bool)(this["LogShowNewStart"]));
            }
            set {
                this["LogShowNewStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowPointId {
            get {
                return ((bool)(this["LogShowPointId"]));
            }
            set {
                this["LogShowPointId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowPrivateTrip {
            get {
                return ((bool)(this["LogShowPrivateTrip"]));
            }
            set {
                this["LogShowPrivateTrip"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowServiceTypePoint {
            get {
                return ((bool)(this["LogShowServiceTypePoint"]));
            }
            set {
                this["LogShowServiceTypePoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogShowTempAndVoltage {
            get {
                return ((bool)(this["LogShowTempAndVoltage"]));
            }
            set {
                this["LogShowTempAndVoltage"] = value;
            }
        }
        
        /// <summary>
        /// The provider is held by name as text, and the default is OpenStreetMap.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OpenStreetMap")]
        public string MapProvider {
            get {
                return ((string)(this["MapProvider"]));
            }
            set {
                this["MapProvider"] = value;
            }
        }
        
        /// <summary>
        /// This flag is kept separately from MapProvider and defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MapProviderChanged {
            get {
                return ((bool)(this["MapProviderChanged"]));
            }
            set {
                this["MapProviderChanged"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NotDeletedPath {
            get {
                return ((string)(this["NotDeletedPath"]));
            }
            set {
                this["NotDeletedPath"] = value;
            }
        }
        
        /// <summary>
        /// Every Zobrazovat* setting defaults to False, the opposite of the Log* settings above.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZobrazovatDat2 {
            get {
                return ((bool)(this["ZobrazovatDat2"]));
            }
            set {
                this["ZobrazovatDat2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZobrazovatFakeBody {
            get {
                return ((bool)(this["ZobrazovatFakeBody"]));
            }
            set {
                this["ZobrazovatFakeBody"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZobrazovatServisniBody {
            get {
                return ((bool)(this["ZobrazovatServisniBody"]));
            }
            set {
                this["ZobrazovatServisniBody"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZobrazovatUhel {
            get {
                return ((bool)(this["ZobrazovatUhel"]));
            }
            set {
                this["ZobrazovatUhel"] = value;
            }
        }
    }
}
