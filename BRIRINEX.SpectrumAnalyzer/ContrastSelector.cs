/*
 * A left press picks a handle by which half of the control it lands in. Moving the mouse and
 * releasing the button pass x to MoveSelector, which clamps it to 0..1 and to the other handle and
 * then repaints. The release also raises SelectorChanged with the handle's final level. OnPaint
 * and DrawHandle map the levels back to pixels on the same bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRIRINEX.SpectrumAnalyzer
{
    /// <summary>
    /// Two levels within 0..1 on one bar, moved with the mouse: the upper handle above the bar,
    /// the lower one below it. LowerLevel stays at or below UpperLevel. SelectorChanged is raised
    /// when the user lets a handle go.
    /// </summary>
    public class ContrastSelector : System.Windows.Forms.Control
    {
        private const int HANDLE_SIZE = 6;

        public enum Selector
        {
            Upper,
            Lower
        }

        public delegate void SelectorChangedHandler(object sender, Selector selector, double value);

        public event SelectorChangedHandler SelectorChanged;

        /// <summary>
        /// Set by a left press and cleared by the next mouse up; null means no handle is being
        /// dragged.
        /// </summary>
        private Selector? _movedSelector;

        public ContrastSelector()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        public double UpperLevel { get; private set; } = 1;

        public double LowerLevel { get; private set; }

        private int BarLeft { get { return HANDLE_SIZE; } }

        /// <summary>
        /// A handle-sized margin on each side keeps the handles at 0 and 1 inside the control, and
        /// Max(1) prevents division by zero. For example, Width 112 gives a bar from x 6 that is
        /// 100 pixels wide.
        /// </summary>
        private int BarWidth { get { return Math.Max(1, Width - 2 * HANDLE_SIZE); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var graphics = e.Graphics;
            int middle = Height / 2;
            graphics.FillRectangle(Brushes.Gray, BarLeft, middle - 2, BarWidth, 4);
            // The blue part spans LowerLevel to UpperLevel; for example, levels 0.2 and 0.7 on
            // that bar fill x 26 to 76.
            graphics.FillRectangle(Brushes.SteelBlue, (float) (BarLeft + LowerLevel * BarWidth), middle - 2,
                                   (float) ((UpperLevel - LowerLevel) * BarWidth), 4);
            DrawHandle(graphics, UpperLevel, middle - 3, -1);
            DrawHandle(graphics, LowerLevel, middle + 3, 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Presses above the middle line grab the upper handle and all others the lower
                // handle, matching where the two handles are drawn.
                _movedSelector = e.Y < Height / 2 ? Selector.Upper : Selector.Lower;
                MoveSelector(e.X, _movedSelector.Value);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_movedSelector.HasValue)
            {
                MoveSelector(e.X, _movedSelector.Value);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_movedSelector.HasValue)
            {
                var selector = _movedSelector.Value;
                _movedSelector = null;
                // The release point is applied before the event, so the value that is reported is
                // the handle's last position.
                MoveSelector(e.X, selector);
                SelectorChanged?.Invoke(this, selector, selector == Selector.Upper ? UpperLevel : LowerLevel);
            }
        }

        private void MoveSelector(int x, Selector selector)
        {
            // Turns x into a fraction of the bar clamped to 0..1; for example, x 56 on the bar
            // from 6 to 106 gives 0.5, and x 200 gives 1.
            double level = Math.Max(0, Math.Min(1, (x - BarLeft) / (double) BarWidth));
            if (selector == Selector.Upper)
            {
                // A handle pushed past the other one stops there; for example, the upper handle
                // dragged to 0.1 with the lower at 0.3 stays at 0.3.
                UpperLevel = Math.Max(level, LowerLevel);
            }
            else
            {
                LowerLevel = Math.Min(level, UpperLevel);
            }
            Invalidate();
        }

        /// <summary>
        /// A triangle pointing at the bar from above (direction -1) or below (1).
        /// </summary>
        private void DrawHandle(Graphics graphics, double level, int tip, int direction)
        {
            float x = (float) (BarLeft + level * BarWidth);
            // The base of the triangle lies two handle sizes from the tip; for example, Height 100
            // puts the upper tip at y 47 and its base at y 35.
            float back = tip + direction * 2 * HANDLE_SIZE;
            graphics.FillPolygon(Brushes.Black, new[] { new PointF(x, tip), new PointF(x - HANDLE_SIZE, back), new PointF(x + HANDLE_SIZE, back) });
        }
    }
}
