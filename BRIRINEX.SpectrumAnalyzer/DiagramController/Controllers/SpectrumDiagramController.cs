/*
 * Drives a spectrum plot from an analyzer control: the plot shows a raw trace, optional min-hold
 * and max-hold traces, a draggable transceiver cursor and a shaded filter-bandwidth zone.
 * SetBririnexControl wires the control to a DiagramControllerBuffer and this class to both, so
 * data blocks reach OnDiagramDataAvailable and setting changes reach OnUpdateDiagramSetting.
 * Setting changes are ignored until the first data block has forced a full axis, cursor and zone
 * update, and a disconnect resets that state. Plot changes are passed to a DiagramDispatcher as
 * lambdas, with their values computed first and captured. Double-clicking the plot or releasing
 * the dragged cursor sends the new frequency back to the control.
 */
using BRIRINEX.Common.Helper;
using BRIRINEX.Control.SelectorValues;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Base;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Interfaces;
using BRIRINEX.SpectrumAnalyzer.Properties;
using Mitov.PlotLab;
using System;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Controllers
{
    /// <summary>
    /// Class representing the controller of the spectrum diagram.
    /// </summary>
    class SpectrumDiagramController : DiagramControllerBase, ISpectrumDiagramController, Control.IBririnexControlListener, IDiagramColorSettingsListener
    {
        // channel indices
        private const int RAW_DATA_CHANNEL_INDEX = 0;
        /// <summary>
        /// The index constants depend on the order in which InitializeDiagram adds the channels
        /// (raw, min hold, max hold), the cursors (TRX first) and the zones (filter bandwidth
        /// first).
        /// </summary>
        private const int MIN_HOLD_DATA_CHANNEL_INDEX = 1;
        private const int MAX_HOLD_DATA_CHANNEL_INDEX = 2;
        // cursor indices
        private const int TRX_CURSOR_INDEX = 0;
        // zone indices
        private const int FILTER_BANDWIDTH_ZONE_INDEX = 0;

        // diagram member
        private readonly Scope _diagram;
        /// <summary>
        /// Plot changes made outside InitializeDiagram, SaveDiagramSettings and the mouse handlers
        /// go through this dispatcher as lambdas.
        /// </summary>
        private readonly DiagramDispatcher _diagramDispatcher;

        // BRIRINEX control member
        private Control.IBririnexControl _bririnexControl;

        // diagram controller buffer
        private DiagramControllerBuffer _controllerBuffer;

        // peak hold buffers
        private PeakHoldBuffer _minHoldBuffer;
        /// <summary>
        /// Each buffer is non-null only while its hold flag is true; the flag setters create a new
        /// buffer or drop it.
        /// </summary>
        private PeakHoldBuffer _maxHoldBuffer;

        private bool _minHoldEnabled;
        private bool _maxHoldEnabled;

        // flag indicating whether diagram data is available
        private bool _completeUpdatePerformed;

        // values used to determine the fast cursor update by drag and drop
        private DateTime _lastCursorUpdate;
        /// <summary>
        /// Stays at its default DateTime.MinValue until the first transceiver update, so that first
        /// update never counts as fast.
        /// </summary>
        private bool _fastCursorUpdate;

        /// <summary>
        /// Created lazily by UpdateSingleDiagramSetting; its callback clears _fastCursorUpdate once
        /// no fast update has pushed it back within the timeout.
        /// </summary>
        private System.Threading.Timer _fastCursorResetTimer;

        // constant values used by the fast cursor update
        private const int FAST_CURSOR_UPDATE_TIMEOUT_MS = 500;
        /// <summary>
        /// Two transceiver updates at most this far apart mark a drag. The flag then stays set
        /// until the timer fires FAST_CURSOR_UPDATE_TIMEOUT_MS after the last fast update.
        /// </summary>
        private const int FAST_CURSOR_UPDATE_THRESHOLD_MS = 200;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="scopeDiagram">Diagram instance this diagram controller operates on.</param>
        /// <param name="colorSettings">Diagram colors initialization settings.</param>
        public SpectrumDiagramController(Scope scopeDiagram, DiagramColorSettings colorSettings)
            :base(colorSettings)
        {
            // InitializeDiagram runs last because it uses _diagram, and both fields must be set
            // first.
            _diagram = scopeDiagram;
            _diagramDispatcher = new DiagramDispatcher(scopeDiagram);

            // False until the first data block arrives; until then OnUpdateDiagramSetting drops
            // single-setting updates.
            _completeUpdatePerformed = false;
            _fastCursorUpdate = false;

            InitializeDiagram();
        }

        /// <summary>
        /// Perform initialization of diagram attributes.
        /// </summary>
        public void InitializeDiagram()
        {
            // Sets up the plot directly, without the dispatcher, and is called from the
            // constructor.
            _diagram.Title.Text = "Analyzer Spectrum";
            _diagram.Title.Font = LabelFont;
            _diagram.BackColor = Settings.Default.SpectrumBackColor;

            // All zooming is off, so the X and Y ranges change only through UpdateXAxis and
            // UpdateYAxis.
            _diagram.Zooming.MouseWheelEnabled = false;
            _diagram.Zooming.MouseZoom = false;
            _diagram.Zooming.KeyboardZoom = false;

            _diagram.RefreshInterval = 50;

            _diagram.DataView.Border.Pen.Color = Settings.Default.SpectrumGridColor;

            // Unsubscribing first keeps exactly one double-click handler attached, even if this
            // method runs more than once.
            _diagram.MouseDoubleClick -= OnDiagramDoubleClick;
            _diagram.MouseDoubleClick += OnDiagramDoubleClick;

            // legend initialization
            _diagram.Legend.ViewSize.AutoSize = false;
            _diagram.Legend.ViewSize.Size = 90;

            // x-axis initialization
            _diagram.XAxis.TicksMode = DisplayAxisTicksMode.KeepValue;

            // Uses the unit current at construction; the FrequencyAxisUnit setter rewrites this
            // label when the unit changes.
            _diagram.XAxis.AxisLabel.Text = $"Frequency ({GetAxisUnitText(FrequencyAxisUnit)})";
            _diagram.XAxis.AxisLabel.Font = LabelFont;

            _diagram.XAxis.DataView.Lines.Pen.Color = Settings.Default.SpectrumGridColor;

            // y-axis initialization
            _diagram.YAxis.AutoScaling.Enabled = false;

            // Manual Y limits are needed so that UpdateYAxis can set them from the reference level
            // and the level range.
            _diagram.YAxis.Min.AutoScale = false;
            _diagram.YAxis.Max.AutoScale = false;

            _diagram.YAxis.AxisLabel.Text = "Signal Strength";
            _diagram.YAxis.AxisLabel.Font = LabelFont;

            _diagram.YAxis.DataView.Lines.Pen.Color = Settings.Default.SpectrumGridColor;

            // set channels
            var rawDataChannel = new ScopeChannel
            {
                Name = "Raw Data",
                Color = Settings.Default.DataChannelColor,
                ChannelMode = Settings.Default.DataChannelMode,
                ShadeMode = Settings.Default.DataChannelShade,
                Width = Settings.Default.DataChannelWidth,
                Visible = true
            };
            // Added first, so it is RAW_DATA_CHANNEL_INDEX; it is the only channel visible from
            // the start.
            _diagram.Channels.Add(rawDataChannel);

            var minHoldChannel = new ScopeChannel
            {
                Name = "Min Hold",
                Color = Settings.Default.MinHoldChannelColor,
                ChannelMode = Settings.Default.MinHoldChannelMode,
                ShadeMode = Settings.Default.MinHoldChannelShade,
                Width = Settings.Default.MinHoldChannelWidth,
                Visible = false
            };
            // Hidden until MinHoldEnabled turns true; UpdateMinHoldChannel switches its
            // visibility.
            _diagram.Channels.Add(minHoldChannel);

            var maxHoldChannel = new ScopeChannel
            {
                Name = "Max Hold",
                Color = Settings.Default.MaxHoldChannelColor,
                ChannelMode = Settings.Default.MaxHoldChannelMode,
                ShadeMode = Settings.Default.MaxHoldChannelShade,
                Width = Settings.Default.MaxHoldChannelWidth,
                Visible = false
            };
            // Hidden until MaxHoldEnabled turns true; UpdateMaxHoldChannel switches its
            // visibility.
            _diagram.Channels.Add(maxHoldChannel);

            // set cursors
            var cursorTRX = new ScopeCursor
            {
                Name = "TRX",
                Color = Settings.Default.SpectrumTRXCursorColor,
                Visible = false
            };
            // Hidden until UpdateFrequencyCursor first places it; ClearDiagramData hides it again.
            _diagram.Cursors.Add(cursorTRX);

            // A fixed horizontal line at Y -73 that cannot be dragged. It is not indexed anywhere
            // else, and its color is not saved.
            var cursorS9 = new ScopeCursor
            {
                Name = "S9",
                Color = System.Drawing.Color.Red,
                CanDrag = false,
                Kind = DisplayCursorKind.Horizontal,
                Position =
                {
                    Y = -73
                }
            };
            _diagram.Cursors.Add(cursorS9);

            // add a listener
            var trxCursor = _diagram.Cursors[TRX_CURSOR_INDEX];
            trxCursor.MouseUp -= OnDiagramCursorMouseUp;
            trxCursor.MouseUp += OnDiagramCursorMouseUp;

            // set zones
            var filterBwColor = Settings.Default.SpectrumFilterBandwidthZoneColor;
            var filterBwZone = new DisplayZone
            {
                Name = "Filter BW"
            };
            // UpdateFilterBandwidthZone later sets Points 0 to 3 as the corners of a rectangle.
            filterBwZone.Points.Add(4);
            // A clear pen leaves only the solid brush fill, so the zone shows as a colored band
            // with no outline.
            filterBwZone.Pen.Style = Vcl.PenStyle.Clear;
            filterBwZone.Pen.Color = filterBwColor;
            filterBwZone.Brush.Style = Vcl.BrushStyle.Solid;
            filterBwZone.Brush.Color = filterBwColor;
            filterBwZone.Visible = false;
            _diagram.Zones.Add(filterBwZone);
        }

        /// <inheritdoc />
        public override void SetBririnexControl(Control.IBririnexControl bririnexControl)
        {
            // The control can be set only once; a second call throws before anything is created or
            // registered.
            if (_bririnexControl != null)
            {
                throw new InvalidOperationException("BRIRINEX control was already set.");
            }

            // The buffer listens to the control, and this controller listens to the buffer.
            // Control events therefore pass through the buffer, and this controller is also
            // registered directly on the control.
            _controllerBuffer = new DiagramControllerBuffer("SpectrumControllerBuffer");
            _controllerBuffer.AddListener(this);

            _bririnexControl = bririnexControl;
            _bririnexControl.AddListener(_controllerBuffer);
            _bririnexControl.AddListener(this);

            // Fills in the axes, cursor and zone at once if the control already has values; the
            // first data block repeats this anyway.
            UpdateDiagramSettings();
        }

        /// <inheritdoc />
        public override void OnUpdateDiagramSetting(Control.BririnexControlSetting changedSetting)
        {
            // Before the first data block, single changes are dropped, because
            // OnDiagramDataAvailable then runs a full update that covers them.
            if (!_completeUpdatePerformed)
            {
                return;
            }

            UpdateSingleDiagramSetting(changedSetting);
        }

        /// <inheritdoc />
        public override void OnDiagramDataAvailable(byte[] newData)
        {
            // The first block after construction or after a disconnect triggers a full settings
            // update before any data is drawn.
            if (!_completeUpdatePerformed)
            {
                UpdateDiagramSettings();
                _completeUpdatePerformed = true;
            }

            AddDiagramData(newData);
        }

        /// <inheritdoc />
        public override void Dispose()
        {
            // Both are null until SetBririnexControl runs, so disposing earlier is a no-op.
            if (_controllerBuffer != null && _bririnexControl != null)
            {
                // Removes both listeners that SetBririnexControl registered on the control.
                _bririnexControl.RemoveListener(_controllerBuffer);
                _bririnexControl.RemoveListener(this);
            }
            // The timer exists only if a setting change was ever handled, hence the null check.
            _fastCursorResetTimer?.Dispose();
        }

        /// <inheritdoc />
        public override Common.ValueTypes.FrequencyUnit FrequencyAxisUnit
        {
            get => base.FrequencyAxisUnit;
            set
            {
                base.FrequencyAxisUnit = value;
                // The text is built before dispatching, and the lambda captures only the finished
                // string.
                var xAxisLabelText = $"Frequency ({GetAxisUnitText(FrequencyAxisUnit)})";
                _diagramDispatcher.Dispatch(() => _diagram.XAxis.AxisLabel.Text = xAxisLabelText);
            }
        }

        /// <inheritdoc />
        public override void SaveDiagramSettings(Settings settings)
        {
            var trxCursor = _diagram.Cursors[TRX_CURSOR_INDEX];
            // The saved values are read back from the plot itself, so colors changed through
            // OnDiagramColorChanged are included.
            settings.SpectrumTRXCursorColor = trxCursor.Color;

            var filterBandwidthZone = _diagram.Zones[FILTER_BANDWIDTH_ZONE_INDEX];
            settings.SpectrumFilterBandwidthZoneColor = filterBandwidthZone.Brush.Color;

            var rawDataChannel = _diagram.Channels[RAW_DATA_CHANNEL_INDEX];
            settings.DataChannelColor = rawDataChannel.Color;
            settings.DataChannelMode = rawDataChannel.ChannelMode;
            settings.DataChannelShade = rawDataChannel.ShadeMode;
            settings.DataChannelWidth = rawDataChannel.Width;

            var minHoldChannel = _diagram.Channels[MIN_HOLD_DATA_CHANNEL_INDEX];
            settings.MinHoldChannelColor = minHoldChannel.Color;
            settings.MinHoldChannelMode = minHoldChannel.ChannelMode;
            settings.MinHoldChannelShade = minHoldChannel.ShadeMode;
            settings.MinHoldChannelWidth = minHoldChannel.Width;

            var maxHoldChannel = _diagram.Channels[MAX_HOLD_DATA_CHANNEL_INDEX];
            settings.MaxHoldChannelColor = maxHoldChannel.Color;
            settings.MaxHoldChannelMode = maxHoldChannel.ChannelMode;
            settings.MaxHoldChannelShade = maxHoldChannel.ShadeMode;
            settings.MaxHoldChannelWidth = maxHoldChannel.Width;

            settings.SpectrumBackColor = _diagram.BackColor;
            // Only the border pen is saved as the grid color; OnDiagramColorChanged keeps it equal
            // to the axis line pens.
            settings.SpectrumGridColor = _diagram.DataView.Border.Pen.Color;
        }

        /// <inheritdoc />
        public override void UpdateDiagramSettings()
        {
            // UpdateYAxis runs before UpdateFilterBandwidthZone, whose dispatched step takes the
            // zone's height from the Y-axis limits.
            UpdateXAxis();
            UpdateYAxis();
            UpdateFrequencyCursor();
            UpdateFilterBandwidthZone();
        }

        #region Properties

        /// <summary>
        /// Enabled/disable min hold.
        /// </summary>
        public bool MinHoldEnabled
        {
            get => _minHoldEnabled;
            set
            {
                // Acting only on a real change keeps an existing buffer, and its collected peaks,
                // when the same value is set again.
                if (_minHoldEnabled != value)
                {
                    _minHoldEnabled = value;
                    // Enabling starts an empty buffer; disabling drops it, so re-enabling never
                    // brings back old peaks.
                    _minHoldBuffer = _minHoldEnabled ? new PeakHoldBuffer(PeakHoldBufferMode.MinHold) : null;
                    UpdateMinHoldChannel();
                }
            }
        }

        /// <summary>
        /// Enabled/disable max hold.
        /// </summary>
        public bool MaxHoldEnabled
        {
            get => _maxHoldEnabled;
            set
            {
                if (_maxHoldEnabled != value)
                {
                    _maxHoldEnabled = value;
                    _maxHoldBuffer = _maxHoldEnabled ? new PeakHoldBuffer(PeakHoldBufferMode.MaxHold) : null;
                    UpdateMaxHoldChannel();
                }
            }
        }

        /// <summary>
        /// Reset min hold buffer.
        /// </summary>
        public void ResetMinHold()
        {
            // The buffer is null while the hold is off, so this does nothing in that case.
            _minHoldBuffer?.ResetBuffer();
        }

        /// <summary>
        /// Reset max hold buffer.
        /// </summary>
        public void ResetMaxHold()
        {
            _maxHoldBuffer?.ResetBuffer();
        }

        #endregion

        #region IBririnexControlListener

        /// <inheritdoc />
        void Control.IBririnexControlListener.OnDeviceConnected() {}

        /// <inheritdoc />
        void Control.IBririnexControlListener.OnDeviceDisconnected()
        {
            // Clearing the flag makes the next data block run a full settings update before it is
            // drawn, and makes setting changes be ignored until then.
            _completeUpdatePerformed = false;

            // Waits for the buffer to finish its pending work before resetting it, so the reset is
            // not followed by that work.
            _controllerBuffer.WaitForCompletion();
            _controllerBuffer.Reset();

            // Lets pending Windows Forms messages run before the plot is cleared.
            System.Windows.Forms.Application.DoEvents();

            ClearDiagramData();
        }

        /// <inheritdoc />
        void Control.IBririnexControlListener.OnAnalyzerStarted() {}

        /// <inheritdoc />
        void Control.IBririnexControlListener.OnAnalyzerStopped() {}

        /// <inheritdoc />
        void Control.IBririnexControlListener.OnControlSettingChanged(Control.BririnexControlSetting setting) {}

        /// <inheritdoc />
        void Control.IBririnexControlListener.OnAnalyzerDataAvailable(byte[] analyzerData) {}

        #endregion

        #region IDiagramColorSettingsListener

        /// <summary>
        /// Every change is applied inside one dispatched lambda; the captured newColor is used in
        /// each branch.
        /// </summary>
        void IDiagramColorSettingsListener.OnDiagramColorChanged(DiagramColor diagramColor, System.Drawing.Color newColor)
        {
            _diagramDispatcher.Dispatch(() =>
            {
                switch (diagramColor)
                {
                    case DiagramColor.SpectrumBackground:
                        _diagram.BackColor = newColor;
                        break;
                    // One grid color drives the border and both axes' grid lines, which
                    // SaveDiagramSettings relies on when it saves only the border pen.
                    case DiagramColor.SpectrumGrid:
                        _diagram.DataView.Border.Pen.Color = newColor;
                        _diagram.XAxis.DataView.Lines.Pen.Color = newColor;
                        _diagram.YAxis.DataView.Lines.Pen.Color = newColor;
                        break;
                    case DiagramColor.SpectrumTrx:
                        _diagram.Cursors[TRX_CURSOR_INDEX].Color = newColor;
                        break;
                    case DiagramColor.SpectrumBandwidth:
                        _diagram.Zones[FILTER_BANDWIDTH_ZONE_INDEX].Brush.Color = newColor;
                        break;
                    case DiagramColor.RawData:
                        _diagram.Channels[RAW_DATA_CHANNEL_INDEX].Color = newColor;
                        break;
                    case DiagramColor.MinHold:
                        _diagram.Channels[MIN_HOLD_DATA_CHANNEL_INDEX].Color = newColor;
                        break;
                    case DiagramColor.MaxHold:
                        _diagram.Channels[MAX_HOLD_DATA_CHANNEL_INDEX].Color = newColor;
                        break;
                    // The waterfall cursor color is not part of this plot, so it is ignored like
                    // unknown values.
                    case DiagramColor.WaterfallTrx:
                    default:
                        break;
                }
            });
        }

        #endregion

        #region private methods

        /// <summary>
        /// Update diagram settings according to changed BRIRINEX control setting.
        /// </summary>
        /// <param name="setting">Changed setting.</param>
        private void UpdateSingleDiagramSetting(Control.BririnexControlSetting setting)
        {
            // initialize timer for fast update reset the first time it is used
            if (_fastCursorResetTimer == null)
            {
                // Starts at once (due time 0) and repeats every timeout period. Each tick clears
                // the fast flag unless a fast update has moved the next tick further out.
                _fastCursorResetTimer = new System.Threading.Timer(o =>
                {
                    if (_fastCursorUpdate)
                    {
                        _fastCursorUpdate = false;
                    }
                    
                }, null, 0, FAST_CURSOR_UPDATE_TIMEOUT_MS);
            }

            switch (setting)
            {
                // A new center frequency shifts the X range; the hold peaks belong to the old
                // range, so they are reset.
                case Control.BririnexControlSetting.CenterFrequency:
                    UpdateXAxis();
                    ResetPeakHoldBuffers();
                    System.Windows.Forms.Application.DoEvents();
                    break;
                case Control.BririnexControlSetting.TransceiverFrequency:
                    // determine fast update
                    var currentCursorUpdate = DateTime.Now;
                    var elapsedSinceLastUpdate = currentCursorUpdate - _lastCursorUpdate;
                    _lastCursorUpdate = currentCursorUpdate;
                    if (elapsedSinceLastUpdate.TotalMilliseconds <=
                         FAST_CURSOR_UPDATE_THRESHOLD_MS)
                    {
                        // Each fast update pushes the timer's next tick a full timeout ahead, so
                        // the flag survives for as long as updates keep coming within 200 ms of
                        // each other.
                        _fastCursorResetTimer.Change(FAST_CURSOR_UPDATE_TIMEOUT_MS,
                                                      FAST_CURSOR_UPDATE_TIMEOUT_MS);

                        if (!_fastCursorUpdate)
                        {
                            _fastCursorUpdate = true;
                        }
                    }

                    UpdateFrequencyCursor();
                    // During a drag the zone is redrawn here together with the cursor. Outside a
                    // drag the zone follows FilterBandwidth instead, so each change moves the zone
                    // only once.
                    if (_fastCursorUpdate)
                    {
                        UpdateFilterBandwidthZone();
                    }

                    break;
                // A bandwidth change also recomputes the X axis and resets the peaks, like a
                // center-frequency change.
                case Control.BririnexControlSetting.FilterBandwidth:
                    UpdateXAxis();
                    ResetPeakHoldBuffers();
                    System.Windows.Forms.Application.DoEvents();
                    // During a drag the TransceiverFrequency branch already redraws the zone, so
                    // it is skipped here.
                    if (!_fastCursorUpdate)
                    {
                        UpdateFilterBandwidthZone();
                    }
                    break;
                // The zone's height follows the Y limits, so it is redrawn after the Y axis for
                // each of these three settings.
                case Control.BririnexControlSetting.RefLevel:
                case Control.BririnexControlSetting.SignalStrengthUnit:
                case Control.BririnexControlSetting.LevelRange:
                    UpdateYAxis();
                    UpdateFilterBandwidthZone();
                    ResetPeakHoldBuffers();
                    break;
                case Control.BririnexControlSetting.ScanWidth:
                    // The X axis spans the scan width, so it follows a span change.
                    UpdateXAxis();
                    ResetPeakHoldBuffers();
                    break;
            }
        }

        /// <summary>
        /// Update diagram's X-axis.
        /// </summary>
        private void UpdateXAxis()
        {
            if (_bririnexControl != null)
            {
                var centerFrequency = _bririnexControl.CenterFrequency.GetValueIn(FrequencyAxisUnit);
                // Holds half the scan width. Example: center 14.2 and scan width 0.2 in the axis
                // unit give 0.1, so the axis spans 14.1 to 14.3.
                var scanWidth = Control.Converter.AnalyzerScanWidthValueConverter.GetValue(_bririnexControl.ScanWidth).GetValueIn(FrequencyAxisUnit) / 2;

                var xAxisMin = centerFrequency - scanWidth;
                var xAxisMax = centerFrequency + scanWidth;

                _diagramDispatcher.Dispatch(() =>
                {
                    // Both the tick value and the data value are set for each end, so the ticks
                    // and the plotted data use the same range.
                    _diagram.XAxis.Min.Tick.Value = xAxisMin;
                    _diagram.XAxis.Min.DataValue = xAxisMin;
                    _diagram.XAxis.Max.Tick.Value = xAxisMax;
                    _diagram.XAxis.Max.DataValue = xAxisMax;
                });
            }
        }

        /// <summary>
        /// Update diagram's Y-axis.
        /// </summary>
        private void UpdateYAxis()
        {
            if (_bririnexControl != null)
            {
                var axisLabel = $"Signal Strength ({_bririnexControl.SignalStrengthUnit.GetDescription()})";

                var refLevel = Control.Converter.AnalyzerRefLevelValueConverter.GetValue(_bririnexControl.RefLevel);
                var analyzerLevelRange = Control.Converter.AnalyzerLevelRangeValueConverter.GetValue(_bririnexControl.LevelRange);

                // The top of the axis is the reference level, and the bottom lies one level range
                // below it. Example: reference -20 and range 100 give limits -120 to -20, before
                // the unit's scale correction.
                int dataMinValue = refLevel - analyzerLevelRange;
                int dataMaxValue = refLevel;

                // apply scale correction
                dataMinValue = (int) _bririnexControl.SignalStrengthUnit.ApplyScaleCorrection(dataMinValue);
                dataMaxValue = (int) _bririnexControl.SignalStrengthUnit.ApplyScaleCorrection(dataMaxValue);

                _diagramDispatcher.Dispatch(() =>
                {
                    _diagram.YAxis.AxisLabel.Text = axisLabel;

                    _diagram.YAxis.Min.Value = dataMinValue;
                    _diagram.YAxis.Max.Value = dataMaxValue;
                });
            }
        }

        /// <summary>
        /// Update diagram's transceiver frequency cursor.
        /// </summary>
        private void UpdateFrequencyCursor()
        {
            if (_bririnexControl != null)
            {
                var frequency = _bririnexControl.TransceiverFrequency.GetValueIn(FrequencyAxisUnit);

                _diagramDispatcher.Dispatch(() =>
                {
                    var trxCursor = _diagram.Cursors[TRX_CURSOR_INDEX];
                    // Shows the cursor again after ClearDiagramData hid it.
                    if (!trxCursor.Visible)
                    {
                        trxCursor.Visible = true;
                    }

                    trxCursor.Position.X = frequency;
                });
            }
        }

        /// <summary>
        /// Update diagram's filter bandwidth zone.
        /// </summary>
        private void UpdateFilterBandwidthZone()
        {
            if (_bririnexControl != null)
            {
                var filterBandwidthLow = _bririnexControl.FilterBandwidthLow.GetValueIn(FrequencyAxisUnit);
                var filterBandwidthHigh = _bririnexControl.FilterBandwidthHigh.GetValueIn(FrequencyAxisUnit);

                _diagramDispatcher.Dispatch(() =>
                {
                    // With a margin of zero, the zone spans exactly from FilterBandwidthLow to
                    // FilterBandwidthHigh.
                    const double FILTER_BW_MARGIN = 0;
                    var filterBwLowValue = filterBandwidthLow - FILTER_BW_MARGIN;
                    var filterBwHighValue = filterBandwidthHigh + FILTER_BW_MARGIN;

                    // The Y limits are read when the lambda runs, not when this method is called,
                    // so the zone takes the axis limits in place at that moment.
                    var yAxisMin = _diagram.YAxis.Min.Value;
                    var yAxisMax = _diagram.YAxis.Max.Value;

                    var filterBandwidthZone = _diagram.Zones[FILTER_BANDWIDTH_ZONE_INDEX];
                    if (!filterBandwidthZone.Visible)
                    {
                        filterBandwidthZone.Visible = true;
                    }

                    // The corners go bottom-left, bottom-right, top-right, top-left, so the zone
                    // fills the whole plot height between the two bandwidth edges.
                    filterBandwidthZone.Points[0].X = filterBwLowValue;
                    filterBandwidthZone.Points[0].Y = yAxisMin;

                    filterBandwidthZone.Points[1].X = filterBwHighValue;
                    filterBandwidthZone.Points[1].Y = yAxisMin;

                    filterBandwidthZone.Points[2].X = filterBwHighValue;
                    filterBandwidthZone.Points[2].Y = yAxisMax;

                    filterBandwidthZone.Points[3].X = filterBwLowValue;
                    filterBandwidthZone.Points[3].Y = yAxisMax;
                });
            }
        }

        /// <summary>
        /// Update diagram's channel settings for min hold.
        /// </summary>
        private void UpdateMinHoldChannel()
        {
            // Visibility follows the flag at the time the lambda runs.
            _diagramDispatcher.Dispatch(() => _diagram.Channels[MIN_HOLD_DATA_CHANNEL_INDEX].Visible = MinHoldEnabled);
        }

        /// <summary>
        /// Update diagram's channel settings for max hold.
        /// </summary>
        private void UpdateMaxHoldChannel()
        {
            _diagramDispatcher.Dispatch(() => _diagram.Channels[MAX_HOLD_DATA_CHANNEL_INDEX].Visible = MaxHoldEnabled);
        }

        /// <summary>
        /// Reset peak hold buffers.
        /// </summary>
        private void ResetPeakHoldBuffers()
        {
            // Each reset is guarded by its hold flag; ResetMinHold and ResetMaxHold also tolerate
            // a null buffer.
            if (MinHoldEnabled)
            {
                ResetMinHold();
            }
            if (MaxHoldEnabled)
            {
                ResetMaxHold();
            }
        }

        /// <summary>
        /// Add new data set to the diagram.
        /// </summary>
        /// <param name="data">Array containing new data.</param>
        private void AddDiagramData(byte[] data)
        {
            // Blocks arriving while the analyzer is not running, or before a control is set, are
            // dropped without drawing.
            if (_bririnexControl != null && _bririnexControl.IsAnalyzerRunning)
            {
                // The same converted array feeds the raw channel and both hold buffers.
                var convertedData = Control.Converter.AnalyzerDataConverter.ApplyControlSettings(data, _bririnexControl);

                // The buffers are fed before the dispatch so the peaks include this block when
                // they are read on the UI thread. Each buffer field is read once, since the UI
                // thread may disable its hold meanwhile.
                if (MinHoldEnabled)
                {
                    _minHoldBuffer?.FeedBuffer(convertedData);
                }
                if (MaxHoldEnabled)
                {
                    _maxHoldBuffer?.FeedBuffer(convertedData);
                }

                _diagramDispatcher.Dispatch(() =>
                {
                    // The raw trace is replaced on every block; the hold traces are updated only
                    // when the hold is on and its buffer returns peaks.
                    _diagram.Channels[RAW_DATA_CHANNEL_INDEX].Data.SetYData(convertedData);

                    if (MinHoldEnabled)
                    {
                        var minHoldData = _minHoldBuffer.GetDataPeaks();
                        // A null result leaves the channel's previous hold trace in place.
                        if (minHoldData != null)
                        {
                            _diagram.Channels[MIN_HOLD_DATA_CHANNEL_INDEX].Data.SetYData(minHoldData);
                        }
                    }

                    if (MaxHoldEnabled)
                    {
                        var maxHoldData = _maxHoldBuffer.GetDataPeaks();
                        if (maxHoldData != null)
                        {
                            _diagram.Channels[MAX_HOLD_DATA_CHANNEL_INDEX].Data.SetYData(maxHoldData);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Clear all diagram data and drawings.
        /// </summary>
        private void ClearDiagramData()
        {
            // Resetting the buffers first means the next data block starts new peaks instead of
            // continuing the old ones.
            if (MinHoldEnabled)
            {
                ResetMinHold();
            }
            if (MaxHoldEnabled)
            {
                ResetMaxHold();
            }

            _diagramDispatcher.Dispatch(() =>
            {
                // All three channels are cleared whatever the hold flags are. The cursor and zone
                // stay hidden until UpdateFrequencyCursor and UpdateFilterBandwidthZone show them
                // again.
                _diagram.Channels[RAW_DATA_CHANNEL_INDEX].Data.Clear();
                _diagram.Channels[MIN_HOLD_DATA_CHANNEL_INDEX].Data.Clear();
                _diagram.Channels[MAX_HOLD_DATA_CHANNEL_INDEX].Data.Clear();
                _diagram.Cursors[TRX_CURSOR_INDEX].Visible = false;
                _diagram.Zones[FILTER_BANDWIDTH_ZONE_INDEX].Visible = false;
            });
        }

        #endregion

        #region user interaction listeners

        /// <summary>
        /// Double-click tunes the transceiver to the clicked frequency.
        /// </summary>
        private void OnDiagramDoubleClick(object sender, EventArgs e)
        {
            var trxCursor = _diagram.Cursors[TRX_CURSOR_INDEX];
            // The mouse position comes from the screen-wide cursor and is converted to the plot's
            // client coordinates before the axis lookup.
            var mouseLocation = _diagram.PointToClient(System.Windows.Forms.Cursor.Position);
            // When the lookup returns false, nothing changes; otherwise only the X value is used,
            // and the Y value is discarded.
            if (_diagram.GetAxisValueAt(mouseLocation.X, mouseLocation.Y, out double xValue, out double yValue))
            {
                trxCursor.Position.X = xValue;

                // The frequency is built in the current axis unit, so it matches the values
                // UpdateXAxis placed on the axis.
                var newFrequency = new Common.ValueTypes.FrequencyValue(trxCursor.Position.X, FrequencyAxisUnit);
                // With no control set, the cursor moves but no frequency is sent.
                _bririnexControl?.SetTransceiverFrequency(newFrequency);
            }
        }

        private void OnDiagramCursorMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the TRX cursor has this handler; a sender of another type is ignored.
            var trxCursor = sender as DisplayCursor;
            if (trxCursor == null)
            {
                return;
            }

            // Sends the position where the drag ended; the TransceiverFrequency change coming back
            // through the control then repositions the cursor and, during a fast drag, the zone.
            var newFrequency = new Common.ValueTypes.FrequencyValue(trxCursor.Position.X, FrequencyAxisUnit);
            _bririnexControl?.SetTransceiverFrequency(newFrequency);
        }

        #endregion
    }
}
