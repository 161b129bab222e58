/*
 * Drives MainForm as a user would, over the dummy device. Private fields are read through
 * reflection with Get, protected On… methods are called with Raise to imitate input, and because
 * the device reports back asynchronously the tests poll with WaitUntil, which pumps the message
 * loop so the form's handlers run. Charts are checked by rendering them to a bitmap and searching
 * the pixels for colours set in Settings. The constructor resets Settings and opens a fresh form
 * for each test; Dispose closes it unless a test has already done so.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control;
using BRIRINEX.Control.SelectorValues;
using BRIRINEX.SpectrumAnalyzer;
using BRIRINEX.SpectrumAnalyzer.DiagramController;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer;
using BRIRINEX.SpectrumAnalyzer.Properties;
using Mitov.PlotLab;
using Xunit;

namespace BRIRINEX.Tests
{
    /// <summary>
    /// Drives the main window through its own controls, on the USB and PlotLab stand-ins.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Shows searches for these exact ARGB values, so odd components make any match come from
        /// the channel drawn in that colour.
        /// </summary>
        private static readonly Color DataColor = Color.FromArgb(1, 254, 3);
        private static readonly Color MaxHoldColor = Color.FromArgb(254, 2, 253);

        private MainForm _form;

        public MainFormTests()
        {
            // Returns every setting to its default first, so values saved by an earlier test, such
            // as the window size written on close, do not carry over.
            Settings.Default.Reset();
            Settings.Default.DataChannelColor = DataColor;
            Settings.Default.MaxHoldChannelColor = MaxHoldColor;
            _form = Open();
        }

        public void Dispose()
        {
            // The save test closes the form and opens a new one, so the current form may already
            // be disposed.
            if (!_form.IsDisposed)
            {
                _form.Close();
            }
        }

        /// <summary>
        /// Each property reads the field afresh, so after a reopen these refer to the new form's
        /// objects.
        /// </summary>
        private IBririnexControl Device { get { return Get<IBririnexControl>(_form, "_bririnexControl"); } }
        private AnalyzerSettingsControl Panel { get { return Get<AnalyzerSettingsControl>(_form, "analyzerSettingsControl"); } }
        private Scope Spectrum { get { return Get<Scope>(_form, "scopeDiagram"); } }
        private Waterfall WaterfallChart { get { return Get<Waterfall>(_form, "waterfallDiagram"); } }

        [Fact]
        public void ConnectsAndDisconnectsShowingTypeAndState()
        {
            var button = Get<Button>(_form, "btnConnection");
            button.PerformClick();
            Assert.Equal("USB", Get<Label>(_form, "labConnectionType").Text);
            Assert.Equal("Connected", Get<Label>(_form, "labConnectionState").Text);
            Assert.Equal("Disconnect", button.Text);

            button.PerformClick();
            Assert.False(Device.IsConnected);
            Assert.Equal("Disconnected", Get<Label>(_form, "labConnectionState").Text);
            Assert.Equal("Connect", button.Text);
        }

        [Fact]
        public void StartsTheAnalyzerFillingSpectrumAndWaterfallAndClearsThemOnDisconnect()
        {
            ConnectAndStart();
            // After disconnect this point must be black again, so black stands for no rows drawn
            // under it.
            var waterfallPoint = new Point(WaterfallChart.Width - 90, WaterfallChart.Height * 3 / 4);
            WaitUntil(() => Shows(Spectrum, DataColor) && Pixel(WaterfallChart, waterfallPoint) != Color.Black.ToArgb());

            var analyzerButton = Get<Button>(Panel, "btnAnalyzerState");
            analyzerButton.PerformClick();
            Assert.Equal("Start", analyzerButton.Text);
            Assert.False(Device.IsAnalyzerRunning);

            Get<Button>(_form, "btnConnection").PerformClick();
            // Pumps for 300 ms so the disconnect handlers can clear both charts before the pixels
            // are read.
            Pump(300);
            Assert.False(Shows(Spectrum, DataColor));
            Assert.Equal(Color.Black.ToArgb(), Pixel(WaterfallChart, waterfallPoint));
        }

        [Fact]
        public void TypedFrequenciesAndTheFrequencyButtonsRetune()
        {
            ConnectAndStart();
            Type(Get<FrequencyControl>(Panel, "fcCenterFrequency"), "7.2 MHz");
            WaitUntil(() => Device.CenterFrequency.AreSame(new FrequencyValue(7.2, FrequencyUnit.MHz))
                            && Math.Abs(Spectrum.XAxis.Min.DataValue - 7150) < 0.001);

            var transceiverField = Get<FrequencyControl>(Panel, "fcTransceiverFrequency");
            Type(transceiverField, "7190 kHz");
            // The field shows the value back in MHz once the device reports it.
            WaitUntil(() => transceiverField.Controls[0].Text == "7.19 MHz");
            // The trailing "?" keeps the text from parsing, and the field puts back the last valid
            // frequency at once, without any wait.
            Type(transceiverField, "7.3 MHz?");
            Assert.Equal("7.19 MHz", transceiverField.Controls[0].Text);

            // Sets the centre to the transceiver frequency, 7.19 MHz; the opposite button then
            // copies the centre back to the transceiver.
            Get<Button>(Panel, "btnSetCfToTrx").PerformClick();
            WaitUntil(() => Device.CenterFrequency.AreSame(new FrequencyValue(7.19, FrequencyUnit.MHz)));
            Type(Get<FrequencyControl>(Panel, "fcCenterFrequency"), "7.1 MHz");
            WaitUntil(() => Device.CenterFrequency.AreSame(new FrequencyValue(7.1, FrequencyUnit.MHz)));
            Get<Button>(Panel, "btnSetTrxToCf").PerformClick();
            WaitUntil(() => Device.TransceiverFrequency.AreSame(new FrequencyValue(7.1, FrequencyUnit.MHz)));
        }

        [Fact]
        public void SelectorsAreReportedBackAndTheAxesFollow()
        {
            ConnectAndStart();
            Choose(Get<EnumComboBox>(Panel, "cmbScanWidth"), AnalyzerScanWidth.Span1MHz);
            Choose(Get<EnumComboBox>(Panel, "cmbRefLevel"), AnalyzerRefLevel.Minus40DBm);
            Choose(Get<EnumComboBox>(Panel, "cmbLevelRange"), AnalyzerLevelRange.Range60dB);
            Choose(Get<EnumComboBox>(Panel, "cmbSignalStrength"), AnalyzerSignalStrength.DecibelMicroVolts);
            Choose(Get<EnumComboBox>(Panel, "cmbExponentialAverage"), AnalyzerExponentialAverage.Average5X);

            WaitUntil(() => Device.ScanWidth == AnalyzerScanWidth.Span1MHz && Device.RefLevel == AnalyzerRefLevel.Minus40DBm
                            && Device.LevelRange == AnalyzerLevelRange.Range60dB
                            && Device.ExponentialAverage == AnalyzerExponentialAverage.Average5X);
            // Span1MHz gives 1000 kHz across both charts. The −40 dBm reference is 67 dBµV (−40 +
            // 107), and the 60 dB range puts the low end at 7 on the scope's Y axis and on the
            // waterfall levels alike.
            WaitUntil(() => Math.Abs(Spectrum.XAxis.Max.DataValue - Spectrum.XAxis.Min.DataValue - 1000) < 0.001
                            && Math.Abs(WaterfallChart.XAxis.Max.DataValue - WaterfallChart.XAxis.Min.DataValue - 1000) < 0.001
                            && Spectrum.YAxis.Min.Value == 7 && Spectrum.YAxis.Max.Value == 67
                            && WaterfallChart.Levels.Axis.Min == 7 && WaterfallChart.Levels.Axis.Max == 67);
            Assert.Equal(AnalyzerScanWidth.Span1MHz, Get<EnumComboBox>(Panel, "cmbScanWidth").SelectedMember);
            Assert.Equal(AnalyzerExponentialAverage.Average5X, Get<EnumComboBox>(Panel, "cmbExponentialAverage").SelectedMember);
        }

        [Fact]
        public void SetsTheAntennaFactorAndTheNoiseBlanker()
        {
            ConnectAndStart();
            var antennaFactor = Get<NumericUpDown>(Panel, "numAntennaFactor");
            Choose(Get<EnumComboBox>(Panel, "cmbSignalStrength"), AnalyzerSignalStrength.DecibelMicroVolts);
            // The test waits for the field to become enabled, because that only happens after the
            // unit change is handled.
            WaitUntil(() => antennaFactor.Enabled);
            antennaFactor.Value = 12;
            WaitUntil(() => Device.AntennaFactor == 12);

            var noiseBlanker = Get<Button>(Panel, "btnNoiseBlankerState");
            noiseBlanker.PerformClick();
            // The button then shows "Off", the action it would take next, much as the analyzer
            // button shows "Start" while stopped.
            WaitUntil(() => Device.IsNoiseBlankerEnabled && noiseBlanker.Text == "Off");
        }

        [Fact]
        public void RetunesByDoubleClickAndByDraggingTheTransceiverCursor()
        {
            ConnectAndStart();
            // Moves the transceiver to the centre so that its cursor lies inside the plotted span
            // before the mouse is used.
            Get<Button>(Panel, "btnSetTrxToCf").PerformClick();
            WaitUntil(() => Device.TransceiverFrequency.AreSame(Device.CenterFrequency));

            var scope = Spectrum;
            int row = scope.Height / 2;
            double target, level;
            // Puts the screen pointer on the point that is double-clicked, so both sources of the
            // position agree.
            Cursor.Position = scope.PointToScreen(new Point(scope.Width / 3, row));
            // The frequency in kHz under the double-click becomes the target that the device must
            // be tuned to.
            scope.GetAxisValueAt(scope.Width / 3, row, out target, out level);
            Raise(scope, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, scope.Width / 3, row, 0));
            WaitUntil(() => Math.Abs(Device.TransceiverFrequency.GetValueIn(FrequencyUnit.KHz) - target) < 0.002);
            // The filter zone follows the new filter edges, 1.35 kHz either side on the device.
            WaitUntil(() => Math.Abs(scope.Zones[0].Points[0].X - (target - 1.35)) < 0.01);

            // The cursor is dragged once it shows where the device is tuned.
            double trx = Device.TransceiverFrequency.GetValueIn(FrequencyUnit.KHz);
            // The drag must start where the cursor is drawn, so the test waits until the cursor
            // shows the new tuning.
            WaitUntil(() => Math.Abs(scope.Cursors[0].Position.X - trx) < 0.002);
            // The first column whose frequency reaches trx is the cursor's column; GetAxisValueAt
            // returns false left of the plot, which skips the margin.
            int column = Enumerable.Range(0, scope.Width).First(x => scope.GetAxisValueAt(x, row, out target, out level) && target >= trx);
            Raise(scope, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, column, row, 0));
            Raise(scope, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, column + 150, row, 0));
            Raise(scope, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, column + 150, row, 0));
            // Reads the frequency at the release column, 150 pixels to the right, as the expected
            // new tuning.
            scope.GetAxisValueAt(column + 150, row, out target, out level);
            WaitUntil(() => Math.Abs(Device.TransceiverFrequency.GetValueIn(FrequencyUnit.KHz) - target) < 0.002);
        }

        [Fact]
        public void HoldsPeaksAndClearsThem()
        {
            ConnectAndStart();
            // Lets the first frames' setting changes, which restart the holds, pass.
            Pump(500);
            Get<CheckBox>(_form, "cbMaxHoldEnabled").Checked = true;
            Get<CheckBox>(_form, "cbMinHoldEnabled").Checked = true;
            var clear = Get<Button>(_form, "btnClearMaxHold");
            // Checking either hold enables its clear button.
            Assert.True(clear.Enabled && Get<Button>(_form, "btnClearMinHold").Enabled);
            WaitUntil(() => Shows(Spectrum, MaxHoldColor));

            // Stops the analyzer so the buffers stop changing before they are inspected.
            Get<Button>(Panel, "btnAnalyzerState").PerformClick();
            Pump(300);
            var controller = Get<object>(_form, "_spectrumDiagramController");
            Assert.NotNull(Get<PeakHoldBuffer>(controller, "_maxHoldBuffer").GetDataPeaks());
            clear.PerformClick();
            Get<Button>(_form, "btnClearMinHold").PerformClick();
            // After clearing, GetDataPeaks returns null for both buffers.
            Assert.Null(Get<PeakHoldBuffer>(controller, "_maxHoldBuffer").GetDataPeaks());
            Assert.Null(Get<PeakHoldBuffer>(controller, "_minHoldBuffer").GetDataPeaks());
        }

        [Fact]
        public void ChangesColoursBrightnessAndContrast()
        {
            Get<DiagramColorSettings>(_form, "_diagramColorSettings").SetColor(DiagramColor.RawData, Color.Orange);
            Assert.Equal(Color.Orange, Spectrum.Channels[0].Color);

            var brightness = Get<TrackBar>(_form, "trbBrightness");
            // Sets the value a drag would leave, then raises the press, scroll and release that a
            // drag produces.
            brightness.Value = 100;
            Raise(brightness, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Raise(brightness, "OnScroll", EventArgs.Empty);
            Raise(brightness, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            WaitUntil(() => WaterfallChart.Levels.Colors[0].Color == Color.FromArgb(127, 127, 255));

            // Raising the lower level, the minimum, pads the ramp's low end with its first colour.
            var contrast = Get<ContrastSelector>(_form, "contrastSelector");
            // Presses at the bottom left and releases halfway across, which raises the lower level
            // above 0.3.
            Raise(contrast, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, contrast.Height - 1, 0));
            Raise(contrast, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, contrast.Width / 2, contrast.Height - 1, 0));
            Assert.True(contrast.LowerLevel > 0.3 && contrast.LowerLevel <= contrast.UpperLevel);
            // More than the ramp's base colours shows the padding has been added, with the first
            // colour repeated at the low end.
            WaitUntil(() => WaterfallChart.Levels.Colors.Count > 6);
            Assert.Equal(WaterfallChart.Levels.Colors[0].Color, WaterfallChart.Levels.Colors[1].Color);
        }

        [Fact]
        public void SavesWindowDeviceSettingsAndColoursOnCloseAndRestoresThem()
        {
            ConnectAndStart();
            Choose(Get<EnumComboBox>(Panel, "cmbScanWidth"), AnalyzerScanWidth.Span50KHz);
            WaitUntil(() => Device.ScanWidth == AnalyzerScanWidth.Span50KHz);
            Get<DiagramColorSettings>(_form, "_diagramColorSettings").SetColor(DiagramColor.SpectrumTrx, Color.Orange);
            _form.Size = new Size(1100, 780);
            // Closing saves the window, device and colour settings, and Reload reads back what was
            // saved before the form reopens.
            _form.Close();

            Settings.Default.Reload();
            _form = Open();
            Assert.Equal(new Size(1100, 780), _form.Size);
            Assert.Equal(AnalyzerScanWidth.Span50KHz, Device.ScanWidth);
            Assert.Equal(Color.Orange, Get<System.Windows.Forms.Panel>(_form, "panSpectrumTrxColor").BackColor);
            // The transceiver colour comes back both on its colour panel and as the Scope's first
            // cursor.
            Assert.Equal(Color.Orange, Spectrum.Cursors[0].Color);
        }

        [Fact]
        public void OwnControlsRaiseNoEventWhenCodeSetsTheirValue()
        {
            var raised = 0;
            var box = Get<EnumComboBox>(Panel, "cmbScanWidth");
            var field = Get<FrequencyControl>(Panel, "fcCenterFrequency");
            box.SelectedMemberChanged += (sender, member) => raised++;
            field.FrequencyChanged += (sender, frequency) => raised++;

            box.SelectedMember = AnalyzerScanWidth.Span2MHz;
            field.Frequency = new FrequencyValue(7, FrequencyUnit.MHz);
            // Pressing Enter on text that the code set, and that has not changed, also raises
            // nothing.
            Raise(field.Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(0, raised);
            Assert.Equal("2 MHz", box.Controls[0].Text);

            Choose(box, AnalyzerScanWidth.Span10KHz);
            // Choose raises no SelectionChangeCommitted, so this one event comes from the index
            // change itself.
            Assert.Equal(1, raised);
        }

        #region Helpers

        private static MainForm Open()
        {
            var form = new MainForm();
            form.Show();
            // Pumps messages so Load and the first layout run before the test starts.
            Pump(100);
            return form;
        }

        private void ConnectAndStart()
        {
            Get<Button>(_form, "btnConnection").PerformClick();
            Get<Button>(Panel, "btnAnalyzerState").PerformClick();
            // The scan width box is filled only from the device's reported settings, so a
            // selection shows the device has answered.
            WaitUntil(() => Get<EnumComboBox>(Panel, "cmbScanWidth").SelectedMember != null);
        }

        private static T Get<T>(object owner, string field)
        {
            // Only private instance fields declared on the owner's own type are found; a wrong
            // name gives a null FieldInfo and so a NullReferenceException.
            return (T) owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a control's protected event method, as Windows Forms does on user input.
        /// </summary>
        private static void Raise(object control, string method, EventArgs args)
        {
            // The method is chosen by the exact runtime type of args, so a MouseEventArgs picks
            // the MouseEventArgs overload; inherited protected methods are found as well.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)
                   .Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Chooses as the keyboard does: the selection changes and no SelectionChangeCommitted is raised.
        /// </summary>
        private static void Choose(EnumComboBox box, Enum member)
        {
            ((ComboBox) box.Controls[0]).SelectedIndex = Array.IndexOf(Enum.GetValues(member.GetType()), member);
        }

        private static void Type(FrequencyControl field, string text)
        {
            var textBox = field.Controls[0];
            textBox.Text = text;
            // Enter is what makes the field parse and apply its text.
            Raise(textBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        private static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // DoEvents runs the queued messages, including work marshalled to the UI thread
                // from the device side.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                // Fails the test once 10 seconds pass without the condition becoming true.
                Assert.True(DateTime.Now < deadline, "timed out");
                Pump(20);
            }
        }

        private static int[] Render(System.Windows.Forms.Control chart)
        {
            using (var image = new Bitmap(chart.Width, chart.Height, PixelFormat.Format32bppArgb))
            {
                // DrawToBitmap paints the control off screen, so what is checked is OnPaint's
                // output and not whatever is on the screen.
                chart.DrawToBitmap(image, new Rectangle(Point.Empty, chart.Size));
                var bits = image.LockBits(new Rectangle(Point.Empty, chart.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                var pixels = new int[chart.Width * chart.Height];
                // Copies the whole buffer in one go, which works because a 32-bit row is exactly
                // Width × 4 bytes.
                Marshal.Copy(bits.Scan0, pixels, 0, pixels.Length);
                image.UnlockBits(bits);
                return pixels;
            }
        }

        private static bool Shows(System.Windows.Forms.Control chart, Color color)
        {
            return Render(chart).Contains(color.ToArgb());
        }

        private static int Pixel(System.Windows.Forms.Control chart, Point point)
        {
            // Pixels are stored row by row, so (x, y) sits at y × Width + x.
            return Render(chart)[point.Y * chart.Width + point.X];
        }

        #endregion
    }
}
