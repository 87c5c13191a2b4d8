/*
 * Turns the module-type byte given to the constructor into a connected flag, a display name from a
 * shared table, and an enum value chosen through a switch.
 */
using System.Collections.Generic;
using System.Linq;
using Tools.Locale;

namespace Tools.Domain
{
	/// <summary>
	/// Radar module.
	/// </summary>
    public class RadarModule
    {
        #region Properties

        /// <summary>
        /// Shared by all instances; keys run from 0 to 6, where 0 names a plain radar.
        /// </summary>
        public static readonly Dictionary<int, string> RadarAntenaNames = new Dictionary <int, string>
		{
			{0,    "Radar"},
			{1,    LStrings.Beltronics975e},
			{2,    LStrings.BeltronicsSTiR},
			{3,    LStrings.ValentineOne},
			{4,    LStrings.ValentineOneESP},
			{5,    LStrings.BeltronicsSTiRPlus},
            {6, LStrings.GenevoHDPlus},
		};

        private readonly byte _radarModuleTypeValue;

        /// <summary>
        /// Available if is module connected.
        /// </summary>
	    public bool Connected
	    {
	        // Zero means not connected, although the table and the switch still map 0 to a plain
	        // radar.
	        get { return _radarModuleTypeValue != 0; }
	    }
        /// <summary>
        /// Type of connected module.
        /// </summary>
        public string Name
        {
            // A byte with no key, such as 7, makes FirstOrDefault return a default pair, so Name
            // is null.
            get { return RadarAntenaNames.FirstOrDefault(a => a.Key == _radarModuleTypeValue).Value; }
        }

        /// <summary>
        /// Type of connected module.
        /// </summary>
        public ERadarModule RadarModuleType
	    {
	        get
	        {
	            switch (_radarModuleTypeValue)
	            {
                    case 0:
	                    return ERadarModule.Radar;
	                case 1:
	                    return ERadarModule.Beltronics975e;
                    case 2:
                        return ERadarModule.BeltronicsSTiR;
                    case 3:
                        return ERadarModule.ValentineOne;
                    case 4:
                        return ERadarModule.ValentineOneESP;
                    case 5:
                        return ERadarModule.BeltronicsSTiRMEdition;
                    case 6:
                        return ERadarModule.GenevoHDPlus;
                    default:
	                    // Values above 6 map to Beltronics975e, so for them RadarModuleType names
	                    // a module while Name is null.
	                    return ERadarModule.Beltronics975e;
	            }
	        }
	    }

	    #endregion

        #region Constructor

        /// <summary>
        /// Constructor for radar module.
        /// </summary>
        /// <param name="radarModuleTypeValue">Byte value for module type.</param>
	    public RadarModule(byte radarModuleTypeValue = 0)
	    {
	        // The default 0 gives a module that reports not connected.
	        _radarModuleTypeValue = radarModuleTypeValue;
	    }

	    #endregion
    }
}
