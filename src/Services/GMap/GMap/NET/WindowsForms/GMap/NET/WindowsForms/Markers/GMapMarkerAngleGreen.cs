/*
 * A GMap marker that draws a lime arrow rotated to its bearing, or the angle_marker bitmap when
 * there is no bearing. The map control's own bearing is subtracted from the rotation so the arrow
 * keeps its heading when the map is rotated.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace Tools.Services.GMap.GMap.NET.WindowsForms.GMap.NET.WindowsForms.Markers
{
    public class GMapMarkerAngleGreen : GMapMarker
    {
            public float? Bearing;
            private static readonly Size SizeSt = new Size(Properties.Resources.angle_marker.Width,
                    Properties.Resources.angle_marker.Height);
            /// <summary>
            /// At zero rotation the tip at (0, -22) points straight up, and the other three points
            /// form a notched base around the origin.
            /// </summary>
            private static readonly Point[] Arrow = new Point[] {new Point(-7, 7), new Point(0, -22), new Point(7, 7), new Point(0, 2)};

            public float Angle;
            public GMapMarkerAngleGreen(PointLatLng p, float? angle)
                : base(p)
            {
                // A null angle leaves Bearing null, and the marker then renders the bitmap.
                if (angle.HasValue)
                    Bearing = angle;
                Size = SizeSt;
                Offset = new Point(0, 0);
            }
        
        public override void OnRender(Graphics g)
        {
            // The translation puts the arrow's origin at the tooltip position, so the rotation
            // turns the arrow around that point.
            g.TranslateTransform(ToolTipPosition.X, ToolTipPosition.Y);
            if (Bearing.HasValue)
            {
                g.RotateTransform(Bearing.Value - Overlay.Control.Bearing);
                g.FillPolygon(Brushes.Lime, Arrow);
               
            }
            // The reset comes before the bitmap so that the image is drawn at LocalPosition
            // without the translation.
            g.ResetTransform();
            if (!Bearing.HasValue)
            {
                g.DrawImageUnscaled(Properties.Resources.angle_marker, LocalPosition.X, LocalPosition.Y);
            }
        }

       
    }
}
