/*
 * Keeps the laser module settings being edited and tracks whether they differ from what was last
 * loaded or saved. Every setter ignores an unchanged value and otherwise marks the model
 * uncommitted. Parking, ActiveTempomat, Poliscan and InfraCameras also raise the jammer flag.
 * LoadLaserSettings and SaveLaserSettings move all nine values between the fields and a new
 * DeviceSettings, and both finish by committing, which clears the jammer flag.
 */
using System.Linq;
using Tools.Controllers;
using Tools.Domain;
using Tools.Forms;
using Tools.Locale;

namespace Tools.Models
{
    public class LaserModuleModel
    {
        /// <summary>
        /// Starts true, so a new model counts as unchanged until a setter changes a value.
        /// </summary>
        private bool _isCommitted = true;
        private int _jammer;
        private bool _laserDetection;
        private int _interferenceLength;
        private int _parking;
        private bool _activeTempomat;
        private bool _setJammer;
        private bool _poliscan;
        private bool _infraCameras;
        private int _speedFilterAl;
        /// <summary>
        /// Resolved from the application's static injector container as each model is constructed.
        /// </summary>
        private readonly IBaseDeviceInfo baseDeviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();

        public bool IsCommitted
        {
            get { return _isCommitted; }
            set
            {
                _isCommitted = value;
                // Only committing clears the jammer flag; marking the model uncommitted leaves the
                // flag as it was.
                if (!value) return;
                _setJammer = false;
            }
        }

        public bool LaserDetection
        {
            get { return _laserDetection; }
            set
            {
                if (_laserDetection == value) return;
                _laserDetection = value;
                IsCommitted = false;
            }
        }

        public int Jammer
        {
            get { return _jammer; }
            set
            {
                if (_jammer == value) return;
                _jammer = value;
                IsCommitted = false;
            }
        }

        public string GetJammerType
        {
            get
            {
                // FirstOrDefault yields null when the jammer value has no entry in JammerTypes.
                string jammerType = LaserModule.JammerTypes.Where(j => j.Key == _jammer).Select(j => j.Value).FirstOrDefault();
                // An unknown value and the two named jammer types all display as the no-jammer
                // text.
                if (jammerType == null || jammerType == LStrings.JammerLaserTrackLT400 || jammerType == LStrings.JammerAntiLaserG9)
                    return LStrings.JammerWithout;
                return jammerType;
            }
        }

        public int InterferenceLength
        {
            get { return _interferenceLength; }
            set
            {
                if (_interferenceLength == value) return;
                _interferenceLength = value;
                IsCommitted = false;
            }
        }

        public int Parking
        {
            get { return _parking; }
            set
            {
                if (_parking == value) return;
                _parking = value;
                IsCommitted = false;
                // A parking change asks for the jammer to be reconfigured on the next save.
                _setJammer = true;
            }
        }

        public bool ActiveTempomat
        {
            get { return _activeTempomat; }
            set
            {
                if (_activeTempomat == value) return;
                _activeTempomat = value;
                IsCommitted = false;
                _setJammer = true;
            }
        }

        public bool SetJammer
        {
            get { return _setJammer; }
            set
            {
                if (_setJammer == value) return;
                _setJammer = value;
                IsCommitted = false;
            }
        }

        public bool Poliscan
        {
            get { return _poliscan; }
            set
            {
                if (_poliscan == value) return;
                _poliscan = value;
                IsCommitted = false;
                _setJammer = true;
            }
        }

        public bool InfraCameras
        {
            get { return _infraCameras; }
            set
            {
                if (_infraCameras == value) return;
                _infraCameras = value;
                IsCommitted = false;
                _setJammer = true;
            }
        }

        public int SpeedFilterAl
        {
            get { return _speedFilterAl; }
            set
            {
                if (_speedFilterAl == value) return;
                _speedFilterAl = value;
                IsCommitted = false;
            }
        }

        public void SaveLaserSettings()
        {
            DeviceSettings deviceSettings = new DeviceSettings
            {
                LaserDetection = _laserDetection,
                Poliscan = _poliscan,
                SetJammer = _setJammer,
                ActiveTempomat = _activeTempomat,
                Parking = _parking,
                InterferenceLength = _interferenceLength,
                JammerTypeValue = _jammer,
                InfraCameras = _infraCameras,
                SpeedFilterAl = _speedFilterAl
            };
            deviceSettings.SaveLaserSettings();
            // Only jammer values 1, 2 and 3 can trigger ConfigureJammer, and only when the flag is
            // set. For example, Jammer 4 with the flag set skips the call, and the commit below
            // still clears the flag.
            if (Jammer == 1 || Jammer == 2 || Jammer == 3)
            {
                if (SetJammer)
                    deviceSettings.ConfigureJammer();
                _setJammer = false;
            }
            // Goes through the setter, so the jammer flag ends false after every save.
            IsCommitted = true;
        }

        public void LoadLaserSettings()
        {
            DeviceSettings deviceSettings = new DeviceSettings();
            deviceSettings.LoadLaserSettings();
            // Fields are written directly, so loading neither marks the model uncommitted nor
            // raises the jammer flag.
            _poliscan = deviceSettings.Poliscan;
            _setJammer = deviceSettings.SetJammer;
            _activeTempomat = deviceSettings.ActiveTempomat;
            _parking = deviceSettings.Parking;
            _interferenceLength = deviceSettings.InterferenceLength;
            _laserDetection = deviceSettings.LaserDetection;
            _jammer = deviceSettings.JammerTypeValue;
            _infraCameras = deviceSettings.InfraCameras;
            _speedFilterAl = deviceSettings.SpeedFilterAl;
            // This commit also clears the SetJammer value just read, so SetJammer reads false
            // after every load, whatever the device held.
            IsCommitted = true;
        }
    }
}
