/*
 * Wraps a TrackBar so that subscribers get one ValueChanged per completed mouse drag instead of
 * one per Scroll tick, and turns off mouse-wheel changes. MouseDown and Scroll each set a flag.
 * MouseUp fires with the final Value only when both flags are set, and then clears them.
 */
using System;
using System.Windows.Forms;

namespace BRIRINEX.SpectrumAnalyzer
{
    public class TrackBarValueHandler
    {
        private readonly TrackBar _trackBar;
        private bool _trackbarClicked;
        private bool _trackbarScrolling;
        public event Action<int> ValueChanged;

        public TrackBarValueHandler(TrackBar trackBar)
        {
            _trackBar = trackBar;
            _trackbarClicked = false;
            _trackbarScrolling = false;

            _trackBar.Scroll += trackBar_Scroll;
            _trackBar.MouseDown += trackBar_MouseDown;
            _trackBar.MouseUp += trackBar_MouseUp;
            _trackBar.MouseWheel += trackBar_MouseWheel;
        }

        /// <summary>
        /// Marking the wheel event as handled keeps the TrackBar from changing its value on the
        /// wheel.
        /// </summary>
        private void trackBar_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            _trackbarScrolling = true;
        }

        private void trackBar_MouseDown(object sender, MouseEventArgs e)
        {
            _trackbarClicked = true;
        }

        /// <summary>
        /// Example: press, drag through values 3, 4 and 5, then release. That gives three Scroll
        /// events and one ValueChanged(5). A click that raises no Scroll fires nothing and leaves
        /// the flags as they are.
        /// </summary>
        private void trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (_trackbarClicked && _trackbarScrolling)
            {
                _trackbarClicked = false;
                _trackbarScrolling = false;
                FireValueChanged(_trackBar.Value);
            }
        }

        private void FireValueChanged(int value)
        {
            if (ValueChanged != null)
            {
                ValueChanged(value);
            }
        }
    }
}
