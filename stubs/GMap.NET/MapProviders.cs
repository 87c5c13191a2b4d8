// Stand-in for the GMap.NET map library (not served by any registry): the named map sources. They only
// carry a name and a zoom range; no tiles are loaded from them.
using System.Collections.Generic;

namespace GMap.NET.MapProviders
{
    /// <summary>
    /// A map source with its name and zoom range.
    /// </summary>
    public abstract class GMapProvider
    {
        protected GMapProvider(string name, int minZoom, int? maxZoom)
        {
            Name = name;
            MinZoom = minZoom;
            MaxZoom = maxZoom;
        }

        public string Name { get; }

        public int MinZoom { get; }

        public int? MaxZoom { get; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// The road map of the Bing source.
    /// </summary>
    public class BingMapProvider : GMapProvider
    {
        internal BingMapProvider() : base("BingMap", 1, 19) { }
    }

    /// <summary>
    /// Any other named source.
    /// </summary>
    internal sealed class NamedMapProvider : GMapProvider
    {
        internal NamedMapProvider(string name, int maxZoom) : base(name, 1, maxZoom) { }
    }

    /// <summary>
    /// The known map sources, each a single instance, in List's order.
    /// </summary>
    public static class GMapProviders
    {
        public static readonly GMapProvider OpenStreetMap = new NamedMapProvider("OpenStreetMap", 19);
        public static readonly GMapProvider BingMap = new BingMapProvider();
        public static readonly GMapProvider BingHybridMap = new NamedMapProvider("BingHybridMap", 19);
        public static readonly GMapProvider GoogleMap = new NamedMapProvider("GoogleMap", 20);
        public static readonly GMapProvider CzechMap = new NamedMapProvider("CzechMap", 19);
        public static readonly GMapProvider CzechHybridMap = new NamedMapProvider("CzechHybridMap", 19);
        public static readonly GMapProvider CzechSatelliteMap = new NamedMapProvider("CzechSatelliteMap", 19);

        public static readonly List<GMapProvider> List = new List<GMapProvider>
        {
            OpenStreetMap, BingMap, BingHybridMap, GoogleMap, CzechMap, CzechHybridMap, CzechSatelliteMap
        };
    }
}
