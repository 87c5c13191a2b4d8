// Stand-in for the GMap.NET map library (not served by any registry): markers and their tool tips.
// The control places each marker (LocalPosition) before it asks the marker to draw itself.
using System.Drawing;
using System.Windows.Forms;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public delegate void MarkerEnter(GMapMarker item);

    public delegate void MarkerLeave(GMapMarker item);

    /// <summary>
    /// When a marker's tool tip is shown.
    /// </summary>
    public enum MarkerTooltipMode
    {
        /// <summary>
        /// Only OnMouseOver exists here; GMap.NET also offers Never and Always.
        /// </summary>
        OnMouseOver
    }

    /// <summary>
    /// Font and layout of a marker's tool tip text.
    /// </summary>
    public class GMapToolTip
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold, GraphicsUnit.Pixel);

        public StringFormat Format { get; set; } = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

        /// <summary>
        /// Draws the text in a box up and to the right of the marker's point.
        /// </summary>
        internal void Draw(Graphics g, Point at, string text)
        {
            var size = Size.Ceiling(g.MeasureString(text, Font));
            var box = new Rectangle(at.X + 14, at.Y - 20 - size.Height, size.Width + 14, size.Height + 10);
            g.DrawLine(Pens.DimGray, at.X, at.Y, box.Left, box.Bottom);
            g.FillRectangle(Brushes.LightYellow, box);
            g.DrawRectangle(Pens.DimGray, box);
            var inner = Rectangle.Inflate(box, -5, -5);
            g.DrawString(text, Font, Brushes.Black, inner, Format);
        }
    }

    /// <summary>
    /// A marker at a geographic position; subclasses draw it in OnRender.
    /// </summary>
    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }

        /// <summary>
        /// The overlay the marker was added to.
        /// </summary>
        public GMapOverlay Overlay { get; internal set; }

        public Size Size { get; set; }

        /// <summary>
        /// Shift of the marker's top left corner from its point (negative moves it up and left).
        /// </summary>
        public Point Offset { get; set; }

        /// <summary>
        /// Top left corner on the control: the projected point plus Offset. Set by the control before OnRender.
        /// </summary>
        public Point LocalPosition { get; set; }

        /// <summary>
        /// The projected point itself on the control (LocalPosition less Offset).
        /// </summary>
        public Point ToolTipPosition => new Point(LocalPosition.X - Offset.X, LocalPosition.Y - Offset.Y);

        public GMapToolTip ToolTip { get; set; } = new GMapToolTip();

        public string ToolTipText { get; set; }

        public MarkerTooltipMode ToolTipMode { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// The area the marker covers on the control, for mouse hits.
        /// </summary>
        internal Rectangle LocalArea => new Rectangle(LocalPosition, Size);

        public virtual void OnRender(Graphics g)
        {
        }
    }
}
