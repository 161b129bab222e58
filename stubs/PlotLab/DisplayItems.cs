// Stand-in for the chart items of the Mitov PlotLab charting components: channels with their
// data, cursors, zones and the waterfall's rows, as the program's diagram controllers use them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Vcl;

namespace Mitov.PlotLab
{
    public enum DisplayCursorKind
    {
        Vertical,
        Horizontal
    }

    public enum ScopeChannelMode
    {
        Line
    }

    public enum ScopeShadeMode
    {
        None
    }

    public class DisplayPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A line across the plot: a vertical cursor stands at Position.X, a horizontal one at
    /// Position.Y. MouseUp is raised with the cursor as sender when a drag of it ends.
    /// </summary>
    public class DisplayCursor
    {
        public string Name { get; set; }
        public Color Color { get; set; } = Color.Yellow;
        public bool Visible { get; set; } = true;
        public bool CanDrag { get; set; } = true;
        public DisplayCursorKind Kind { get; set; }
        public DisplayPoint Position { get; } = new DisplayPoint();

        public event MouseEventHandler MouseUp;

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
        }
    }

    public class ScopeCursor : DisplayCursor
    {
    }

    public class WaterfallCursor : DisplayCursor
    {
    }

    public class DisplayZonePoints : List<DisplayPoint>
    {
        /// <summary>
        /// Appends the given number of points at the origin.
        /// </summary>
        public void Add(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Add(new DisplayPoint());
            }
        }
    }

    /// <summary>
    /// An area of the plot bounded by its points, filled with its brush.
    /// </summary>
    public class DisplayZone
    {
        public string Name { get; set; }
        public DisplayZonePoints Points { get; } = new DisplayZonePoints();
        public VclPen Pen { get; } = new VclPen();
        public VclBrush Brush { get; } = new VclBrush();
        public bool Visible { get; set; } = true;
    }

    public class ScopeChannelData
    {
        internal double[] YData { get; private set; } = new double[0];

        public void SetYData(double[] data)
        {
            YData = (double[]) data.Clone();
        }

        public void Clear()
        {
            YData = new double[0];
        }
    }

    public class ScopeChannel
    {
        public string Name { get; set; }
        public Color Color { get; set; } = Color.White;
        public ScopeChannelMode ChannelMode { get; set; }
        public ScopeShadeMode ShadeMode { get; set; }
        public uint Width { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public ScopeChannelData Data { get; } = new ScopeChannelData();
    }

    /// <summary>
    /// The waterfall's rows, oldest first; the oldest go once the history is full.
    /// </summary>
    public class WaterfallData
    {
        internal const int History = 300;

        internal List<double[]> Rows { get; } = new List<double[]>();

        /// <summary>
        /// Counts every change, so the chart knows when to draw its rows again.
        /// </summary>
        internal int Version { get; private set; }

        public void AddData(double[] row)
        {
            Rows.Add((double[]) row.Clone());
            if (Rows.Count > History)
            {
                Rows.RemoveAt(0);
            }
            Version++;
        }

        public void Clear()
        {
            Rows.Clear();
            Version++;
        }
    }
}
