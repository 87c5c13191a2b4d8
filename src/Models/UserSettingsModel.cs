/*
 * Keeps the user-level device settings being edited (volumes, sounds, voice signalization,
 * Bluetooth data and the serial number), plus a mask of suppressed device menu items, with a dirty
 * flag. Eight menu-item flags each own one power of two from 1 to 128 in that mask, and their
 * setters add or subtract it as they toggle, so flags and mask change together. LoadUserSettings
 * copies the device values, clears all eight flags and rebuilds them from the loaded mask through
 * GetDeviceMenuItemSelection. SaveUserSettings sends the values and the mask back and commits.
 */
using System;
using System.Linq;
using Tools.Controllers;

namespace Tools.Models
{
    public class UserSettingsModel
    {
        /// <summary>
        /// Starts true; loading and saving set it true, and every setter sets it false.
        /// </summary>
        private bool _isCommitted = true;
        /// <summary>
        /// Set only by loading and read only by ShowGroupBoxProtectorIIVoiceSignalizations.
        /// </summary>
        private string _deviceVerison;
        private int _volume;
        private int _mutedVolume;
        private bool _gong;
        private bool _voiceSignalization;
        private short _RadarVoiceSignalizationRadarBandII;
        private bool _RadarVoiceSignalizationFreqII;
        private bool _startingSound;
        private bool _factoryResetToInsert;
        private string _serialNumber;
        private string _bluetoothPin;
        private string _bluetoothDeviceName;
        private short _bluetooth;
        /// <summary>
        /// Menu mask weights: 1 LaserModuleDeactivate, 2 DisableLastCall, 4 SetVolume, 8
        /// SaveGpsPosition, 16 SetFilters, 32 SwitchRadarBand, 64 ChangeRouteType, 128
        /// EnableLaserModule.
        /// </summary>
        private int _suppressMenu;
        private bool _polozkaMenuLaserModuleDeactivate;
        private bool _polozkaMenuDisableLastCall;
        private bool _polozkaMenuSetVolume;
        private bool _polozkaMenuSaveGpsPosition;
        private bool _polozkaMenuSetFilters;
        private bool _polozkaMenuSwitchRadarBand;
        private bool _polozkaMenuChangeRouteType;
        private bool _polozkaMenuDisableEnableLaserModule;
        private bool _bluetoothVisible;

        public bool IsCommitted
        {
            get { return _isCommitted; }
            set
            {
                _isCommitted = value;
            }
        }

        public short Bluetooth
        {
            get { return _bluetooth; }
            set
            {
                // There is no equality check here, so assigning the current value still marks the
                // model uncommitted.
                _bluetooth = value;
                _isCommitted = false;
            }
        }

        public string BluetoothPin
        {
            get { return _bluetoothPin; }
            set
            {
                // String equality compares by value, so assigning an equal string does not mark
                // the model uncommitted.
                if (_bluetoothPin == value) return;
                _bluetoothPin = value;
                _isCommitted = false;
            }
        }

        public string BluetoothDeviceName
        {
            get { return _bluetoothDeviceName; }
            set
            {
                if (_bluetoothDeviceName == value) return;
                _bluetoothDeviceName = value;
                _isCommitted = false;
            }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                if (_serialNumber == value) return;
                _serialNumber = value;  
                _isCommitted = false;
            }
        }

        public int Volume
        {
            get { return _volume; }
            set
            {
                if (_volume == value) return;
                _volume = value;
                _isCommitted = false;
            }
        }

        public int MutedVolume
        {
            get { return _mutedVolume; }
            set
            {
                if (_mutedVolume == value) return;
                _mutedVolume = value;
                _isCommitted = false;
            }
        }

        public bool Gongs
        {
            get { return _gong; }
            set
            {
                if (_gong == value) return;
                _gong = value;
                _isCommitted = false;
            }
        }

        public bool VoiceSignalization
        {
            get { return _voiceSignalization; }
            set
            {
                if (_voiceSignalization == value) return;
                _voiceSignalization = value;
                _isCommitted = false;
            }
        }

        public short RadarVoiceSignalizationRadarBandII
        {
            get { return _RadarVoiceSignalizationRadarBandII; }
            set
            {
                if (_RadarVoiceSignalizationRadarBandII == value) return;
                _RadarVoiceSignalizationRadarBandII = value;
                _isCommitted = false;
            }
        }

        public bool RadarVoiceSignalizationFreqII
        {
            get { return _RadarVoiceSignalizationFreqII; }
            set
            {
                if (_RadarVoiceSignalizationFreqII == value) return;
                _RadarVoiceSignalizationFreqII = value;
                _isCommitted = false;
            }
        }

