/*
 * Drives a waterfall plot from a spectrum device. SetBririnexControl creates a buffer that takes
 * device events onto its own worker thread, and registers both the buffer and this controller with
 * the device. Settings and data packets come back from that worker through OnUpdateDiagramSetting
 * and OnDiagramDataAvailable. Values are computed on the calling thread, and control changes go
 * through the dispatcher to the control's thread. Disconnect is handled directly: the buffer is
 * drained and reset before the plot is cleared. A nested helper builds the level color scale from
 * contrast and brightness, and releasing the TRX cursor sets the device's transceiver frequency.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control;
using BRIRINEX.Control.Converter;
using BRIRINEX.Control.SelectorValues;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Base;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Interfaces;
using Mitov.PlotLab;
using Vcl;
using EnumHelper = BRIRINEX.Common.Helper.EnumHelper;
using BRIRINEX.SpectrumAnalyzer.Properties;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Controllers
{

    internal class WaterfallDiagramController : DiagramControllerBase, IWaterfallDiagramController, IBririnexControlListener, IDiagramColorSettingsListener
    {
        /// <summary>
        /// The TRX cursor is expected to be the first entry in Cursors, because InitializeDiagram
        /// adds it to an empty diagram.
        /// </summary>
        private const int TRX_CURSOR_INDEX = 0;

        private readonly Waterfall _diagram;

        private IBririnexControl _bririnexControl;

        private DiagramController.Buffer.DiagramControllerBuffer _controllerBuffer;

        private readonly DiagramDispatcher _diagramDispatcher;

        private readonly WaterfallColorRange _waterfallColorRange;

        /// <summary>
        /// Set by the first data packet after a full settings refresh, and cleared on disconnect,
        /// so the first packet of the next connection refreshes again.
        /// </summary>
        private bool _completeUpdatePerformed;
        

        public WaterfallDiagramController(Mitov.PlotLab.Waterfall waterfallDiagram, DiagramColorSettings colorSettings) : base(colorSettings)
        {
            _diagram = waterfallDiagram;
            _diagramDispatcher = new DiagramDispatcher(waterfallDiagram);
            _waterfallColorRange = new WaterfallColorRange();
            _completeUpdatePerformed = false;

            InitializeDiagram();
        }

        public void InitializeDiagram()
        {
            _diagram.Title.Text = "Analyzer Waterfall";
            _diagram.Title.Font = LabelFont;
            _diagram.BackColor = Settings.Default.WaterfallBackColor;

            _diagram.Vertical = true;
            _diagram.Zooming.MouseWheelEnabled = false;
            _diagram.Zooming.MouseZoom = false;
            _diagram.Zooming.KeyboardZoom = false;
            _diagram.RefreshInterval = 10;
            _diagram.Legend.ViewSize.AutoSize = false;
            _diagram.Legend.ViewSize.Size = 90;

            _diagram.XAxis.AxisLabel.Text = "Samples";
            _diagram.XAxis.AxisLabel.Font = LabelFont;
            _diagram.XAxis.Visible = false;
            
            // The label uses whatever unit is set at this point, which is kHz unless it was
            // changed before.
            _diagram.YAxis.AxisLabel.Text = string.Format("Frequency ({0})", GetAxisUnitText(FrequencyAxisUnit));
            _diagram.YAxis.AxisLabel.Font = LabelFont;
            // Autoscale is off so that the tick values written by UpdateYAxis fix the frequency
            // range.
            _diagram.YAxis.Min.Tick.AutoScale = false;
            _diagram.YAxis.Max.Tick.AutoScale = false;


            _diagram.Levels.Align = ViewAlign.Right;
            _diagram.Levels.BarWidth = 5;
            // The level axis is fixed as well; UpdateLevelAxis sets its min and max from the
            // reference level and range.
            _diagram.Levels.Axis.Autoscale = false;
            _diagram.Levels.LevelLabel.Text = "Signal Strength";
            _diagram.Levels.LevelLabel.Font = LabelFont;
            _diagram.Levels.Colors.Clear();

            UpdateWaterfallColorRange();
            
            WaterfallCursor trxCursor = new WaterfallCursor
            {
                Name = "TRX",
                Color = Settings.Default.WaterfallTRXCursorColor,
                Kind = DisplayCursorKind.Horizontal,
                Visible = false
            };
            _diagram.Cursors.Add(trxCursor);

            // Removing the handler before adding it keeps exactly one subscription on this cursor
            // if InitializeDiagram is called again.
            _diagram.Cursors[TRX_CURSOR_INDEX].MouseUp -= OnDiagramCursorMouseUp;
            _diagram.Cursors[TRX_CURSOR_INDEX].MouseUp += OnDiagramCursorMouseUp;
        }

        /// <summary>
        /// May be called only once; a second call throws. The buffer is created and listened to
        /// before it is registered with the device, and it is registered ahead of this controller.
        /// </summary>
        public override void SetBririnexControl(IBririnexControl bririnexControl)
        {
            if (_bririnexControl != null)
            {
                throw new InvalidOperationException("BRIRINEX control was already set.");
            }
            _controllerBuffer = new DiagramController.Buffer.DiagramControllerBuffer("WaterfallControllerBuffer");
            _controllerBuffer.AddListener(this);
            
            _bririnexControl = bririnexControl;
            _bririnexControl.AddListener(_controllerBuffer);
            _bririnexControl.AddListener(this);
            
            // Sets the axes and cursor from the device's current values straight away, without
            // waiting for a change event.
            UpdateDiagramSettings();
        }

        public override FrequencyUnit FrequencyAxisUnit
        {
            get { return base.FrequencyAxisUnit; }
            set
            {
                base.FrequencyAxisUnit = value;

                // The label text is built here, so the delegate only captures the finished string.
                string yAxisLabelText = string.Format("Frequency ({0})", GetAxisUnitText(FrequencyAxisUnit));

                _diagramDispatcher.Dispatch(delegate
                {
                    _diagram.YAxis.AxisLabel.Text = yAxisLabelText;
                });
            }
        }

        /// <summary>
        /// Reads the control on the calling thread and writes only the TRX cursor color and the
        /// background color into the given settings object; it does not save that object.
        /// </summary>
        public override void SaveDiagramSettings(Settings settings)
        {
            WaterfallCursor trxCursor = _diagram.Cursors[TRX_CURSOR_INDEX];
            settings.WaterfallTRXCursorColor = trxCursor.Color;
            settings.WaterfallBackColor = _diagram.BackColor;
        }

        public override void UpdateDiagramSettings()
        {
            UpdateYAxis();
            UpdateLevelAxis();
            UpdateCursor();
        }

        public override void OnUpdateDiagramSetting(BririnexControlSetting changedSetting)
        {
            UpdateSingleDiagramSetting(changedSetting);
        }

        /// <summary>
        /// Called on the buffer's worker thread. Conversion happens here, and only the plot update
        /// is dispatched.
        /// </summary>
        public override void OnDiagramDataAvailable(byte[] newData)
        {
            if (!_completeUpdatePerformed) // Needed because sometimes the device isn't fully initialized when Connected event fires
            {
                UpdateDiagramSettings();
                _completeUpdatePerformed = true;
            }
            AddDiagramData(newData);
        }

        /// <summary>
        /// Does nothing unless SetBririnexControl has run; it only removes the two device
        /// registrations.
        /// </summary>
        public override void Dispose()
        {
            if (_controllerBuffer != null && _bririnexControl != null)
            {
                _bririnexControl.RemoveListener(_controllerBuffer);
                _bririnexControl.RemoveListener(this);
            }
        }

        /// <summary>
        /// Each change rebuilds the color list and pushes all of it to the level colors again.
        /// </summary>
        public void SetContrast(double min, double max)
        {
            _waterfallColorRange.SetContrast(min, max);
            UpdateWaterfallColorRange();
        }

        public void SetBrightness(uint percent)
        {
            _waterfallColorRange.SetBrightness(percent);
            UpdateWaterfallColorRange();
        }

        #region IBririnexControlListener implementation

        void IBririnexControlListener.OnDeviceConnected()
        {}

        /// <summary>
        /// Join returns only once the worker has left its loop, which needs the analyzer stop to
        /// have reached the buffer. Reset then swaps in empty queues, which drops anything not yet
        /// forwarded. ClearDiagramData comes last so that pending AddData calls land before the
        /// clear.
        /// </summary>
        void IBririnexControlListener.OnDeviceDisconnected()
        {
            _completeUpdatePerformed = false;
            _controllerBuffer.WaitForCompletion();
            _controllerBuffer.Reset(); 
            Application.DoEvents(); // Gives Main thread time to process data available Invoke method calls so we don't clear while receiving data
            ClearDiagramData();
        }

        void IBririnexControlListener.OnAnalyzerStarted()
        {}

        void IBririnexControlListener.OnAnalyzerStopped()
        {}

        /// <summary>
        /// Left empty because settings and data reach this controller through the buffer's worker
        /// thread, not through these device callbacks.
        /// </summary>
        void IBririnexControlListener.OnControlSettingChanged(BririnexControlSetting setting)
        {}

        void IBririnexControlListener.OnAnalyzerDataAvailable(byte[] analyzerData)
        {}

        #endregion IBririnexControlListener implementation

        /// <summary>
        /// Whichever thread raises the event, the change is applied on the control's thread. Colors
        /// other than the two handled ones are ignored.
        /// </summary>
        void IDiagramColorSettingsListener.OnDiagramColorChanged(DiagramColor diagramColor, Color newColor)
        {
            _diagramDispatcher.Dispatch(delegate
            {
                switch (diagramColor)
                {
                    case DiagramColor.WaterfallBackground:
                        _diagram.BackColor = newColor;
                        break;

                    case DiagramColor.WaterfallTrx:
                        _diagram.Cursors[TRX_CURSOR_INDEX].Color = newColor;
                        break;
                }
            });
        }

        /// <summary>
        /// Center frequency and scan width change the frequency span, so old rows are cleared
        /// before the axis and cursor are reset. A level range change also clears the plot. Unit,
        /// reference level and averaging changes only rescale the level axis. Settings not listed
        /// here are ignored.
        /// </summary>
        private void UpdateSingleDiagramSetting(BririnexControlSetting setting)
        {
            switch (setting)
            {
                case BririnexControlSetting.CenterFrequency:
                    ClearDiagramData();
                    UpdateYAxis();
                    UpdateCursor();
                    Application.DoEvents();
                    break;

                case BririnexControlSetting.TransceiverFrequency:
                    UpdateCursor();
                    break;

                case BririnexControlSetting.ScanWidth:
                    ClearDiagramData();
                    UpdateYAxis();
                    UpdateCursor();
                    Application.DoEvents();
                    break;

                case BririnexControlSetting.SignalStrengthUnit:
                case BririnexControlSetting.RefLevel:
                    UpdateLevelAxis();
                    break;

                case BririnexControlSetting.LevelRange:
                    ClearDiagramData();
                    UpdateLevelAxis();
                    break;

                case BririnexControlSetting.ExponentialAverage:
                    UpdateLevelAxis();
                    break;
            }
        }

        private void UpdateYAxis()
        {
            if (_bririnexControl != null)
            {
                // The axis is centred on the center frequency and spans half the scan width on
                // each side. For example, a center of 100000 kHz with a 20 kHz scan width gives
                // 99990 to 100010.
                double centerFreq = _bririnexControl.CenterFrequency.GetValueIn(FrequencyAxisUnit);    // set center freq as center of Y axis
                double axisWidth = AnalyzerScanWidthValueConverter.GetValue(_bririnexControl.ScanWidth).GetValueIn(FrequencyAxisUnit) / 2.0;
                double yAxisMin = centerFreq - axisWidth;
                double yAxisMax = centerFreq + axisWidth;

                _diagramDispatcher.Dispatch(delegate
                {
                    _diagram.YAxis.Min.Tick.Value = yAxisMin;
                    // The same limits are written to both the Y-axis ticks and the X-axis data
                    // range.
                    _diagram.XAxis.Min.DataValue = yAxisMin;
                    _diagram.YAxis.Max.Tick.Value = yAxisMax;
                    _diagram.XAxis.Max.DataValue = yAxisMax;
                });
            }
        }

        private void UpdateLevelAxis()
        {
            if (_bririnexControl != null)
            {
                string axisLabel = string.Format("Signal Strength ({0})", EnumHelper.GetDescription(_bririnexControl.SignalStrengthUnit));
                int refLevel = AnalyzerRefLevelValueConverter.GetValue(_bririnexControl.RefLevel);
                int range = AnalyzerLevelRangeValueConverter.GetValue(_bririnexControl.LevelRange);
                // The level axis runs from the reference level minus the range up to the reference
                // level. For example, a reference level of -20 with a range of 80 gives -100 to
                // -20, and both ends are then scale-corrected and truncated to int.
                int dataMinValue = refLevel - range;
                int dataMaxValue = refLevel;

                dataMinValue = (int) _bririnexControl.SignalStrengthUnit.ApplyScaleCorrection(dataMinValue);
                dataMaxValue = (int) _bririnexControl.SignalStrengthUnit.ApplyScaleCorrection(dataMaxValue);

                _diagramDispatcher.Dispatch(delegate
                {
                    _diagram.Levels.LevelLabel.Text = axisLabel;
                    _diagram.Levels.Axis.Min = dataMinValue;
                    _diagram.Levels.Axis.Max = dataMaxValue;
                });
            }
        }

        private void UpdateCursor()
        {
            if (_bririnexControl != null)
            {
                double frequency = _bririnexControl.TransceiverFrequency.GetValueIn(FrequencyAxisUnit);
                _diagramDispatcher.Dispatch(delegate
                {
                    // The cursor is shown again here because ClearDiagramData hides it.
                    if (!_diagram.Cursors[TRX_CURSOR_INDEX].Visible)
                    {
                        _diagram.Cursors[TRX_CURSOR_INDEX].Visible = true;
                    }
                    _diagram.Cursors[TRX_CURSOR_INDEX].Position.Y = frequency;
                });
            }
        }

        private void UpdateWaterfallColorRange()
        {
            // The color list is taken before dispatching, so the delegate works on its own
            // snapshot.
            List<Color> colorRange = _waterfallColorRange.ColorRange;
            _diagramDispatcher.Dispatch(delegate
            {
                _diagram.Levels.Colors.Clear();

                foreach (Color color in colorRange)
                {
                    _diagram.Levels.Colors.Add(new LevelDisplayColor {Color = color});
                }
            });
        }

        private void AddDiagramData(byte[] data)
        {
            // Packets that arrive while the analyzer is not running are dropped.
            if (_bririnexControl != null && _bririnexControl.IsAnalyzerRunning)
            {
                double[] convertedData = AnalyzerDataConverter.ApplyControlSettings(data, _bririnexControl);
                _diagramDispatcher.Dispatch(delegate { _diagram.Data.AddData(convertedData); });
            }
        }

        private void ClearDiagramData()
        {
            _diagramDispatcher.Dispatch(delegate
            {
                _diagram.Data.Clear();
                _diagram.Cursors[TRX_CURSOR_INDEX].Visible = false;
            });
        }

        // Changing TRX frequency based on cursor position
        private void OnDiagramCursorMouseUp(object sender, MouseEventArgs e)
        {
            DisplayCursor cursor = sender as DisplayCursor;
            if (cursor == null)
            {
                return;
            }

            // The cursor's Y position is read in the current axis unit. Nothing happens before a
            // device control has been set.
            FrequencyValue analyzerFrequency = new FrequencyValue(cursor.Position.Y, FrequencyAxisUnit);
            _bririnexControl?.SetTransceiverFrequency(analyzerFrequency);
        }

        /// <summary>
        /// Builds the level color scale. It starts from six base colors, pads the ends for
        /// contrast, and shifts every channel for brightness.
        /// </summary>
        private class WaterfallColorRange
        {
            private readonly List<Color> _baseColors;

            /// <summary>
            /// Always replaced as a whole list and never edited in place, and the ColorRange getter
            /// returns a copy of it.
            /// </summary>
            private List<Color> _colorRange;
            private int _brightnessModifier;
            private int _numberOfContrastMinColor;
            private int _numberOfContrastMaxColor;


            public WaterfallColorRange()
            {
                _baseColors = new List<Color>
                {
                    Color.FromArgb(0, 0, 255),          // Min   -  RGB: (0; 0; 255)   - Blue
                    Color.FromArgb(0, 127, 127),        // Low   -  RGB: (0; 127; 127) - Darkcyan
                    Color.FromArgb(0, 255, 0),          // Mid   -  RGB: (0; 255; 0)   - Green
                    Color.FromArgb(127, 127, 0),        // High  -  RGB: (127; 127; 0) - Yellow
                    Color.FromArgb(255, 0, 0),          // Max   -  RGB: (255; 0; 0)   - Red
                    Color.FromArgb(127, 0, 127)         // Peak  -  RGB: (127; 0; 127) - Magenta
                };
                // Starts with no brightness shift and no padding, so the scale is exactly the six
                // base colors.
                Reset();
            }

            public List<Color> ColorRange
            {
                get { return new List<Color>(_colorRange); }
            }

            private void Reset()
            {
                _brightnessModifier = 0;
                _numberOfContrastMinColor = 0;
                _numberOfContrastMaxColor = 0;

                _colorRange = new List<Color>(_baseColors);
            }

            public void SetBrightness(uint brightnessPercent)
            {
                // The 'brightness-percent' value contains a percentage value between 0 and 100 (%)
                // It is mapped to a modifier between -127 and +127 that is added to each color channel
                _brightnessModifier = (int) ((brightnessPercent - 50f) / 100.0f * 255f);

                UpdateColorRange();
            }

            public void SetContrast(double min, double max)
            {
                // Min and max are read as fractions of the scale; min counts blue entries to
                // prepend, and one minus max counts magenta entries to append. For example, min
                // 0.17 and max 0.62 give a step of 0.45 / 6 = 0.075, then 0.17 / 0.075 = 2.27,
                // truncated to 2, and 0.38 / 0.075 = 5.07, truncated to 5, for 13 colors.
                double deltaValue = (max - min)/_baseColors.Count;
                _numberOfContrastMinColor = (int) (min/deltaValue);
                _numberOfContrastMaxColor = (int) ((1.0 - max)/deltaValue);

                UpdateColorRange();
            }

            private void UpdateColorRange()
            {
                // The list is rebuilt from the base colors each time, so repeated contrast or
                // brightness calls replace the earlier effect instead of adding to it.
                List<Color> tmpColorRange = new List<Color>(_baseColors);
                for (int i = 0; i < _numberOfContrastMinColor; i++)
                {
                    tmpColorRange.Insert(0, _baseColors.First());
                }

                for (int i = 0; i < _numberOfContrastMaxColor; i++)
                {
                    tmpColorRange.Add(_baseColors.Last());
                }

                for (int i = 0; i < tmpColorRange.Count; i++)
                {
                    // Each channel is shifted and clamped to 0 to 255. For example, a modifier of
                    // +127 turns (0, 127, 127) into (127, 254, 254), and turns (255, 0, 0) into
                    // (255, 127, 127).
                    int newRed = tmpColorRange[i].R + _brightnessModifier;
                    if (newRed < 0)
                    {
                        newRed = 0;
                    }
                    else if (newRed > 255)
                    {
                        newRed = 255;
                    }

                    int newGreen = tmpColorRange[i].G + _brightnessModifier;
                    if (newGreen < 0)
                    {
                        newGreen = 0;
                    }
                    else if (newGreen > 255)
                    {
                        newGreen = 255;
                    }

                    int newBlue = tmpColorRange[i].B + _brightnessModifier;
                    if (newBlue < 0)
                    {
                        newBlue = 0;
                    }
                    else if (newBlue > 255)
                    {
                        newBlue = 255;
                    }

                    tmpColorRange[i] = Color.FromArgb(newRed, newGreen, newBlue);
                }

                _colorRange = tmpColorRange; // Alter the actual color range only after all colors have been processed
            }
        }
    }
}
