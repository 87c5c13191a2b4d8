namespace Tools.Domain
{
    /// <summary>
    /// Models of the 975 radar module, compared with the RADAR code of rjcfg.txt.
    /// </summary>
    public enum EBeltronicModel
    {
        /// <summary>
        /// Values follow declaration order from zero, so inserting a member renumbers the later
        /// ones.
        /// </summary>
        B975_CZ,
        B975_EU,
        B975_ALL_ZONE,
        B975_ALL_ZONE_SGC
    }
}
