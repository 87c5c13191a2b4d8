using Tools.Domain;
using Tools.Helpers;

namespace Tools.Controllers
{
    /// <summary>
    /// Base of DeviceSettings: checks and repairs the keys of the rjcfg file.
    /// </summary>
    public class DeviceSettingsBase
    {
        /// <summary>
        /// Embedded definition of the rjcfg keys and their default values.
        /// </summary>
        private const string DefinitionResource = "Tools.Definitions.DeviceSettingsDefinitions.xml";

        /// <summary>
        /// Adds the keys that rjcfg.txt in the current directory lacks, from the definition's
        /// common section and the sections of the device's version and region, and writes the file
        /// back; other lines are kept as they are. A missing file is created first.
        /// </summary>
        /// <param name="region">Region of the device's serial number.</param>
        /// <param name="version">Device's version.</param>
        /// <param name="force">Existing keys marked force="true" get the definition's value.</param>
        public static void RepairDeviceSettingsBase(ERegions region, EDeviceVersion version, bool force)
        {
            ToolsHelper.RepairSettingsFile("rjcfg.txt", DefinitionResource, ToolsHelper.CreateNewRjCfg,
                ToolsHelper.GenerateDeviceSettings, region, version, force);
        }
    }
}
