namespace Tools.Domain
{
    /// <summary>
    /// POI point of a database.
    /// </summary>
    public interface IGpsPoint
    {
        /// <summary>
        /// Type, Angle, Velocity and Dat2 are held as text; only the two coordinates are numeric
        /// decimals.
        /// </summary>
        string Type { get; set; }
        string Angle { get; set; }
        string Velocity { get; set; }
        string Dat2 { get; set; }
        decimal Latitude { get; set; }
        decimal Longitude { get; set; }
        string Note { get; set; }
        bool CompatibleModeEnabled { get; set; }
        bool ReservedEnabled4 { get; set; }
        bool ReservedEnabled3 { get; set; }
        bool Warning { get; set; }
        bool IgnoreAngle { get; set; }
        bool LoudPoint { get; set; }
    }
}
