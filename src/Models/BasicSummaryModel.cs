/*
 * Reads the laser, radar and GPS module state from the IBaseDeviceInfo held by the application's
 * injector container and exposes it as read-only properties for a summary view. The version
 * strings and the found flags are plain properties that callers fill in themselves.
 */
using Tools.Controllers;
using Tools.Domain;
using Tools.Forms;

namespace Tools.Models
{
    public class BasicSummaryModel
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so this lookup is done by the time
        /// the constructor reads the modules. A null instance or module there throws a
        /// NullReferenceException.
        /// </summary>
        private readonly IBaseDeviceInfo baseDeviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();

        private string _checkBoxRadarText;
        private bool _radarCheckBoxChecked;
        private string _checkBoxLaserText;
        private bool _laserCheckBoxChecked;
        private bool _gpsCheckBoxChecked;
        private string _checkBoxGpsText;

        public string ApplicationVersion { get; set; }

        public string ApplicationVersionInfo { get; set; }

        public string DatabaseVersion { get; set; }

        public string DatabaseVersionInfo { get; set; }

        public bool ConfigFileFound { get; set; }

        public bool DatabaseFound { get; set; }

        public bool GpsCheckBoxChecked
        {
            get { return _gpsCheckBoxChecked; }
        }

        public string CheckBoxGpsText
        {
            get { return _checkBoxGpsText; }
        }

        public bool LaserCheckBoxChecked
        {
            get { return _laserCheckBoxChecked; }
        }

        public string CheckBoxLaserName
        {
            get { return _checkBoxLaserText; }
        }

        public bool RadarCheckBoxChecked
        {
            get { return _radarCheckBoxChecked; }
        }

        public string CheckBoxRadarName
        {
            get { return _checkBoxRadarText; }
        }

        /// <summary>
        /// The module values are copied once here, so later changes on the device info are not seen
        /// until a new model is created.
        /// </summary>
        public BasicSummaryModel()
        {
            _laserCheckBoxChecked = baseDeviceInfo.LaserModule.Connected;
            _checkBoxLaserText = baseDeviceInfo.LaserModule.Name;
            _radarCheckBoxChecked = baseDeviceInfo.RadarModule.Connected;
            _checkBoxRadarText = baseDeviceInfo.RadarModule.Name;
            _gpsCheckBoxChecked = baseDeviceInfo.GpsModule.GpsConected;
        }
    }
}
