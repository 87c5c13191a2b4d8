namespace Tools.Helpers
{
    /// <summary>
    /// Kind of a definition row, parsed from the type attribute of a setting element.
    /// </summary>
    public enum ESettingsDefinitionType
    {
        /// <summary>
        /// The lowercase names match the attribute text exactly as written in the definition.
        /// </summary>
        equating,
        noequating
    }
}
