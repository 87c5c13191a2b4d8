// Stand-in for the GMap.NET map library (not served by any registry): a plain map control with a blank
// background and no tiles. It projects the overlays' markers and routes (Web Mercator, 256-pixel tiles)
// around Position at Zoom, draws them, shows tool tips, zooms by the wheel and drags with DragButton.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    /// <summary>
    /// Map control: a view of the overlays centred on Position at Zoom.
    /// </summary>
    public class GMapControl : UserControl
    {
        private const double MaxLat = 85.05112878;
        private double _zoom;
        private PointLatLng _position;
        private GMapMarker _hovered;
        private Point? _dragFrom;
        private bool _dragged;

        public GMapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.FromArgb(242, 239, 233);
            Overlays.CollectionChanged += (s, e) => Invalidate();
        }

        #region Properties

        /// <summary>
        /// Bearing is only stored and the map is never rotated here, while GMap.NET turns the map
        /// by this angle.
        /// </summary>
        public float Bearing { get; set; }
        public bool CanDragMap { get; set; } = true;
        /// <summary>
        /// GrayScaleMode, NegativeMode, ShowTileGridLines and MapScaleInfoEnabled only hold values
        /// here; GMap.NET applies them when it draws tiles and the scale.
        /// </summary>
        public bool GrayScaleMode { get; set; }
        public int LevelsKeepInMemmory { get; set; } = 5;
        public bool MarkersEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; } = true;
        /// <summary>
        /// No polygons are drawn here, so this has no effect; GMap.NET uses it to show overlay
        /// polygons.
        /// </summary>
        public bool PolygonsEnabled { get; set; } = true;
        public bool NegativeMode { get; set; }
        public int RetryLoadTile { get; set; }
        public bool ShowTileGridLines { get; set; }
        public bool MapScaleInfoEnabled { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public GMaps Manager { get; } = new GMaps();
        public GMapProvider MapProvider { get; set; } = GMapProviders.OpenStreetMap;
        public int MinZoom { get; set; } = 2;
        public int MaxZoom { get; set; } = 17;

        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        /// <summary>
        /// Centre of the view.
        /// </summary>
        public PointLatLng Position
        {
            get { return _position; }
            set
            {
                _position = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Zoom level, kept within MinZoom..MaxZoom; a change raises OnMapZoomChanged.
        /// </summary>
        public double Zoom
        {
            get { return _zoom; }
            set
            {
                value = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (value == _zoom)
                    return;
                _zoom = value;
                Invalidate();
                OnMapZoomChanged?.Invoke();
            }
        }

        #endregion

        #region Events

        public event MarkerClick OnMarkerClick;
        public event MarkerEnter OnMarkerEnter;
        public event MarkerLeave OnMarkerLeave;
        public event MapZoomChanged OnMapZoomChanged;

        #endregion

        #region Projection

        private double MapSize(double zoom) => 256 * Math.Pow(2, zoom);

        /// <summary>
        /// World pixel of a position at the given zoom.
        /// </summary>
        private PointF ToWorld(PointLatLng p, double zoom)
        {
            double size = MapSize(zoom);
            double sin = Math.Sin(Math.Max(-MaxLat, Math.Min(MaxLat, p.Lat)) * Math.PI / 180);
            double x = (p.Lng + 180) / 360 * size;
            double y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * size;
            return new PointF((float)x, (float)y);
        }

        private Point FromLatLngToLocal(PointLatLng p)
        {
            PointF w = ToWorld(p, Zoom), c = ToWorld(Position, Zoom);
            return new Point((int)Math.Round(w.X - c.X + Width / 2.0), (int)Math.Round(w.Y - c.Y + Height / 2.0));
        }

        /// <summary>
        /// The position shown at the control's pixel (x, y).
        /// </summary>
        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double size = MapSize(Zoom);
            PointF c = ToWorld(Position, Zoom);
            double wx = x - Width / 2.0 + c.X, wy = y - Height / 2.0 + c.Y;
            double n = Math.PI - 2 * Math.PI * wy / size;
            return new PointLatLng(Math.Atan(Math.Sinh(n)) * 180 / Math.PI, wx / size * 360 - 180);
        }

        #endregion

        #region Fitting

        /// <summary>
        /// The rectangle around all markers of the overlay with this id, or null when it has none.
        /// </summary>
        public RectLatLng? GetRectOfAllMarkers(string overlayId)
        {
            var points = Overlays.Where(o => o.Id == overlayId).SelectMany(o => o.Markers).Select(m => m.Position).ToList();
            if (points.Count == 0)
                return null;
            double top = points.Max(p => p.Lat), left = points.Min(p => p.Lng);
            return new RectLatLng(top, left, points.Max(p => p.Lng) - left, top - points.Min(p => p.Lat));
        }

        /// <summary>
        /// Centres the view on the rectangle and sets the largest zoom at which it fits the control.
        /// </summary>
        public void SetZoomToFitRect(RectLatLng rect)
        {
            Position = new PointLatLng(rect.Lat - rect.HeightLat / 2, rect.Lng + rect.WidthLng / 2);
            var topLeft = new PointLatLng(rect.Lat, rect.Lng);
            var bottomRight = new PointLatLng(rect.Lat - rect.HeightLat, rect.Lng + rect.WidthLng);
            int zoom = MinZoom;
            for (int z = MinZoom + 1; z <= MaxZoom; z++)
            {
                PointF a = ToWorld(topLeft, z), b = ToWorld(bottomRight, z);
                if (b.X - a.X > Width || b.Y - a.Y > Height)
                    break;
                zoom = z;
            }
            Zoom = zoom;
        }

        /// <summary>
        /// Draws the map again.
        /// </summary>
        public void ReloadMap()
        {
            Invalidate();
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            foreach (var overlay in Overlays)
            {
                if (RoutesEnabled)
                    foreach (var route in overlay.Routes.Where(r => r.Points.Count > 1))
                        g.DrawLines(route.Stroke, route.Points.Select(FromLatLngToLocal).ToArray());
                if (MarkersEnabled)
                    foreach (var marker in overlay.Markers)
                    {
                        Point p = FromLatLngToLocal(marker.Position);
                        marker.LocalPosition = new Point(p.X + marker.Offset.X, p.Y + marker.Offset.Y);
                        marker.OnRender(g);
                        g.ResetTransform();
                    }
            }
            if (_hovered != null && _hovered.ToolTipMode == MarkerTooltipMode.OnMouseOver && !string.IsNullOrEmpty(_hovered.ToolTipText))
                _hovered.ToolTip.Draw(g, _hovered.ToolTipPosition, _hovered.ToolTipText);
        }

        #endregion

        #region Mouse

        private GMapMarker MarkerAt(Point p)
        {
            if (!MarkersEnabled)
                return null;
            return Overlays.SelectMany(o => o.Markers).LastOrDefault(m => m.LocalArea.Contains(p));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == DragButton && CanDragMap)
                _dragFrom = e.Location;
            _dragged = false;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragFrom.HasValue && (_dragged || Math.Abs(e.X - _dragFrom.Value.X) + Math.Abs(e.Y - _dragFrom.Value.Y) > 3))
            {
                Position = FromLocalToLatLng(Width / 2 - (e.X - _dragFrom.Value.X), Height / 2 - (e.Y - _dragFrom.Value.Y));
                _dragFrom = e.Location;
                _dragged = true;
            }
            else
            {
                var marker = MarkerAt(e.Location);
                if (marker != _hovered)
                {
                    var left = _hovered;
                    _hovered = marker;
                    Cursor = marker != null ? Cursors.Hand : Cursors.Default;
                    if (left != null)
                        OnMarkerLeave?.Invoke(left);
                    if (marker != null)
                        OnMarkerEnter?.Invoke(marker);
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragFrom = null;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// A click that ended a drag is not a click; otherwise a marker under the mouse raises OnMarkerClick.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (_dragged)
                return;
            var marker = MarkerAt(e.Location);
            if (marker != null)
                OnMarkerClick?.Invoke(marker, e);
            base.OnMouseClick(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (_hovered != null)
            {
                var left = _hovered;
                _hovered = null;
                OnMarkerLeave?.Invoke(left);
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Centres the map on the point under the mouse and zooms one level in or out.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // This always centres on the mouse point, whatever MouseWheelZoomType says; GMap.NET
            // follows the chosen type, and ViewCenter, for one, keeps the centre.
            Position = FromLocalToLatLng(e.X, e.Y);
            Cursor.Position = PointToScreen(new Point(Width / 2, Height / 2));
            Zoom = Math.Round(Zoom) + Math.Sign(e.Delta);
            base.OnMouseWheel(e);
        }

        #endregion
    }
}
