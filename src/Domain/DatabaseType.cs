namespace Tools.Domain
{
    /// <summary>
    /// Kind of POI database file.
    /// </summary>
    public enum DatabaseType
    {
        USR,
        KAM,
        /// <summary>
        /// Any database file that is neither a USR nor a KAM file.
        /// </summary>
        Other
    }
}
