namespace Tools.Helpers
{
    /// <summary>
    /// Settings file repaired from a definition.
    /// </summary>
    public enum ESettingFileType
    {
        /// <summary>
        /// RJCFG is zero, so it is the value of an unset field.
        /// </summary>
        RJCFG,
        CFG
    }
}
