// Stand-in for the Mitov PlotLab Scope control: it draws each visible channel's data as a line
// across the X axis data range between the Y axis min and max, with zones, cursors and grid.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenWire.Proxy;

namespace Mitov.PlotLab
{
    /// <summary>
    /// Paints by mapping axis values to pixels through ToPixel. It first draws a grid of four
    /// evenly spaced lines each way. Then, clipped to the plot area, it fills every visible zone
    /// with more than two points and draws every visible channel with at least two samples,
    /// spreading the samples evenly from XAxis.Min.DataValue to XAxis.Max.DataValue, so 5 samples
    /// over 0..100 land at 0, 25, 50, 75 and 100. Cursors, the border and the axis texts come last.
    /// </summary>
    public class Scope : DisplayControl
    {
        public Scope()
            : this(null)
        {
        }

        public Scope(IContainer container)
            : base(container)
        {
        }

        public List<ScopeChannel> Channels { get; } = new List<ScopeChannel>();
        public List<ScopeCursor> Cursors { get; } = new List<ScopeCursor>();
        public List<DisplayZone> Zones { get; } = new List<DisplayZone>();
        public ScopeDataView DataView { get; set; } = new ScopeDataView();
        public ScopeXAxis XAxis { get; set; } = new ScopeXAxis();
        public ScopeYAxis YAxis { get; set; } = new ScopeYAxis();
        public ScopeLegendView Legend { get; set; } = new ScopeLegendView();
        public DataDisplayHighlighting Highlighting { get; set; }
        public PinList InputPins { get; set; }
        public PinList XInputPins { get; set; }
        public uint SizeLimit { get; set; }

        /// <summary>
        /// Maps a point of the control to axis values; false outside the plot area.
        /// </summary>
        public bool GetAxisValueAt(int x, int y, out double xValue, out double yValue)
        {
            return ToValue(new Point(x, y), out xValue, out yValue);
        }

        protected override void GetRanges(out double xMin, out double xMax, out double yMin, out double yMax)
        {
            xMin = XAxis.Min.DataValue;
            xMax = XAxis.Max.DataValue;
            yMin = YAxis.Min.Value;
            yMax = YAxis.Max.Value;
        }

        protected override IEnumerable<DisplayCursor> PlotCursors
        {
            get { return Cursors; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var graphics = e.Graphics;
            var area = PlotArea;
            DrawGrid(graphics, area);

            graphics.SetClip(area);
            foreach (var zone in Zones.Where(z => z.Visible && z.Points.Count > 2))
            {
                var corners = zone.Points.Select(p => ToPixel(p.X, p.Y)).ToArray();
                using (var brush = new SolidBrush(zone.Brush.Color))
                {
                    graphics.FillPolygon(brush, corners);
                }
                if (zone.Pen.Style != Vcl.PenStyle.Clear)
                {
                    using (var pen = new Pen(zone.Pen.Color))
                    {
                        graphics.DrawPolygon(pen, corners);
                    }
                }
            }

            foreach (var channel in Channels.Where(c => c.Visible && c.Data.YData.Length > 1))
            {
                var data = channel.Data.YData;
                double step = (XAxis.Max.DataValue - XAxis.Min.DataValue) / (data.Length - 1);
                var points = data.Select((y, i) => ToPixel(XAxis.Min.DataValue + i * step, y)).ToArray();
                using (var pen = new Pen(channel.Color, channel.Width))
                {
                    graphics.DrawLines(pen, points);
                }
            }

            DrawCursors(graphics);
            graphics.ResetClip();

            using (var pen = new Pen(DataView.Border.Pen.Color))
            {
                graphics.DrawRectangle(pen, area);
            }
            DrawTexts(graphics, XAxis.AxisLabel, YAxis.AxisLabel);
        }

        private void DrawGrid(Graphics graphics, Rectangle area)
        {
            using (var xPen = new Pen(XAxis.DataView.Lines.Pen.Color))
            using (var yPen = new Pen(YAxis.DataView.Lines.Pen.Color))
            {
                for (int i = 1; i < 5; i++)
                {
                    float x = area.Left + i * area.Width / 5f;
                    float y = area.Top + i * area.Height / 5f;
                    graphics.DrawLine(xPen, x, area.Top, x, area.Bottom);
                    graphics.DrawLine(yPen, area.Left, y, area.Right, y);
                }
            }
        }
    }
}
