using Tools.Domain;
using Tools.Helpers;

namespace Tools.Controllers
{
    /// <summary>
    /// Base of CfgSettings: checks and repairs the keys of the cfg file.
    /// </summary>
    public class CfgSettingsBase
    {
        /// <summary>
        /// Embedded definition of the cfg keys and their default values.
        /// </summary>
        private const string DefinitionResource = "Tools.Definitions.CfgSettingsDefinitions.xml";

        /// <summary>
        /// Adds the keys that cfg.txt in the current directory lacks, before its KONEC line, from the definition's
        /// common section and the sections of the device's version and region, and writes the file
        /// back; other lines are kept as they are. A missing file is created first.
        /// </summary>
        /// <param name="region">Region of the device's serial number.</param>
        /// <param name="version">Device's version.</param>
        /// <param name="force">Existing keys marked force="true" get the definition's value.</param>
        public static void RepairCfgSettingsBase(ERegions region, EDeviceVersion version, bool force)
        {
            ToolsHelper.RepairSettingsFile("cfg.txt", DefinitionResource, ToolsHelper.CreateNewCfg,
                ToolsHelper.GenerateCfgSettings, region, version, force);
        }
    }
}
