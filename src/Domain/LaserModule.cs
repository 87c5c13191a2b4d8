using System.Collections.Generic;
using System.Linq;
using Tools.Locale;

namespace Tools.Domain
{
	/// <summary>
	/// Laser module.
	/// </summary>
	public class LaserModule
	{
        #region Properties

        /// <summary>
        /// Available jammer types.
        /// </summary>
        public static readonly Dictionary<int, string> JammerTypes = new Dictionary<int, string>
		{
			{0,    LStrings.JammerWithout},
			{1,    LStrings.JammerAntiLaserG9RX},
			{2,    LStrings.JammerLaserTrackLT400},
			{3,    LStrings.JammerAntiLaserG9},
			{4,    LStrings.JammerAntiLaserPriority},
			{5,    LStrings.JammerLaser5},
		};

	    /// <summary>
	    /// This value is also the key into JammerTypes.
	    /// </summary>
	    private byte _laserModuleTypeValue;

        /// <summary>
        /// Available if is module connected.
        /// </summary>
        public bool Connected
        {
            get { return _laserModuleTypeValue != 0; }
        }

        public string Name
        {
            // Unknown codes fall back to the name for code 0.
            get { return JammerTypes.FirstOrDefault(a => a.Key == _laserModuleTypeValue).Value ?? JammerTypes.FirstOrDefault(a => a.Key == 0).Value; }
        }

        #endregion

        #region Constructor
        
        /// <summary>
        /// Constructor for laser module.
        /// </summary>
        /// <param name="laserModuleTypeValue">Byte value for module type.</param>
        public LaserModule(byte laserModuleTypeValue = 0)
        {
            _laserModuleTypeValue = laserModuleTypeValue;
        }

        #endregion
    }
}
