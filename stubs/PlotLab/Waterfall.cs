// Stand-in for the Mitov PlotLab Waterfall control: it draws its rows coloured through
// Levels.Colors between Levels.Axis.Min and Max, oldest first; with Vertical set, each row is a
// column whose data runs up the plot and the rows run across it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OpenWire.Proxy;

namespace Mitov.PlotLab
{
    /// <summary>
    /// Paints its rows from a cached bitmap. OnPaint folds Data.Version, the level limits and every
    /// level colour into one signature and rebuilds the image only when that changes, then
    /// stretches it over the plot area with blocky scaling. Each row is placed at History minus the
    /// row count plus its index, so the newest row is always last and unfilled history stays
    /// transparent. LevelColor clamps a value to a 0..1 place between the axis limits and blends
    /// the two nearest colours: with three colours, a value at 0.75 of the range gives place 1.5,
    /// an even mix of the second and third colour.
    /// </summary>
    public class Waterfall : DisplayControl
    {
        private Bitmap _rowsImage;
        private int _drawnSignature;

        public Waterfall()
            : this(null)
        {
        }

        public Waterfall(IContainer container)
            : base(container)
        {
        }

        public WaterfallData Data { get; } = new WaterfallData();
        public List<WaterfallCursor> Cursors { get; } = new List<WaterfallCursor>();
        public WaterfallDisplayLevelView Levels { get; set; } = new WaterfallDisplayLevelView();
        public WaterfallXAxis XAxis { get; set; } = new WaterfallXAxis();
        public WaterfallYAxis YAxis { get; set; } = new WaterfallYAxis();
        public WaterfallLegendView Legend { get; set; } = new WaterfallLegendView();
        public DisplayHighlighting Highlighting { get; set; }
        public SinkPin InputPin { get; set; }
        public bool Vertical { get; set; }

        protected override int RightSpace
        {
            get { return Levels.BarWidth + 60; }
        }

        /// <summary>
        /// The data runs over the X axis data range; the rows over the history.
        /// </summary>
        protected override void GetRanges(out double xMin, out double xMax, out double yMin, out double yMax)
        {
            double dataMin = XAxis.Min.DataValue, dataMax = XAxis.Max.DataValue;
            xMin = Vertical ? 0 : dataMin;
            xMax = Vertical ? WaterfallData.History : dataMax;
            yMin = Vertical ? dataMin : 0;
            yMax = Vertical ? dataMax : WaterfallData.History;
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

            int signature = Data.Version * 31 + Levels.Colors.Aggregate(Levels.Axis.Min.GetHashCode() ^ Levels.Axis.Max.GetHashCode(),
                                                                        (hash, level) => hash * 31 + level.Color.ToArgb());
            if (_rowsImage == null || signature != _drawnSignature)
            {
                DrawRows();
                _drawnSignature = signature;
            }
            if (_rowsImage != null)
            {
                UseBlockyScaling(graphics);
                graphics.DrawImage(_rowsImage, area);
            }

            graphics.SetClip(area);
            DrawCursors(graphics);
            graphics.ResetClip();

            DrawLevelBar(graphics, area);
            DrawTexts(graphics, XAxis.Visible ? (DisplayTitleLabel) XAxis.AxisLabel : null, YAxis.AxisLabel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _rowsImage?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Renders the rows into an image of one pixel per sample and row.
        /// </summary>
        private void DrawRows()
        {
            var rows = Data.Rows;
            _rowsImage?.Dispose();
            _rowsImage = null;
            if (rows.Count == 0)
            {
                return;
            }

            int samples = rows[rows.Count - 1].Length;
            int width = Vertical ? WaterfallData.History : samples;
            int height = Vertical ? samples : WaterfallData.History;
            var pixels = new int[width * height];
            for (int row = 0; row < rows.Count; row++)
            {
                int place = WaterfallData.History - rows.Count + row;
                for (int sample = 0; sample < samples; sample++)
                {
                    double value = rows[row][sample * rows[row].Length / samples];
                    int pixel = Vertical ? (samples - 1 - sample) * width + place : place * width + sample;
                    pixels[pixel] = LevelColor(value).ToArgb();
                }
            }

            _rowsImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            var bits = _rowsImage.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int line = 0; line < height; line++)
            {
                Marshal.Copy(pixels, line * width, bits.Scan0 + line * bits.Stride, width);
            }
            _rowsImage.UnlockBits(bits);
        }

        /// <summary>
        /// The colour between the two level colours nearest to the value.
        /// </summary>
        private Color LevelColor(double value)
        {
            var colors = Levels.Colors;
            if (colors.Count == 0)
            {
                return Color.Gray;
            }

            double range = Levels.Axis.Max - Levels.Axis.Min;
            double place = Math.Max(0, Math.Min(1, range == 0 ? 0 : (value - Levels.Axis.Min) / range)) * (colors.Count - 1);
            int low = (int) place;
            int high = Math.Min(colors.Count - 1, low + 1);
            double part = place - low;
            Color a = colors[low].Color, b = colors[high].Color;
            return Color.FromArgb((int) (a.R + (b.R - a.R) * part), (int) (a.G + (b.G - a.G) * part), (int) (a.B + (b.B - a.B) * part));
        }

        private void DrawLevelBar(Graphics graphics, Rectangle area)
        {
            var bar = new Rectangle(area.Right + 10, area.Top, Levels.BarWidth, area.Height);
            using (var pen = new Pen(Color.Black))
            {
                for (int y = 0; y < bar.Height; y++)
                {
                    pen.Color = LevelColor(Levels.Axis.Max - y * (Levels.Axis.Max - Levels.Axis.Min) / bar.Height);
                    graphics.DrawLine(pen, bar.Left, bar.Top + y, bar.Right, bar.Top + y);
                }
            }

            DrawText(graphics, Levels.LevelLabel, Levels.Axis.Max, new PointF(bar.Right + 2, bar.Top), StringAlignment.Near);
            DrawText(graphics, Levels.LevelLabel, Levels.Axis.Min, new PointF(bar.Right + 2, bar.Bottom - 10), StringAlignment.Near);
            DrawText(graphics, Levels.LevelLabel, new PointF(bar.Right + 16, area.Top + 30), StringAlignment.Near, true);
        }
    }
}
