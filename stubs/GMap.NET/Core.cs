// Stand-in for the GMap.NET map library (not served by any registry): geographic points and rectangles,
// and the small enums and delegates the map control uses.
namespace GMap.NET
{
    /// <summary>
    /// A geographic position in degrees.
    /// </summary>
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public override string ToString() => $"{{Lat={Lat}, Lng={Lng}}}";
    }

    /// <summary>
    /// A geographic rectangle: Lat/Lng is its top left corner (north-west), the sizes are in degrees.
    /// </summary>
    public struct RectLatLng
    {
        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            Lat = lat;
            Lng = lng;
            WidthLng = widthLng;
            HeightLat = heightLat;
        }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public double WidthLng { get; set; }

        public double HeightLat { get; set; }
    }

    /// <summary>
    /// How the mouse wheel zooms: the map is centred on the point under the mouse, then zoomed.
    /// </summary>
    public enum MouseWheelZoomType
    {
        MousePositionAndCenter
    }

    /// <summary>
    /// Where tiles come from. The stand-in loads no tiles, so this is only kept.
    /// </summary>
    public enum AccessMode
    {
        /// <summary>
        /// Only ServerAndCache exists here; GMap.NET also has ServerOnly and CacheOnly.
        /// </summary>
        ServerAndCache
    }

    /// <summary>
    /// Raised when the map's zoom changes.
    /// </summary>
    public delegate void MapZoomChanged();

    /// <summary>
    /// The tile manager; here it only holds the access mode.
    /// </summary>
    public class GMaps
    {
        public AccessMode Mode { get; set; }
    }
}
