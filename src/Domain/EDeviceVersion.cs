namespace Tools.Domain
{
    /// <summary>
    /// Device version read from VERZE_ZARIZENI of rjcfg.txt.
    /// </summary>
    public enum EDeviceVersion
    {
        /// <summary>
        /// PI is zero, so a field that was never set reads as PI.
        /// </summary>
        PI,
        PII
    }
}
