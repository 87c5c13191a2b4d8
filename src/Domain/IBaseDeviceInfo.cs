namespace Tools.Domain
{
    /// <summary>
    /// Base device informations read from rjcfg.txt.
    /// </summary>
    public interface IBaseDeviceInfo
    {
        /// <summary>
        /// All members are read-only, so values cannot be changed through this interface.
        /// </summary>
        EDeviceVersion DeviceVersion { get; }
        string DeviceName { get; }
        Serial Serial { get; }
        RadarModule RadarModule { get; }
        LaserModule LaserModule { get; }
        GpsModule GpsModule { get; }
        Firmware Firmware { get; }
    }
}
