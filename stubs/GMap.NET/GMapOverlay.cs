// Stand-in for the GMap.NET map library (not served by any registry): overlays holding markers and
// routes, and the route (a line through points) with its length.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms
{
    /// <summary>
    /// A named layer of markers and routes on a map control. Changing either collection repaints the control.
    /// </summary>
    public class GMapOverlay
    {
        public GMapOverlay(GMapControl control, string id)
        {
            Control = control;
            Id = id;
            Markers.CollectionChanged += MarkersChanged;
            Routes.CollectionChanged += (s, e) => Control?.Invalidate();
        }

        public string Id { get; }

        public GMapControl Control { get; }

        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();

        /// <summary>
        /// This overlay has no Polygons collection, which GMap.NET's overlay also carries.
        /// </summary>
        public ObservableCollection<GMapRoute> Routes { get; } = new ObservableCollection<GMapRoute>();

        private void MarkersChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (GMapMarker m in e.NewItems)
                    m.Overlay = this;
            Control?.Invalidate();
        }
    }

    /// <summary>
    /// A line through geographic points, drawn with Stroke.
    /// </summary>
    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }

        public string Name { get; set; }

        public List<PointLatLng> Points { get; }

        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(144, Color.MidnightBlue), 5) { StartCap = LineCap.Round, EndCap = LineCap.Round };

        /// <summary>
        /// Length along the points in kilometres (great circle between neighbours, earth radius 6378.137 km).
        /// </summary>
        public double Distance
        {
            get
            {
                double km = 0;
                for (int i = 1; i < Points.Count; i++)
                {
                    double lat1 = Points[i - 1].Lat * Math.PI / 180, lat2 = Points[i].Lat * Math.PI / 180;
                    double dLat = lat2 - lat1, dLng = (Points[i].Lng - Points[i - 1].Lng) * Math.PI / 180;
                    double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLng / 2), 2);
                    km += 6378.137 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
                }
                return km;
            }
        }
    }
}
