// Stand-in for the common part of the Mitov PlotLab chart controls: a Windows Forms control that
// maps axis values to its plot area, draws the title, tick values and cursors, repaints every
// RefreshInterval and lets the user drag cursors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Mitov.PlotLab
{
    public abstract class DisplayControl : System.Windows.Forms.Control, ISupportInitialize
    {
        private const int LEFT_SPACE = 70;
        private const int TOP_SPACE = 30;
        private const int BOTTOM_SPACE = 40;
        private const int DIVISIONS = 5;
        private const int CURSOR_GRIP = 4; // pixels

        private readonly Timer _refreshTimer = new Timer { Interval = 100 };
        private DisplayCursor _draggedCursor;

        protected DisplayControl(IContainer container)
        {
            container?.Add(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            _refreshTimer.Tick += (sender, e) => Invalidate();
        }

        public DisplayTitle Title { get; set; } = new DisplayTitle();
        public DisplayZoom Zooming { get; set; } = new DisplayZoom();
        public DisplayToolBar ToolBar { get; set; }
        public DisplayTrails Trails { get; set; }

        /// <summary>
        /// Milliseconds between two repaints.
        /// </summary>
        public uint RefreshInterval
        {
            get { return (uint) _refreshTimer.Interval; }
            set { _refreshTimer.Interval = (int) Math.Max(1, value); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The value ranges across and up the plot area.
        /// </summary>
        protected abstract void GetRanges(out double xMin, out double xMax, out double yMin, out double yMax);

        protected abstract IEnumerable<DisplayCursor> PlotCursors { get; }

        protected virtual int RightSpace { get { return 15; } }

        protected Rectangle PlotArea
        {
            get
            {
                return new Rectangle(LEFT_SPACE, TOP_SPACE, Math.Max(1, Width - LEFT_SPACE - RightSpace),
                                     Math.Max(1, Height - TOP_SPACE - BOTTOM_SPACE));
            }
        }

        protected PointF ToPixel(double x, double y)
        {
            double xMin, xMax, yMin, yMax;
            GetRanges(out xMin, out xMax, out yMin, out yMax);
            var area = PlotArea;
            return new PointF((float) (area.Left + Scale(x, xMin, xMax) * area.Width),
                              (float) (area.Bottom - Scale(y, yMin, yMax) * area.Height));
        }

        /// <summary>
        /// Maps a point of the control to axis values; false outside the plot area.
        /// </summary>
        protected bool ToValue(Point point, out double x, out double y)
        {
            double xMin, xMax, yMin, yMax;
            GetRanges(out xMin, out xMax, out yMin, out yMax);
            var area = PlotArea;
            x = xMin + (point.X - area.Left) * (xMax - xMin) / area.Width;
            y = yMin + (area.Bottom - point.Y) * (yMax - yMin) / area.Height;
            return area.Contains(point);
        }

        protected void DrawCursors(Graphics graphics)
        {
            var area = PlotArea;
            foreach (var cursor in PlotCursors)
            {
                if (!cursor.Visible)
                {
                    continue;
                }

                var position = ToPixel(cursor.Position.X, cursor.Position.Y);
                using (var pen = new Pen(cursor.Color))
                {
                    if (cursor.Kind == DisplayCursorKind.Horizontal)
                    {
                        graphics.DrawLine(pen, area.Left, position.Y, area.Right, position.Y);
                    }
                    else
                    {
                        graphics.DrawLine(pen, position.X, area.Top, position.X, area.Bottom);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the title, the labels of both axes and their tick values; an axis label that is
        /// null is left out with its tick values.
        /// </summary>
        protected void DrawTexts(Graphics graphics, DisplayTitleLabel xLabel, DisplayTitleLabel yLabel)
        {
            double xMin, xMax, yMin, yMax;
            GetRanges(out xMin, out xMax, out yMin, out yMax);
            var area = PlotArea;
            DrawText(graphics, Title, new PointF(Width / 2f, 4), StringAlignment.Center, false);

            for (int i = 0; i <= DIVISIONS; i++)
            {
                if (xLabel != null)
                {
                    DrawText(graphics, xLabel, xMin + i * (xMax - xMin) / DIVISIONS,
                             new PointF(area.Left + i * area.Width / (float) DIVISIONS, area.Bottom + 2), StringAlignment.Center);
                }
                if (yLabel != null)
                {
                    DrawText(graphics, yLabel, yMin + i * (yMax - yMin) / DIVISIONS,
                             new PointF(area.Left - 4, area.Bottom - i * area.Height / (float) DIVISIONS - 6), StringAlignment.Far);
                }
            }

            if (xLabel != null)
            {
                DrawText(graphics, xLabel, new PointF(area.Left + area.Width / 2f, area.Bottom + 18), StringAlignment.Center, false);
            }
            if (yLabel != null)
            {
                DrawText(graphics, yLabel, new PointF(2, area.Top + area.Height / 2f), StringAlignment.Center, true);
            }
        }

        protected static void DrawText(Graphics graphics, DisplayLabel label, double value, PointF place, StringAlignment alignment)
        {
            using (var font = new Font("Arial", 7))
            using (var brush = new SolidBrush(label.Font.Color))
            {
                var format = new StringFormat { Alignment = alignment };
                graphics.DrawString(value.ToString("0.###", CultureInfo.InvariantCulture), font, brush, place, format);
            }
        }

        protected static void DrawText(Graphics graphics, DisplayTitleLabel label, PointF place, StringAlignment alignment, bool upwards)
        {
            if (string.IsNullOrEmpty(label.Text))
            {
                return;
            }

            using (var font = label.Font.ToFont())
            using (var brush = new SolidBrush(label.Font.Color))
            {
                var format = new StringFormat { Alignment = alignment };
                if (upwards)
                {
                    format.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                graphics.DrawString(label.Text, font, brush, place, format);
            }
        }

        #region Control

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _refreshTimer.Start();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            foreach (var cursor in PlotCursors)
            {
                var position = ToPixel(cursor.Position.X, cursor.Position.Y);
                float distance = cursor.Kind == DisplayCursorKind.Horizontal ? position.Y - e.Y : position.X - e.X;
                if (cursor.Visible && cursor.CanDrag && Math.Abs(distance) <= CURSOR_GRIP)
                {
                    _draggedCursor = cursor;
                    return;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_draggedCursor != null)
            {
                MoveCursor(_draggedCursor, e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var cursor = _draggedCursor;
            if (cursor != null)
            {
                _draggedCursor = null;
                MoveCursor(cursor, e.Location);
                cursor.RaiseMouseUp(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _refreshTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void MoveCursor(DisplayCursor cursor, Point point)
        {
            var area = PlotArea;
            var inside = new Point(Math.Max(area.Left, Math.Min(area.Right, point.X)), Math.Max(area.Top, Math.Min(area.Bottom, point.Y)));
            double x, y;
            ToValue(inside, out x, out y);
            if (cursor.Kind == DisplayCursorKind.Horizontal)
            {
                cursor.Position.Y = y;
            }
            else
            {
                cursor.Position.X = x;
            }
            Invalidate();
        }

        private static double Scale(double value, double min, double max)
        {
            return max == min ? 0 : (value - min) / (max - min);
        }

        /// <summary>
        /// Keeps drawing cheap on large bitmaps.
        /// </summary>
        protected static void UseBlockyScaling(Graphics graphics)
        {
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
        }
    }
}
