/*
 * A GMap marker that draws the bigMarkerGreen bitmap with a shadow when there is no bearing. With
 * a bearing it draws an outlined arrow, rotated relative to the map's bearing and coloured by
 * Speed. Speed selects a band, and GetColorFrom2ColorScale blends linearly between that band's two
 * end colours.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace Tools.Services.GMap.GMap.NET.WindowsForms.GMap.NET.WindowsForms.Markers
{
   public class GMapMarkerGoogleGreen : GMapMarker
   {
       private static readonly Size SizeSt = new Size(Properties.Resources.bigMarkerGreen.Width,
                   Properties.Resources.bigMarkerGreen.Height);
       private static readonly Point[] Arrow = new Point[] { new Point(-7, 7), new Point(0, -22), new Point(7, 7), new Point(0, 2) };

       private float? _bearing;
       /// <summary>
       /// Every assignment, including null, moves Offset to (0, -5) and replaces the constructor's
       /// (-10, -34). Clearing the bearing later does not restore the bitmap offset.
       /// </summary>
       public float? Bearing
       {
           get
           {
               return _bearing;
           }
           set
           {
               Offset = new Point(0, -5);
               _bearing = value;
           }
       }
       public double? Speed;
       public double MaxSpeed { get; set; }
       public double MinSpeed { get; set; }

       public GMapMarkerGoogleGreen(PointLatLng p, double maxSpeed, double minSpeed)
           : base(p)
       {
           Size = SizeSt;
           Offset = new Point(-10, -34);
           MaxSpeed = maxSpeed;
           MinSpeed = minSpeed;
       }
       public override void OnRender(Graphics g)
       {
           if (!_bearing.HasValue)
           {
               g.DrawImageUnscaled(Properties.Resources.shadow50, LocalPosition.X, LocalPosition.Y);
           }
           g.TranslateTransform(ToolTipPosition.X, ToolTipPosition.Y);

           if (_bearing.HasValue)
           {
               g.RotateTransform(_bearing.Value - Overlay.Control.Bearing);
               var color = Color.Black;
               // Speeds up to 30, negatives included, are green. Each later band uses a strict
               // lower bound, so a band's start value is never passed to the blend. For example,
               // Speed 40 in the 30–50 band gives ratio 0.5 between Green (0,128,0) and Yellow
               // (255,255,0), so red is 127.5 and green is 191.5. These round to (128,192,0).
               if (!Speed.HasValue)
                   color = Color.Black;
               else
               {
                   if (Speed <= 30 && Speed.HasValue)
                       color = Color.Green;
                   if (Speed > 30 && Speed <= 50)
                   {
                       color = GetColorFrom2ColorScale(Speed.Value, 30, 50, Color.Green, Color.Yellow);
                   }
                   if (Speed > 50 && Speed <= 100)
                   {
                       color = GetColorFrom2ColorScale(Speed.Value, 50, 100, Color.Yellow, Color.Orange);
                   }
                   if (Speed > 100 && Speed <= 150)
                   {
                       color = GetColorFrom2ColorScale(Speed.Value, 100, 150, Color.Orange, Color.Red);
                   }

                   if (Speed > 150 && Speed <= 200)
                   {
                       color = GetColorFrom2ColorScale(Speed.Value, 150, 200, Color.Red, Color.Purple);
                   }

                   if (Speed > 200)
                   {
                       // Both ends of this band are Purple, so every speed above 200 is plain
                       // purple.
                       color = GetColorFrom2ColorScale(Speed.Value, 200, 10000, Color.Purple, Color.Purple);
                   }

               }
               // The brush and pen are disposed after drawing. The fill uses the speed colour and
               // the outline is a 2-pixel firebrick pen.
               using (var brush = new SolidBrush(color))
               using (var pen = new Pen(Color.Firebrick, 2))
               {
                   g.FillPolygon(brush, Arrow);
                   g.DrawPolygon(pen, Arrow);
               }
           }

           g.ResetTransform();

           if (!_bearing.HasValue)
           {
               g.DrawImageUnscaled(Properties.Resources.bigMarkerGreen, LocalPosition.X, LocalPosition.Y);
           }
       }

       /// <summary>
       /// Equal bounds give opaque black. The value is clamped into the range, with min and max
       /// swapped when the range runs downward. A value equal to minValue after clamping returns
       /// black rather than minColor. Otherwise each channel moves from minColor toward maxColor in
       /// proportion to where the value lies in the range.
       /// </summary>
       public Color GetColorFrom2ColorScale(double value, double minValue, double maxValue, Color minColor, Color maxColor)
       {
           if (maxValue == minValue) return Color.FromArgb(255, 0, 0, 0);

           if (maxValue > minValue)
           {
               if (value > maxValue) value = maxValue;
               if (value < minValue) value = minValue;
           }
           else
           {
               if (value < maxValue) value = maxValue;
               else if (value > minValue) value = minValue;
           }

           double ratio;
           if (maxValue - minValue != 0 && value - minValue != 0)
           {
               ratio = ((double)(value - minValue)) / (maxValue - minValue);
           }
           else
           {
               return Color.Black;
           }

           double red = minColor.R + ((maxColor.R - minColor.R) * ratio);
           double green = minColor.G + ((maxColor.G - minColor.G) * ratio);
           double blue = minColor.B + ((maxColor.B - minColor.B) * ratio);

           return Color.FromArgb(255, ByteColor(red), ByteColor(green), ByteColor(blue));

       }

       /// <summary>
       /// The value is clamped to 0–255. Convert.ToByte then rounds halves to even, so 127.5
       /// becomes 128 and 126.5 becomes 126.
       /// </summary>
       private static byte ByteColor(double? value)
       {
           if (value > 255)
               value = 255;

           if (value < 0)
               value = 0;

           return Convert.ToByte(value);
       }
   }
}
