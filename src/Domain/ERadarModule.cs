namespace Tools.Domain
{
    /// <summary>
    /// Radar module types; the values are the RADAR codes of rjcfg.txt.
    /// </summary>
    public enum ERadarModule
    {
        Radar = 0,
        Beltronics975e = 1,
        BeltronicsSTiR = 2,
        ValentineOne = 3,
        ValentineOneESP = 4,
        BeltronicsSTiRMEdition = 5,
        GenevoHDPlus = 6,
        /// <summary>
        /// These aliases share numeric codes with the Valentine members, so converting to text may
        /// give either name.
        /// </summary>
        RU4Valentine = ValentineOne,
        RUX65Valentine = ValentineOneESP
    }
}
