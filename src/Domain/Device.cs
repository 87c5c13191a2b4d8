namespace Tools.Domain
{
	/// <summary>
	/// Base device setup.
	/// </summary>
    public class Device
    {
        #region Properties

        /// <summary>
        /// Check if connected device is PII. Needed for language support and GPS support.
        /// </summary>
	    public bool IsVersionII
	    {
	        // This throws if DeviceVersion is null. "PIII" also counts as version II.
	        get { return DeviceVersion.Contains("II"); }
	    }
        /// <summary>
        /// Radar module.
        /// </summary>
	    public RadarModule Radar { get; set; }
        /// <summary>
        /// Laser module.
        /// </summary>
	    public LaserModule Laser { get; set; }
        /// <summary>
        /// GPS module.
        /// </summary>
        public GpsModule Gps { get; set; }
        /// <summary>
        /// Version of the device.
        /// </summary>
	    public string DeviceVersion { get; set; }
        /// <summary>
        /// Serial number of the device.
        /// </summary>
	    public Serial SerialNumber { get; set; }
        /// <summary>
        /// Firmware of the device.
        /// </summary>
	    public Firmware Firmware { get; set; }

        #endregion
    }
}
