/*
 * Reports firmware versions by scanning the application's startup directory for one file extension
 * per firmware kind and reading the number in the first matching file name. Each version getter
 * rescans on every read, stores its result in a backing field, and records the full list of
 * matching files, which the CurrentXxxFwPath properties then expose. A missing file or any failure
 * while listing or parsing yields version 0.0. IsValentineVersion depends only on the byte given
 * to the constructor.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Tools.Domain
{
    /// <summary>
    /// Firmware class.
    /// </summary>
    public class Firmware
    {
        #region Private properties

        /// <summary>
        /// Hold the last results of the version getters; each read overwrites them, and no getter
        /// reads them back.
        /// </summary>
        private Version _gpsVersion;
        private Version _protectorVersion;
        private Version _protectorMxVersion;
        private bool _isValentineVersion;
        private Version _soundVersion;

        /// <summary>
        /// Stay null until the matching getter first finds a file, and keep their old list when a
        /// later scan finds none, because the empty branch returns before assigning them.
        /// </summary>
        private string[] _currentGpsFwPath;
        private string[] _currentProtectorFwPath;
        private string[] _currentProtectorMxFwPath;
        private string[] _currentSoundFwPath;

        /// <summary>
        /// Byte from the constructor; only the value 1 makes IsValentineVersion true.
        /// </summary>
        private byte _v1;

        #endregion

        #region Properties

        /// <summary>
        /// GPS firmware version.
        /// </summary>
        public Version GpsVersion
        {
            get
            {
                Version result;

                try
                {
                    // Only the top level of the startup directory is searched; the path list keeps
                    // every match, but the version comes from files[0] alone.
                    string[] files = Directory.GetFiles( Application.StartupPath, "*.zug", SearchOption.TopDirectoryOnly );
                    if ( files.Length == 0 )
                    {
                        _gpsVersion = result = new Version( 0, 0 );
                        return result;
                    }
                    // Assigned before parsing, so a name that fails to parse still replaces the
                    // path list while the version falls back to 0.0.
                    _currentGpsFwPath = files;

                    string fileName = Path.GetFileName( files[0] );
                    // Takes the text after the first underscore, then cuts it at its first dot:
                    // gps_12.zug gives 12.zug, then 12, and so Version 12.0; a name with no
                    // underscore throws here and lands in the catch.
                    string verString = fileName.Split( '_' )[1];
                    string version = verString.Split( '.' )[0];

                    _gpsVersion = result = new Version( int.Parse( version ), 0 );
                    return result;
                }
                catch ( Exception )
                {
                    // Also catches directory-listing errors and negative numbers, which the
                    // Version constructor rejects.
                    _gpsVersion = result = new Version(0, 0);
                    return result;
                }
            }
        }
        /// <summary>
        /// Protector firmware version.
        /// </summary>
        public Version ProtectorVersion
        {
            get
            {
                Version result;

                try
                {
                    // Same scan and parse as GpsVersion, for the *.zur extension.
                    string[] files = Directory.GetFiles( Application.StartupPath, "*.zur", SearchOption.TopDirectoryOnly );
                    if ( files.Length == 0 )
                    {
                        _protectorVersion = result = new Version( 0, 0 );
                        return result;
                    }
                    _currentProtectorFwPath = files;

                    string fileName = Path.GetFileName( files[0] );
                    string verString = fileName.Split( '_' )[1];
                    string version = verString.Split( '.' )[0];

                    _protectorVersion = result = new Version( int.Parse( version ), 0 );
                    return result;

                }
                catch ( Exception )
                {
                    _protectorVersion = result = new Version(0, 0);
                    return result;
                }
            }
        }
        /// <summary>
        /// Protector Mx firmware version.
        /// </summary>
        public Version ProtectorMxVersion
        {
            get
            {
                Version result;

                try
                {
                    // Same scan and parse as GpsVersion, for *.zux; FwType below has no member for
                    // this extension.
                    string[] files = Directory.GetFiles( Application.StartupPath, "*.zux", SearchOption.TopDirectoryOnly );
                    if ( files.Length == 0 )
                    {
                        _protectorMxVersion = result = new Version( 0, 0 );
                        return result;
                    }
                    _currentProtectorMxFwPath = files;

                    string fileName = Path.GetFileName( files[0] );
                    string verString = fileName.Split( '_' )[1];
                    string version = verString.Split( '.' )[0];

                    _protectorMxVersion = result = new Version( int.Parse( version ), 0 );
                    return result;
                }
                catch ( Exception )
                {
                    _protectorMxVersion = result = new Version(0, 0);
                    return result;
                }
            }
        }
        /// <summary>
        /// Sound firmware version.
        /// </summary>
        public Version SoundVersion
        {
            get
            {
                Version result;

                try
                {
                    // Same scan and parse as GpsVersion, for the *.zuz extension.
                    string[] files = Directory.GetFiles( Application.StartupPath, "*.zuz", SearchOption.TopDirectoryOnly );
                    if ( files.Length == 0 )
                    {
                        _soundVersion = result = new Version( 0, 0 );
                        return result;
                    }
                    _currentSoundFwPath = files;

                    string fileName = Path.GetFileName( files[0] );
                    string verString = fileName.Split( '_' )[1];
                    string version = verString.Split( '.' )[0];

                    _soundVersion = result = new Version( int.Parse( version ), 0 );
                    return result;
                }
                catch ( Exception)
                {
                    _soundVersion = result = new Version(0, 0);
                    return result;
                }
            }
        }
        /// <summary>
        /// V1 radar module.
        /// </summary>
        public bool IsValentineVersion
        {
            get
            {
                bool result;

                // Any value other than 1, including the default 0, gives false.
                if ( _v1 == 1 )
                {
                    _isValentineVersion = result = true;
                    return result;
                }

                _isValentineVersion = result = false;
                return result;
            }
        }
        /// <summary>
        /// Expose the lists set by the version getters, so a getter must be read first for its list
        /// to be filled.
        /// </summary>
        public string[] CurrentGpsFwPath{ get { return _currentGpsFwPath; } }
        public string[] CurrentProtectorFwPath{ get { return _currentProtectorFwPath; } }
        public string[] CurrentProtectorMxFwPath{ get { return _currentProtectorMxFwPath; } }
        public string[] CurrentSoundFwPath{ get { return _currentSoundFwPath; } }

        #endregion

        #region Firmware types enumeration

        /// <summary>
        /// Explicit numbers Gps 0, Sound 1, Protector 2; only the *.zug, *.zuz and *.zur kinds are
        /// listed.
        /// </summary>
        public enum FwType
        {
            /// <summary>
            /// GPS firmware file *(zug).
            /// </summary>
            Gps = 0,
            /// <summary>
            /// Sound firmware file *(zuz).
            /// </summary>
            Sound = 1,
            /// <summary>
            /// Protector firmware file *(zur).
            /// </summary>
            Protector = 2
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The default 0 builds a firmware object with IsValentineVersion false; the version
        /// getters ignore this argument.
        /// </summary>
        public Firmware(byte v1 = 0)
        {
            _v1 = v1;
        }

        #endregion
    }
}
