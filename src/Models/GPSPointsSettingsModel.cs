/*
 * Holds editable GPS alarm settings and four groups of eight point entries, with dirty tracking:
 * any setter that changes a value clears a commit flag. IsCommitted is true only when the model's
 * own flag and all four group flags are true. LoadSettings fills everything from CfgSettings and
 * DeviceSettings and marks all of it clean. SaveEnabledPoints and SaveSettings each persist and
 * clean only their own half, so after edits to both halves IsCommitted turns true only once both
 * have run.
 */
using Tools.Controllers;

namespace Tools.Models
{
    public class GPSPointsSettingsModel
    {
        private bool _isCommitted = true;
        /// <summary>
        /// The getter ANDs all five flags. The setter pushes one value into all of them, so
        /// assigning true marks everything clean without saving anything.
        /// </summary>
        public bool IsCommitted
        {
            get
            {
                return EnabledPoints0.IsCommitted && EnabledPoints1.IsCommitted && EnabledPoints2.IsCommitted &&
                       EnabledPoints3.IsCommitted && _isCommitted;
            }
            set
            {
                EnabledPoints0.IsCommitted = value;
                EnabledPoints1.IsCommitted = value;
                EnabledPoints2.IsCommitted = value;
                EnabledPoints3.IsCommitted = value;
                _isCommitted = value;
            }
        }
        private bool _lostSignalGPSAlarm;
        public bool LostSignalGPSAlarm
        {
            get { return _lostSignalGPSAlarm; }
            set
            {
                // Assigning the value already held returns early and leaves the state committed;
                // for example, setting SpeedTolerance to 5 when it is already 5 keeps IsCommitted
                // true.
                if (_lostSignalGPSAlarm == value) return;
                _lostSignalGPSAlarm = value;
                _isCommitted = false;
            }
        }
        private bool _averageSpeedAlarm;
        public bool AverageSpeedAlarm
        {
            get { return _averageSpeedAlarm; }
            set
            {
                if (_averageSpeedAlarm == value) return;
                _averageSpeedAlarm = value;
                _isCommitted = false;
            }
        }
        private bool _allowedSpeedAlarm;
        public bool AllowedSpeedAlarm
        {
            get { return _allowedSpeedAlarm; }
            set
            {
                if (_allowedSpeedAlarm == value) return;
                _allowedSpeedAlarm = value;
                _isCommitted = false;
            }
        }
        private bool _allowedLimitsAlarm;
        public bool AllowedLimitsAlarm
        {
            get { return _allowedLimitsAlarm; }
            set
            {
                if (_allowedLimitsAlarm == value) return;
                _allowedLimitsAlarm = value;
                _isCommitted = false;
            }
        }
        private int _speedTolerance;
        public int SpeedTolerance
        {
            get { return _speedTolerance; }
            set
            {
                if (_speedTolerance == value) return;
                _speedTolerance = value;
                _isCommitted = false;
            }
        }

        /// <summary>
        /// These are public fields that LoadSettings replaces with new instances, so a caller
        /// holding an old instance will not see the loaded values.
        /// </summary>
        public EnabledPoints<string> EnabledPoints0 = new EnabledPoints<string>();
        public EnabledPoints<string> EnabledPoints1 = new EnabledPoints<string>();
        public EnabledPoints<string> EnabledPoints2 = new EnabledPoints<string>();
        public EnabledPoints<string> EnabledPoints3 = new EnabledPoints<string>();