        public bool StartingSound
        {
            get { return _startingSound; }
            set
            {
                if (_startingSound == value) return;
                _startingSound = value;
                _isCommitted = false;
            }
        }

        public bool ShowGroupBoxProtectorIIVoiceSignalizations
        {
            get
            {
                // A null or empty version gives false. Otherwise the group needs both a version
                // containing "II" and voice signalization on, so turning VoiceSignalization off
                // hides it at once.
                if (!string.IsNullOrEmpty(_deviceVerison))
                    return (_deviceVerison.Contains("II") && _voiceSignalization);
                return false;
            }
        }

        public int SuppressMenu
        {
            get { return _suppressMenu; }
            // Replaces the whole mask without touching the eight flags; only
            // GetDeviceMenuItemSelection rebuilds them from the mask.
            set
            {
                if (_suppressMenu == value) return;
                _suppressMenu = value;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuLaserModuleDeactivate
        {
            get { return _polozkaMenuLaserModuleDeactivate; }
            set
            {
                // The guard keeps the mask in step with the flag: without it, setting true twice
                // would add 1 twice.
                if (_polozkaMenuLaserModuleDeactivate == value) return;
                _polozkaMenuLaserModuleDeactivate = value;
                // Adds or removes this item's weight 1; for example, a mask of 5 with this flag
                // true becomes 4 when the flag is set false.
                _suppressMenu = !value ? _suppressMenu - 1 : _suppressMenu + 1;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuDisableLastCall
        {
            get { return _polozkaMenuDisableLastCall; }
            set
            {
                if (_polozkaMenuDisableLastCall == value) return;
                _polozkaMenuDisableLastCall = value;
                // Weight 2; the items below follow with 4, 8, 16, 32, 64 and 128.
                _suppressMenu = !value ? _suppressMenu - 2 : _suppressMenu + 2;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuSetVolume
        {
            get { return _polozkaMenuSetVolume; }
            set
            {
                if (_polozkaMenuSetVolume == value) return;
                _polozkaMenuSetVolume = value;
                _suppressMenu = !value ? _suppressMenu - 4 : _suppressMenu + 4;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuSaveGpsPosition
        {
            get { return _polozkaMenuSaveGpsPosition; }
            set
            {
                if (_polozkaMenuSaveGpsPosition == value) return;
                _polozkaMenuSaveGpsPosition = value;
                _suppressMenu = !value ? _suppressMenu - 8 : _suppressMenu + 8;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuSetFilters
        {
            get { return _polozkaMenuSetFilters; }
            set
            {
                if (_polozkaMenuSetFilters == value) return;
                _polozkaMenuSetFilters = value;
                _suppressMenu = !value ? _suppressMenu - 16 : _suppressMenu + 16;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuSwitchRadarBand
        {
            get { return _polozkaMenuSwitchRadarBand; }
            set
            {
                if (_polozkaMenuSwitchRadarBand == value) return;
                _polozkaMenuSwitchRadarBand = value;
                _suppressMenu = !value ? _suppressMenu - 32 : _suppressMenu + 32;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuChangeRouteType
        {
            get { return _polozkaMenuChangeRouteType; }
            set
            {
                if (_polozkaMenuChangeRouteType == value) return;
                _polozkaMenuChangeRouteType = value;
                _suppressMenu = !value ? _suppressMenu - 64 : _suppressMenu + 64;
                _isCommitted = false;
            }
        }

        public bool PolozkaMenuEnableLaserModule
        {
            // Backed by _polozkaMenuDisableEnableLaserModule; it owns weight 128, the highest,
            // which decoding checks first.
            get { return _polozkaMenuDisableEnableLaserModule; }
            set
            {
                if (_polozkaMenuDisableEnableLaserModule == value) return;
                _polozkaMenuDisableEnableLaserModule = value;
                _suppressMenu = !value ? _suppressMenu - 128 : _suppressMenu + 128;
                _isCommitted = false;
            }
        }

        public void LoadUserSettings()
        {
            DeviceSettings deviceSettings = new DeviceSettings();
            deviceSettings.LoadUserSettings();
            // Fields are written directly, so loading does not mark the model uncommitted.
            _deviceVerison = deviceSettings.DeviceVersion;
            _serialNumber = deviceSettings.SerialNumber;
            _volume = deviceSettings.Volume;
            _mutedVolume = deviceSettings.MutedVolume;
            _gong = deviceSettings.Gong;
            _voiceSignalization = deviceSettings.VoiceSignalization;
            _startingSound = deviceSettings.StartingSound;
            _RadarVoiceSignalizationRadarBandII = deviceSettings.RadarVoiceSignalizationRadarBandII;
            _RadarVoiceSignalizationFreqII = deviceSettings.RadarVoiceSignalizationFreqII;
            _bluetoothPin = deviceSettings.BluetoothPin;
            _bluetoothDeviceName = deviceSettings.BluetoothDeviceName;
            _bluetooth = deviceSettings.Bluetooth;
            // The mask is kept exactly as read; the flags are derived from it below.
            _suppressMenu = deviceSettings.PotlacMenu;
            _isCommitted = true;
            // Loading discards any pending factory reset.
            _factoryResetToInsert = false;
            // Decoding only ever sets flags to true, so all eight are cleared first, or flags from
            // an earlier load would linger.
            _polozkaMenuLaserModuleDeactivate = false;
            _polozkaMenuDisableLastCall = false;
            _polozkaMenuSetVolume = false;
            _polozkaMenuSaveGpsPosition = false;
            _polozkaMenuSetFilters = false;
            _polozkaMenuSwitchRadarBand = false;
            _polozkaMenuChangeRouteType = false;
            _polozkaMenuDisableEnableLaserModule = false;
            // Must run after the mask is loaded and the flags are cleared.
            GetDeviceMenuItemSelection();
        }

        public void SaveUserSettings()
        {
            // The mask goes out as the flag setters or SuppressMenu last left it. The serial
            // number goes through its getter, which returns the same field.
            DeviceSettings deviceSettings = new DeviceSettings
            {
                SerialNumber = SerialNumber,
                Volume = _volume,
                MutedVolume = _mutedVolume,
                Gong = _gong,
                StartingSound = _startingSound,
                VoiceSignalization = _voiceSignalization,
                RadarVoiceSignalizationRadarBandII = _RadarVoiceSignalizationRadarBandII,
                RadarVoiceSignalizationFreqII = _RadarVoiceSignalizationFreqII,
                PotlacMenu = _suppressMenu, 
                BluetoothPin = _bluetoothPin, 
                BluetoothDeviceName = _bluetoothDeviceName,
                Bluetooth = _bluetooth
            };
            // A pending reset runs before the user values are saved, so those values are written
            // after it.
            if (_factoryResetToInsert)
            {
                deviceSettings.FactoryReset();
                _factoryResetToInsert = false;
            }
            deviceSettings.SaveUserSettings();
            // Only the flag is written; the mask and the flags stay as edited, matching what was
            // sent.
            _isCommitted = true;
        }

        /// <summary>
        /// Rebuilds the eight flags from _suppressMenu by trying each weight from 128 down to 1 and
        /// subtracting it when the remainder allows; the mask itself is not changed. For example,
        /// 37: 128 and 64 fail; 37-32 leaves 5 and sets SwitchRadarBand; 16 and 8 fail; 5-4 leaves
        /// 1 and sets SetVolume; 2 fails; 1-1 is 0 and sets LaserModuleDeactivate.
        /// </summary>
        public void GetDeviceMenuItemSelection()
        {
            // A zero or negative mask sets no flag.
            int value = _suppressMenu;
            // A mask above 255 keeps a remainder of at least 128 after this step, so it sets all
            // eight flags; for example, 300 does.
            int tempValue = value - 128;

            // A non-negative remainder means this weight is present; both branches below set the
            // flag and differ only in how value moves on.
            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuDisableEnableLaserModule = true;
                    // A positive remainder carries on to the next lower weight; for example,
                    // 200-128 leaves 72 for the 64 test.
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuDisableEnableLaserModule = true;
                    // An exact zero leaves no lower weights, so value becomes -1 and every later
                    // subtraction is negative.
                    value = -1;
                }
            }

            tempValue = value - 64;

            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuChangeRouteType = true;
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuChangeRouteType = true;
                    value = -1;
                }
            }

            tempValue = value - 32;

            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuSwitchRadarBand = true;
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuSwitchRadarBand = true;
                    value = -1;
                }
            }

            tempValue = value - 16;

            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuSetFilters = true;
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuSetFilters = true;
                    value = -1;
                }
            }

            tempValue = value - 8;

            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuSaveGpsPosition = true;
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuSaveGpsPosition = true;
                    value = -1;
                }
            }

            tempValue = value - 4;

            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuSetVolume = true;
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuSetVolume = true;
                    value = -1;
                }
            }

            tempValue = value - 2;

            if (tempValue >= 0)
            {
                if (tempValue > 0)
                {
                    _polozkaMenuDisableLastCall = true;
                    value = tempValue;
                }

                if (tempValue == 0)
                {
                    _polozkaMenuDisableLastCall = true;
                    value = -1;
                }
            }

            // The last weight needs no update to value, since nothing follows it.
            tempValue = value - 1;

            if (tempValue < 0)
                return;

            if (tempValue > 0)
                _polozkaMenuLaserModuleDeactivate = true;

            if (tempValue == 0)
                _polozkaMenuLaserModuleDeactivate = true;
        }
    }
}
