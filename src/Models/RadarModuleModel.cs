/*
 * Keeps the radar module settings being edited: the radar type, three region values, the band
 * values for standard and two city modes, a speed filter and two voice signalization flags, with a
 * dirty flag. Each setter stores a changed value and marks the model uncommitted. Radar also
 * refreshes the display name from a code-to-name map, which the constructor builds so that it
 * exists before any setter or load reads it. LoadRadarSettings copies device values straight into
 * the fields and derives the name and two visibility flags. SaveRadarSettings sends the edited
 * values back and commits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tools.Controllers;
using Tools.Locale;

namespace Tools.Models
{
    public class RadarModuleModel
    {
        private bool _isCommitted = true;
        private int _radar;
        private int _standardKa;
        private int _standardK;
        private int _enhancedCity1Ka;
        private int _enhancedCity1K;
        private int _enhancedCity2Ka;
        private int _enhancedCity2K;
        private int _speedFilter;
        
        private int _radarCZ;
        private int _radarEU;
        private int _radarSK;
        /// <summary>
        /// Maps radar codes 0 to 6 to display names; read by the Radar setter and by
        /// LoadRadarSettings.
        /// </summary>
        private readonly Dictionary<int, string> _radarType;
        

        private bool _voiceSignalizationKKA;
        private bool _radarVoiceSignalization;
        private string _radarName;

        public bool IsCommitted
        {
            get { return _isCommitted; }
            // Setting it has no effect beyond the flag; loading and saving set it true, and every
            // setter sets it false.
            set
            {
                _isCommitted = value;
            }
        }

        public int RadarCZ
        {
            get { return _radarCZ; }
            set
            {
                if (_radarCZ == value) return;
                _radarCZ = value;
                IsCommitted = false;
            }
        }

        public int RadarEU
        {
            get { return _radarEU; }
            set
            {
                if (_radarEU == value) return;
                _radarEU = value;
                IsCommitted = false;
            }
        }

        public int RadarSK
        {
            get { return _radarSK; }
            set
            {
                if (_radarSK == value) return;
                _radarSK = value;
                IsCommitted = false;
            }
        }

        public bool VoiceSignalizationKKA
        {
            get { return _voiceSignalizationKKA; }
            set
            {
                if (_voiceSignalizationKKA == value) return;
                _voiceSignalizationKKA = value;
                IsCommitted = false;
            }
        }

        public bool RadarVoiceSignalization
        {
            get { return _radarVoiceSignalization; }
            set
            {
                if (_radarVoiceSignalization == value) return;
                _radarVoiceSignalization = value;
                IsCommitted = false;
            }
        }

        public int StandardKa
        {
            get { return _standardKa; }
            set
            {
                if (_standardKa == value) return;
                _standardKa = value;
                IsCommitted = false;
            }
        }

        /// <summary>
        /// The K1 properties back the K fields: StandardK1 reads _standardK, and the two city K1
        /// properties follow the same pattern.
        /// </summary>
        public int StandardK1
        {
            get { return _standardK; }
            set
            {
                if (_standardK == value) return;
                _standardK = value;
                IsCommitted = false;
            }
        }

        public int EnhancedCity1Ka
        {
            get { return _enhancedCity1Ka; }
            set
            {
                if (_enhancedCity1Ka == value) return;
                _enhancedCity1Ka = value;
                IsCommitted = false;
            }
        }

        public int EnhancedCity1K1
        {
            get { return _enhancedCity1K; }
            set
            {
                if (_enhancedCity1K == value) return;
                _enhancedCity1K = value;
                IsCommitted = false;
            }
        }

        public int EnhancedCity2Ka
        {
            get { return _enhancedCity2Ka; }
            set
            {
                if (_enhancedCity2Ka == value) return;
                _enhancedCity2Ka = value;
                IsCommitted = false;
            }
        }

        public int EnhancedCity2K1
        {
            get { return _enhancedCity2K; }
            set
            {
                if (_enhancedCity2K == value) return;
                _enhancedCity2K = value;
                IsCommitted = false;
            }
        }

        public int SpeedFilter
        {
            get { return _speedFilter; }
            set
            {
                if (_speedFilter == value) return;
                _speedFilter = value;
                IsCommitted = false;
            }
        }

        public int Radar
        {
            get { return _radar; }
            set
            {
                if (_radar == value) return;
                _radar = value;
                // A missing key makes FirstOrDefault return a default pair whose Value is null;
                // for example, Radar 9 leaves the name null.
                _radarName = _radarType.FirstOrDefault(t => t.Key == value).Value;
                IsCommitted = false;
            }
        }

        /// <summary>
        /// Set only by LoadRadarSettings and only for a non-empty device version; otherwise they
        /// keep their earlier values, which are false on a new model.
        /// </summary>
        public bool ShowVoiceSignalizationKKA { get; private set; }
        public bool ShowRadarVoiceSignalization { get; private set; }
        /// <summary>
        /// Set by loading and by Radar; null for a radar type that is not in the map.
        /// </summary>
        public string RadarName
        {
            get { return _radarName; }
        }

        public RadarModuleModel()
        {
            // Key 0 uses fixed English text, while keys 1 to 6 take the LStrings values as they
            // stand when the model is built.
            _radarType = new Dictionary<int, string>()
            {
                {0, "No Radar"}, {1, LStrings.Beltronics975e}, {2, LStrings.BeltronicsSTiR},
                {3, LStrings.ValentineOne}, {4, LStrings.ValentineOneESP}, {5, LStrings.BeltronicsSTiRPlus}, {6, LStrings.GenevoHDPlus}
            };
        }

        public void LoadRadarSettings()
        {
            DeviceSettings deviceSettings = new DeviceSettings();
            deviceSettings.LoadRadarSettings();
            // Fields are assigned directly, so loading does not mark the model uncommitted.
            _radar = deviceSettings.Radar;
            // Repeats the Radar setter's lookup, because loading bypasses that setter.
            _radarName = _radarType.FirstOrDefault(t => t.Key == _radar).Value;
            _radarCZ = deviceSettings.RadarCz;
            _radarEU = deviceSettings.RadarEu;
            _radarSK = deviceSettings.RadarSk;
            _enhancedCity1K = deviceSettings.City1K;
            _enhancedCity1Ka = deviceSettings.City1Ka;
            _enhancedCity2K = deviceSettings.City2K;
            _enhancedCity2Ka = deviceSettings.City2Ka;
            _speedFilter = deviceSettings.SpeedFilter;
            _voiceSignalizationKKA = deviceSettings.RadarVoiceSignalizationKKA;
            _radarVoiceSignalization = deviceSettings.RadarVoiceSignalization;
            // Both flags follow one test: a version containing "II" hides both options, and any
            // other non-empty version shows both.
            if (!string.IsNullOrEmpty(deviceSettings.DeviceVersion))
            {
                ShowVoiceSignalizationKKA = !deviceSettings.DeviceVersion.Contains("II");
                ShowRadarVoiceSignalization = !deviceSettings.DeviceVersion.Contains("II");
            }
            IsCommitted = true;
        }

        public void SaveRadarSettings()
        {
            // RadarName and the two Show flags are derived values, so they are not sent back.
            DeviceSettings deviceSettings = new DeviceSettings
            {
                Radar = _radar,
                RadarCz = _radarCZ,
                RadarEu = _radarEU,
                RadarSk = _radarSK,
                City1K = _enhancedCity1K,
                City1Ka = _enhancedCity1Ka,
                City2K = _enhancedCity2K,
                City2Ka = _enhancedCity2Ka,
                SpeedFilter = _speedFilter,
                RadarVoiceSignalizationKKA = _voiceSignalizationKKA,
                RadarVoiceSignalization = _radarVoiceSignalization
            };
            deviceSettings.SaveRadarSettings();
            // Committing after the save leaves the model unchanged until the next setter call.
            IsCommitted = true;
        }
    }
}
