/*
 * Carries the data for a map view: the source database name, the GPS points, a measurement switch
 * and the route points. The route list starts empty so callers can add points without a null
 * check.
 */
using System.Collections.Generic;
using Tools.Domain;

namespace Tools.Models
{
    public class GeoViewModel
    {
        public string SourceDatabaseName { get; set; }

        public IEnumerable<GpsPoint> GpsPoints { get; set; }

        public bool EnableMapMeasurement { get; set; }

        public List<GMap.NET.PointLatLng> PointsInRoute { get; set; }

        public GeoViewModel()
        {
            PointsInRoute = new List<GMap.NET.PointLatLng>();
        }

        public class PointGeo
        {

        }
    }
}
