/*
 * Keeps the mileage log settings being edited: the on/off flag, the way type and the licence
 * plate, with a dirty flag. Loading takes the first two from DeviceSettings and the plate from
 * CfgSettings. Saving writes the plate first, then the device values, then runs a factory reset if
 * the way type was changed since the last load or save.
 */
using System;
using Tools.Controllers;

namespace Tools.Models
{
    public class MileageLogModel
    {
        /// <summary>
        /// Raised only by the WayType setter; cleared by loading and after the reset runs.
        /// </summary>
        private bool _factoryResetToInsert = false;
        private bool _isCommitted = true;
        private bool _isMileageLogEnabled;
        private int _wayType;
        private string _licencePlate;
        private string _spz;
        
        public bool IsCommitted
        {
            get { return _isCommitted; }
            set
            {
                _isCommitted = value;
            }
        }
        
        public int WayType
        {
            get { return _wayType; }
            set
            {
                if (_wayType == value) return;
                _wayType = value;
                // Any change raises the flag, even a change back: loading way type 1, setting 2,
                // then setting 1 still resets on save.
                _factoryResetToInsert = true;
                _isCommitted = false;
            }
        }

        public bool IsMileageLogEnabled
        {
            get { return _isMileageLogEnabled; }
            set
            {
                if (_isMileageLogEnabled == value) return;
                _isMileageLogEnabled = value;
                IsCommitted = false;
            }
        }

        public string LicencePlate
        {
            get { return _licencePlate; }
            set
            {
                if (_licencePlate == value) return;
                _licencePlate = value;
                IsCommitted = false;
            }
        }

        public void LoadMileageLogSettings()
        {
            DeviceSettings deviceSettings = new DeviceSettings();
            deviceSettings.LoadMileageSettings();
            CfgSettings cfgSettings = new CfgSettings();
            cfgSettings.LoadCFG();
            _isMileageLogEnabled = deviceSettings.MileageLog;
            _wayType = deviceSettings.WayType;
            // The plate comes without its "<SPZ:...>" wrapper, which SaveSPZ adds again.
            _licencePlate = cfgSettings.Spz;
            // Discards a pending reset, since the loaded values replace any edited way type.
            _factoryResetToInsert = false;
            IsCommitted = true;
        }

        public void SaveMileageSettings()
        {
            CfgSettings cfgSettings = new CfgSettings();
            // Leading spaces are dropped; for example " AB123" is saved as "<SPZ:AB123>". A null
            // plate throws here.
            cfgSettings.Spz = _licencePlate.TrimStart();
            cfgSettings.SaveSPZ();
            DeviceSettings deviceSettings = new DeviceSettings
            {
                MileageLog = _isMileageLogEnabled,
                WayType = _wayType
            };
            deviceSettings.SaveMileageSettings();
            if (_factoryResetToInsert)
            {
                // Runs only after SaveMileageSettings, never before it.
                deviceSettings.FactoryReset();
                _factoryResetToInsert = false;
            }
            IsCommitted = true;
        }
    }
}