        public void LoadSettings()
        {
            CfgSettings cfgSettings = new CfgSettings();
            cfgSettings.LoadCFG();
            EnabledPoints0 = new EnabledPoints<string>();
            for (var i = 0; i < cfgSettings.EnabledPoints0.Length; i++)
                EnabledPoints0[i] = cfgSettings.EnabledPoints0[i];
            EnabledPoints1 = new EnabledPoints<string>();
            for (var i = 0; i < cfgSettings.EnabledPoints1.Length; i++)
                EnabledPoints1[i] = cfgSettings.EnabledPoints1[i];
            EnabledPoints2 = new EnabledPoints<string>();
            for (var i = 0; i < cfgSettings.EnabledPoints2.Length; i++)
                EnabledPoints2[i] = cfgSettings.EnabledPoints2[i];
            EnabledPoints3 = new EnabledPoints<string>();
            for (var i = 0; i < cfgSettings.EnabledPoints3.Length; i++)
                EnabledPoints3[i] = cfgSettings.EnabledPoints3[i];
            DeviceSettings deviceSettings = new DeviceSettings();
            deviceSettings.LoadGpsSettings();
            // Writing the backing fields bypasses the setters, so loading by itself does not clear
            // _isCommitted.
            _lostSignalGPSAlarm = deviceSettings.LostSignalGps;
            _averageSpeedAlarm = deviceSettings.AvergaeSpeedAlarm;
            _allowedSpeedAlarm = deviceSettings.AllowedSpeedAlarm;
            _allowedLimitsAlarm = deviceSettings.AllowedLimitsAlarm;
            _speedTolerance = deviceSettings.SpeedTolerance;
            IsCommitted = true;
        }

        /// <summary>
        /// The fresh CfgSettings is not loaded first. Its array lengths decide how many entries are
        /// copied from each group before the groups are saved.
        /// </summary>
        public void SaveEnabledPoints()
        {
            CfgSettings cfgSettings = new CfgSettings();
            for (var i = 0; i < cfgSettings.EnabledPoints0.Length; i++)
                cfgSettings.EnabledPoints0[i] = EnabledPoints0[i];
            for (var i = 0; i < cfgSettings.EnabledPoints1.Length; i++)
                cfgSettings.EnabledPoints1[i] = EnabledPoints1[i];
            for (var i = 0; i < cfgSettings.EnabledPoints2.Length; i++)
                cfgSettings.EnabledPoints2[i] = EnabledPoints2[i];
            for (var i = 0; i < cfgSettings.EnabledPoints3.Length; i++)
                cfgSettings.EnabledPoints3[i] = EnabledPoints3[i];
            cfgSettings.SaveEnabledPoints();
            // Marks only the groups committed; the alarm fields are saved by SaveSettings.
            EnabledPoints0.IsCommitted = EnabledPoints1.IsCommitted =
                EnabledPoints2.IsCommitted = EnabledPoints3.IsCommitted = true;
        }

        /// <summary>
        /// Only the five alarm values are written. Only the model's own flag is reset, so groups
        /// with unsaved changes keep IsCommitted false.
        /// </summary>
        public void SaveSettings()
        {
            DeviceSettings deviceSettings = new DeviceSettings
            {
                LostSignalGps = _lostSignalGPSAlarm,
                AvergaeSpeedAlarm = _averageSpeedAlarm,
                AllowedSpeedAlarm = _allowedSpeedAlarm,
                AllowedLimitsAlarm = _allowedLimitsAlarm,
                SpeedTolerance = _speedTolerance
            };
            deviceSettings.SaveGpsSettings();
            _isCommitted = true;
        }

        /// <summary>
        /// Fixed eight-slot storage with its own dirty flag. The indexer throws for an index
        /// outside 0 to 7.
        /// </summary>
        public class EnabledPoints<T>
        {
            private bool _isCommitted = true;
            public bool IsCommitted
            {
                get
                {
                    return _isCommitted;
                }
                set
                {
                    _isCommitted = value;
                }
            }
            private readonly T[] _arr = new T[8];
            public T this[int i]
            {
                get { return _arr[i]; }
                set
                {
                    // The static object.Equals treats two nulls as equal, so storing null in an
                    // empty slot, or any equal value, does not mark the group dirty.
                    if (Equals(_arr[i], value)) return;
                    IsCommitted = false;
                    _arr[i] = value;
                }
            }
        }
    }
}
