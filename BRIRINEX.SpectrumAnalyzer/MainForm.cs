/*
 * Connects the designer-built scope and waterfall plots to diagram controllers and turns the
 * form's buttons, checkboxes, trackbar, contrast selector and color swatches into calls on those
 * controllers or on the device control object. Settings come from Settings.Default through a
 * SettingsFactory at construction and go back in SaveApplicationSettings while the form closes.
 * Connection and hold-state refreshes go through _uiDispatcher. Brightness and contrast changes
 * reach the waterfall controller through the separate _taskDispatcher. The device control object
 * is built only after both controllers exist, because it is handed to them at once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BRIRINEX.Common.Connection;
using BRIRINEX.Common.Tasks;
using BRIRINEX.Control;
using BRIRINEX.SpectrumAnalyzer.DiagramController;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Controllers;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Interfaces;
using BRIRINEX.SpectrumAnalyzer.Properties;
using BRIRINEX.SpectrumAnalyzer.Utility;
using Mitov.PlotLab;

namespace BRIRINEX.SpectrumAnalyzer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Built from this form and its own TaskDispatcher; every label, button and checkbox
        /// refresh in this class goes through it.
        /// </summary>
        private readonly UiDispatcher _uiDispatcher;
        /// <summary>
        /// Used only for the waterfall brightness and contrast calls, so those go through a
        /// dispatcher separate from the UI refreshes.
        /// </summary>
        private readonly ITaskDispatcher _taskDispatcher;
        /// <summary>
        /// Can be null. UpdateConnectionInfo then shows the no-settings text and keeps the Connect
        /// button disabled.
        /// </summary>
        private IConnectionSettings _connectionSettings;
        private IBririnexControl _bririnexControl;
        private ISpectrumDiagramController _spectrumDiagramController;
        private IWaterfallDiagramController _waterfallDiagramController;

        /// <summary>
        /// One instance is shared by both diagram controllers and the nine color swatches, so
        /// SetColor changes the value the controllers were given.
        /// </summary>
        private DiagramColorSettings _diagramColorSettings;

        public MainForm()
        {
            // Must run first: every control, including scopeDiagram, waterfallDiagram and
            // trbBrightness, is created here and used by the steps below.
            InitializeComponent();
            _uiDispatcher = new UiDispatcher(this, new TaskDispatcher());
            _taskDispatcher = new TaskDispatcher();
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            // Replaces the designer's "X.X.X.X" placeholder with the four-part assembly version.
            labSoftwareVersion.Text = assemblyName.Version.ToString();
            ApplyWindowSettings(Settings.Default);
            SettingsFactory settingsFactory = new SettingsFactory(Settings.Default);
            // Order matters: InitializeDiagrams creates the controllers and _diagramColorSettings,
            // which UpdateDiagramColorSelection and InitializeBririnexControl both use.
            InitializeDiagrams(settingsFactory);
            InitializeDiagramSettings();
            UpdateDiagramColorSelection();
            InitializeBririnexControl(settingsFactory);
        }

        private void InitializeBririnexControl(SettingsFactory settingsFactory)
        {
            _connectionSettings = settingsFactory.GetConnectionSettings();
            _bririnexControl = new BririnexControl(_connectionSettings, settingsFactory.GetControlSettings());
            // Every consumer gets the same IBririnexControl instance, so connecting or
            // disconnecting here affects all of them.
            _spectrumDiagramController.SetBririnexControl(_bririnexControl);
            _waterfallDiagramController.SetBririnexControl(_bririnexControl);
            analyzerSettingsControl.SetBririnexControl(_bririnexControl);
        }

        private void InitializeDiagrams(SettingsFactory settingsFactory)
        {
            // The designer creates both plots but does not add them to the split container. With
            // horizontal orientation, Panel1 is the upper pane, so the scope sits above the
            // waterfall.
            scDiagrams.Panel1.Controls.Add(scopeDiagram);
            scDiagrams.Panel2.Controls.Add(waterfallDiagram);
            // The same color settings object goes to both controllers, so a later SetColor from a
            // swatch is visible to both.
            _diagramColorSettings = settingsFactory.GetDiagramColorSettings();
            _spectrumDiagramController = new SpectrumDiagramController(scopeDiagram, _diagramColorSettings);
            _waterfallDiagramController = new WaterfallDiagramController(waterfallDiagram, _diagramColorSettings);
        }

        private void InitializeDiagramSettings()
        {
            // The designer attaches no event to trbBrightness. Brightness changes reach the form
            // only through this handler's ValueChanged.
            new TrackBarValueHandler(trbBrightness).ValueChanged += OnBrightnessTrackBarValueChanged;
        }

        private void ApplyWindowSettings(Settings applicationSettings)
        {
            // Applied after InitializeComponent, so the stored size and location override the
            // designer's ClientSize. CenterScreen was also set in the designer.
            Size = applicationSettings.WindowSize;
            Location = applicationSettings.WindowLocation;
            WindowState = applicationSettings.WindowMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        private void SaveApplicationSettings()
        {
            // Size and Location are stored only for a normal window, so a maximized window keeps
            // the last normal bounds. After a restart, the form restores those bounds and then
            // maximizes again from WindowMaximized.
            bool maximized = WindowState == FormWindowState.Maximized;
            if (!maximized)
            {
                Settings.Default.WindowSize = Size;
                Settings.Default.WindowLocation = Location;
            }
            Settings.Default.WindowMaximized = maximized;
            // The controllers and the control object each write their own values into the same
            // Settings.Default, and a single Save at the end persists all of them.
            _spectrumDiagramController.SaveDiagramSettings(Settings.Default);
            _waterfallDiagramController.SaveDiagramSettings(Settings.Default);
            _bririnexControl.SaveSettingsTo(Settings.Default);
            Settings.Default.Save();
        }

        private void UpdateConnectionInfo()
        {
            // The whole refresh runs as one dispatched action, so the type label, state label and
            // button are updated together.
            _uiDispatcher.Dispatch(() =>
                {
                    string connectionType;
                    if (_connectionSettings != null)
                    {
                        // Dummy maps to the simulated-connection text and Usb to the USB text. Any
                        // other type shows the unknown-connection text.
                        switch (_connectionSettings.Type)
                        {
                            case ConnectionType.Dummy:
                                connectionType = Resources.SimulatedConnection;
                                break;
                            case ConnectionType.Usb:
                                connectionType = Resources.UsbConnection;
                                break;
                            default:
                                connectionType = Resources.UnknownConnection;
                                break;
                        }
                    }
                    else
                    {
                        connectionType = Resources.NoConnectionSettings;
                    }
                    labConnectionType.Text = connectionType;

                    if (!_bririnexControl.IsConnected)
                    {
                        labConnectionState.Text = Resources.Disconnected;
                        labConnectionState.ForeColor = Color.DarkRed;
                        btnConnection.Text = Resources.Connect;
                        // Connect stays disabled when there are no connection settings to connect
                        // with.
                        btnConnection.Enabled = _connectionSettings != null;
                    }
                    else
                    {
                        // Enabled is not touched here. A connection can only be made by clicking
                        // the button, which required it to be enabled.
                        labConnectionState.Text = Resources.Connected;
                        labConnectionState.ForeColor = Color.DarkGreen;
                        btnConnection.Text = Resources.Disconnect;
                    }
                });
        }

        private void UpdatePeakHoldInfo()
        {
            // The state is read back from the controller rather than from the checkboxes, so the
            // UI shows what the controller accepted.
            _uiDispatcher.Dispatch(() =>
                {
                    bool minHoldEnabled = _spectrumDiagramController.MinHoldEnabled;
                    bool maxHoldEnabled = _spectrumDiagramController.MaxHoldEnabled;
                    btnClearMinHold.Enabled = minHoldEnabled;
                    // Setting Checked to a new value raises CheckedChanged. That writes the same
                    // value back and refreshes once more, and the second pass assigns unchanged
                    // values, so the cycle stops.
                    cbMinHoldEnabled.Checked = minHoldEnabled;
                    cbMinHoldEnabled.Text = minHoldEnabled ? Resources.Enabled : Resources.Disabled;
                    btnClearMaxHold.Enabled = maxHoldEnabled;
                    cbMaxHoldEnabled.Checked = maxHoldEnabled;
                    cbMaxHoldEnabled.Text = maxHoldEnabled ? Resources.Enabled : Resources.Disabled;
                });
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            // On first show this brings the labels and checkboxes in line with the restored
            // connection and hold state.
            UpdateConnectionInfo();
            UpdatePeakHoldInfo();
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disconnect before disposing the controllers that were handed _bririnexControl.
            if (_bririnexControl.IsConnected)
            {
                _bririnexControl.Disconnect();
            }
            // Both controllers are disposed before SaveApplicationSettings asks them for their
            // settings.
            _spectrumDiagramController.Dispose();
            _waterfallDiagramController.Dispose();
            SaveApplicationSettings();
        }

        /// <summary>
        /// Toggles the connection. A failed Connect shows an error box, and the labels are
        /// refreshed in every case, including after a failure.
        /// </summary>
        private void btnConnection_Click(object sender, EventArgs e)
        {
            if (!_bririnexControl.IsConnected)
            {
                if (!_bririnexControl.Connect())
                {
                    MessageBox.Show(Resources.ConnectionAttemptFailed, Resources.Connection, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else
            {
                _bririnexControl.Disconnect();
            }
            UpdateConnectionInfo();
        }

        private void cbMaxHoldEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Only the controller is changed here; UpdatePeakHoldInfo then derives the Clear
            // button state and the Enabled/Disabled caption from it.
            _spectrumDiagramController.MaxHoldEnabled = cbMaxHoldEnabled.Checked;
            UpdatePeakHoldInfo();
        }

        private void cbMinHoldEnabled_CheckedChanged(object sender, EventArgs e)
        {
            _spectrumDiagramController.MinHoldEnabled = cbMinHoldEnabled.Checked;
            UpdatePeakHoldInfo();
        }

        private void btnClearMaxHold_Click(object sender, EventArgs e)
        {
            // Only clears the held trace. The enabled state and the UI do not change.
            _spectrumDiagramController.ResetMaxHold();
        }

        private void btnClearMinHold_Click(object sender, EventArgs e)
        {
            _spectrumDiagramController.ResetMinHold();
        }

        private void contrastSelector_SelectorChanged(object sender, ContrastSelector.Selector selector, double value)
        {
            // Guards against the event arriving before InitializeDiagrams has created the
            // controller.
            if (_waterfallDiagramController != null)
            {
                // Both levels are read whichever handle moved, and they are copied to locals
                // before dispatch. The dispatched call therefore sees the levels from the moment
                // of the event, not later ones.
                double minValue = contrastSelector.LowerLevel;
                double maxValue = contrastSelector.UpperLevel;
                _taskDispatcher.Dispatch(() => _waterfallDiagramController.SetContrast(minValue, maxValue));
            }
        }

        private void OnBrightnessTrackBarValueChanged(int value)
        {
            if (_waterfallDiagramController != null)
            {
                // The trackbar range is 0 to 100 from the designer, so the cast never sees a
                // negative value. For example, 50 becomes 50u.
                uint brightness = (uint) value;
                _taskDispatcher.Dispatch(() => _waterfallDiagramController.SetBrightness(brightness));
            }
        }

        private bool ShowColorDialog(Color currentColor, out Color newColor)
        {
            // newColor keeps the current color unless the dialog is confirmed.
            newColor = currentColor;

            using (ColorDialog colorDialog = new ColorDialog
                {
                    Color = currentColor,
                    AllowFullOpen = true,
                    AnyColor = true,
                    FullOpen = true
                })
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    newColor = colorDialog.Color;
                    // Returns true only when OK is pressed with a different color. Picking the
                    // same color, or cancelling, returns false, and the caller then leaves the
                    // settings untouched.
                    return newColor != currentColor;
                }
            }
            return false;
        }

        private void UpdateDiagramColorSelection()
        {
            // Overwrites the designer's default swatch colors with the colors from the loaded
            // settings, one swatch per DiagramColor.
            panWaterfallBackground.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.WaterfallBackground);
            panSpectrumBackground.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.SpectrumBackground);
            panSpectrumGridColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.SpectrumGrid);
            panWaterfallTrxColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.WaterfallTrx);
            panSpectrumTrxColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.SpectrumTrx);
            panSpectrumBandwidthColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.SpectrumBandwidth);
            panRawDataColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.RawData);
            panMinHoldColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.MinHold);
            panMaxHoldColor.BackColor =
                _diagramColorSettings.GetColor(DiagramColor.MaxHold);
        }

        private void ChangeDiagramColor(DiagramColor diagramColor, Panel colorControl)
        {
            Color currentColor = _diagramColorSettings.GetColor(diagramColor);

            Color newColor;
            if (ShowColorDialog(currentColor, out newColor))
            {
                // The settings object is updated before the swatch, so the swatch only shows a
                // color that was actually stored.
                _diagramColorSettings.SetColor(diagramColor, newColor);
                colorControl.BackColor = newColor;
            }
        }

        /// <summary>
        /// Each of the nine swatch click handlers pairs one DiagramColor with its own panel. A
        /// mismatched pair would store one color and paint another swatch.
        /// </summary>
        private void panWaterfallBackground_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.WaterfallBackground, panWaterfallBackground);
        }

        private void panSpectrumBackground_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.SpectrumBackground, panSpectrumBackground);
        }
        private void panSpectrumGridColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.SpectrumGrid, panSpectrumGridColor);
        }
        private void panWaterfallTrxColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.WaterfallTrx, panWaterfallTrxColor);
        }

        private void panSpectrumTrxColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.SpectrumTrx, panSpectrumTrxColor);
        }

        private void panSpectrumBandwidthColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.SpectrumBandwidth, panSpectrumBandwidthColor);
        }

        private void panRawDataColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.RawData, panRawDataColor);
        }

        private void panMinHoldColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.MinHold, panMinHoldColor);
        }

        private void panMaxHoldColor_Click(object sender, EventArgs e)
        {
            ChangeDiagramColor(DiagramColor.MaxHold, panMaxHoldColor);
        }
    }
}
