namespace Tools.Domain
{
    /// <summary>
    /// Region coded in the device serial number.
    /// </summary>
    public enum ERegions
    {
        /// <summary>
        /// UNKNOWN is zero, so it is the value of an unset region.
        /// </summary>
        UNKNOWN,
        GE,
        CZ,
        SK,
        HU
    }
}
