/*
 * Mirrors the analyzer settings of one IBririnexControl into this user control's editors and sends
 * user edits back to it. The control is attached once through SetBririnexControl, which registers
 * this instance as its listener and does a first refresh. Device callbacks and the two enable
 * setters call the Update methods, and each Update method dispatches its read onto the UI thread.
 * Each Update method shows the device value only while the device is connected and the analyzer is
 * running, and clears the editor otherwise. Each user-edit handler forwards a value only while the
 * device is connected and the settings panel is enabled, so values shown while the panel is
 * disabled are never sent.
 */
using System;
using System.Windows.Forms;
using BRIRINEX.Common.Observable;
using BRIRINEX.Common.Tasks;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.SpectrumAnalyzer
{
    public partial class AnalyzerSettingsControl : UserControl, IBririnexControlListener, IObservableObjectListener
    {
        #region Variables

        /// <summary>
        /// Set once by SetBririnexControl and never cleared; most members treat null as "nothing to
        /// show yet".
        /// </summary>
        private IBririnexControl _bririnexControl;
        /// <summary>
        /// Every UI update that reads device state runs through this dispatcher.
        /// </summary>
        private readonly UiDispatcher _uiDispatcher;
        /// <summary>
        /// Starts true so that the constructor's assignment of false passes the change guard and
        /// really disables tableLayoutAnalyzerControl.
        /// </summary>
        private bool _controlEnabled = true;
        /// <summary>
        /// Starts true for the same reason: the constructor's false assignment must pass the change
        /// guard so the settings panel starts disabled.
        /// </summary>
        private bool _settingsEnabled = true;

        #endregion

        #region Initialization

        public AnalyzerSettingsControl()
        {
            InitializeComponent();

            _uiDispatcher = new UiDispatcher(this, new TaskDispatcher());

            // Each combo box is bound to the enum type its SelectedMemberChanged handler casts to,
            // so these pairs must stay in step.
            cmbScanWidth.EnumerationType = typeof (AnalyzerScanWidth);
            cmbRefLevel.EnumerationType = typeof (AnalyzerRefLevel);
            cmbSignalStrength.EnumerationType = typeof (AnalyzerSignalStrength);
            cmbLevelRange.EnumerationType = typeof (AnalyzerLevelRange);
            cmbExponentialAverage.EnumerationType = typeof (AnalyzerExponentialAverage);

            // Both panels start disabled. The calls that follow inside the setters return early
            // because no control is set yet.
            AnalyzerControlEnabled = false;
            AnalyzerSettingsEnabled = false;
        }

        public void SetBririnexControl(IBririnexControl control)
        {
            // A second call throws rather than replacing the control, because this instance is
            // already registered as a listener on the first one.
            if (_bririnexControl != null)
            {
                throw new InvalidOperationException("BRIRINEX control was already set.");
            }

            _bririnexControl = control;
            _bririnexControl.AddListener(this);

            // The settings panel is still disabled here, but UpdateSettings runs anyway and fills
            // or clears the editors from the device's current state.
            UpdateSettings();
        }

        #endregion

        #region Properties

        private bool DeviceConnected
        {
            // Reads false before SetBririnexControl. This lets the guarded handlers and the update
            // methods run without a control.
            get { return _bririnexControl != null && _bririnexControl.IsConnected; }
        }

        /// <summary>
        /// The setter only changes anything when the value differs. It enables the start/stop panel
        /// and refreshes the button text.
        /// </summary>
        private bool AnalyzerControlEnabled
        {
            set
            {
                if (value != _controlEnabled)
                {
                    _controlEnabled = value;
                    tableLayoutAnalyzerControl.Enabled = value;
                    UpdateAnalyzerStateInfo();
                }
            }
        }

        /// <summary>
        /// Every real change refreshes all settings. Enabling fills the editors, and disabling
        /// clears them once the analyzer is stopped or the device has disconnected. The getter is
        /// the gate used by the edit handlers and by the listener callbacks.
        /// </summary>
        private bool AnalyzerSettingsEnabled
        {
            set
            {
                if (value != _settingsEnabled)
                {
                    _settingsEnabled = value;
                    tableLayoutAnalyzerSettings.Enabled = value;
                    UpdateSettings();
                }
            }

            get { return _settingsEnabled; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Queues one UI dispatch for each setting. Their order does not matter, because each reads
        /// the device on its own.
        /// </summary>
        private void UpdateSettings()
        {
            if (_bririnexControl == null)
            {
                return;
            }

            UpdateCenterFrequency();
            UpdateTransceiverFrequency();
            UpdateScanWidth();
            UpdateRefLevel();
            UpdateLevelRange();
            UpdateSignalStrength();
            UpdateAntennaFactor();
            UpdateExponentialAverage();
            UpdateNoiseBlankerStateInfo();
        }

        private void UpdateAnalyzerStateInfo()
        {
            if (_bririnexControl == null)
            {
                return;
            }

            // The button text names the action a click will take: "Stop" while the analyzer runs
            // and "Start" when it does not. The text is blank while disconnected.
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected)
                                           {
                                               btnAnalyzerState.Text = _bririnexControl.IsAnalyzerRunning
                                                                           ? "Stop"
                                                                           : "Start";
                                           }
                                           else
                                           {
                                               btnAnalyzerState.Text = string.Empty;
                                           }
                                       });
        }

        private void UpdateNoiseBlankerStateInfo()
        {
            // Like the analyzer button, this text names the action: "Off" while the noise blanker
            // is enabled and "On" while it is disabled. It is blank unless the device is connected
            // and running.
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               btnNoiseBlankerState.Text = _bririnexControl.IsNoiseBlankerEnabled
                                                                               ? "Off"
                                                                               : "On";
                                           }
                                           else
                                           {
                                               btnNoiseBlankerState.Text = string.Empty;
                                           }
                                       });
        }

        private void UpdateCenterFrequency()
        {
            // Passing null to the frequency editor clears it, which is the same cleared state the
            // designer starts with.
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               fcCenterFrequency.Frequency = _bririnexControl.CenterFrequency;
                                           }
                                           else
                                           {
                                               fcCenterFrequency.Frequency = null;
                                           }
                                       });
        }
        private void UpdateTransceiverFrequency()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               fcTransceiverFrequency.Frequency = _bririnexControl.TransceiverFrequency;
                                           }
                                           else
                                           {
                                               fcTransceiverFrequency.Frequency = null;
                                           }
                                       });
        }

        private void UpdateScanWidth()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               cmbScanWidth.SelectedMember = _bririnexControl.ScanWidth;
                                           }
                                           else
                                           {
                                               cmbScanWidth.SelectedMember = null;
                                           }
                                       });
        }

        private void UpdateRefLevel()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               cmbRefLevel.SelectedMember = _bririnexControl.RefLevel;
                                           }
                                           else
                                           {
                                               cmbRefLevel.SelectedMember = null;
                                           }
                                       });
        }

        private void UpdateSignalStrength()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               cmbSignalStrength.SelectedMember = _bririnexControl.SignalStrengthUnit;
                                           }
                                           else
                                           {
                                               cmbSignalStrength.SelectedMember = null;
                                           }
                                       });
        }

        private void UpdateLevelRange()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               cmbLevelRange.SelectedMember = _bririnexControl.LevelRange;
                                           }
                                           else
                                           {
                                               cmbLevelRange.SelectedMember = null;
                                           }
                                       });
        }

        private void UpdateExponentialAverage()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               cmbExponentialAverage.SelectedMember = _bririnexControl.ExponentialAverage;
                                           }
                                           else
                                           {
                                               cmbExponentialAverage.SelectedMember = null;
                                           }
                                       });
        }

        private void UpdateAntennaFactor()
        {
            _uiDispatcher.Dispatch(() =>
                                       {
                                           if (DeviceConnected && _bririnexControl.IsAnalyzerRunning)
                                           {
                                               // The antenna factor can be edited only when the
                                               // signal strength unit is DecibelMicroVolts. For any
                                               // other unit it is shown but read-only.
                                               var enabled = _bririnexControl.SignalStrengthUnit ==
                                                                AnalyzerSignalStrength.DecibelMicroVolts;
                                               numAntennaFactor.Enabled = enabled;
                                               // Unlike the other Update methods, this has no else
                                               // branch, so the last value and enabled state stay
                                               // when the analyzer is not running. The value must
                                               // lie within the Minimum and Maximum set in
                                               // InitializeComponent. Setting a different value
                                               // raises ValueChanged, which sends it back to the
                                               // device when the settings panel is enabled.
                                               numAntennaFactor.Value = (decimal)_bririnexControl.AntennaFactor;
                                           }
                                       });
        }

        #endregion

        #region Events handling

        /// <summary>
        /// There is no null check because this button's panel is enabled only after
        /// OnDeviceConnected, and that callback requires a registered control. Starting enables the
        /// settings at once, and the first OnAnalyzerDataAvailable would enable them too.
        /// </summary>
        private void btnAnalyzerState_Click(object sender, EventArgs e)
        {
            if (_bririnexControl.IsAnalyzerRunning)
            {
                _bririnexControl.StopAnalyzer();
                AnalyzerSettingsEnabled = false;
            }
            else
            {
                _bririnexControl.StartAnalyzer();
                AnalyzerSettingsEnabled = true;
            }

            UpdateAnalyzerStateInfo();
        }

        private void btnNoiseBlankerState_Click(object sender, EventArgs e)
        {
            // The toggle reads the current state from the device rather than from the button text.
            // The text is then refreshed from the device.
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                if (_bririnexControl.IsNoiseBlankerEnabled)
                {
                    _bririnexControl.DisableNoiseBlanker();
                }
                else
                {
                    _bririnexControl.EnableNoiseBlanker();
                }

                UpdateNoiseBlankerStateInfo();
            }
        }

        /// <summary>
        /// This only sends the value. The editor is refreshed later, when the control reports
        /// CenterFrequency through OnControlSettingChanged.
        /// </summary>
        private void fcCenterFrequency_FrequencyChanged(object sender, FrequencyValue frequency)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                _bririnexControl.SetCenterFrequency(frequency);
            }
        }

        private void fcTransceiverFrequency_FrequencyChanged(object sender, FrequencyValue frequency)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                _bririnexControl.SetTransceiverFrequency(frequency);
            }
        }

        private void cmbScanWidth_SelectedMemberChanged(object sender, Enum enumerationMember)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                // The cast relies on the combo box having been bound to AnalyzerScanWidth in the
                // constructor.
                _bririnexControl.SetScanWidth((AnalyzerScanWidth) enumerationMember);
            }
        }

        private void cmbRefLevel_SelectedMemberChanged(object sender, Enum enumerationMember)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                _bririnexControl.SetRefLevel((AnalyzerRefLevel) enumerationMember);
            }
        }

        private void cmbSignalStrength_SelectedMemberChanged(object sender, Enum enumerationMember)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                _bririnexControl.SetSignalStrengthUnit((AnalyzerSignalStrength) enumerationMember);
            }
        }

        private void cmbLevelRange_SelectedMemberChanged(object sender, Enum enumerationMember)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                _bririnexControl.SetLevelRange((AnalyzerLevelRange) enumerationMember);
            }
        }

        private void cmbExponentialAverage_SelectedMemberChanged(object sender, Enum enumerationMember)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                _bririnexControl.SetExponentialAverage((AnalyzerExponentialAverage) enumerationMember);
            }
        }

        private void btnSetCfToTrx_Click(object sender, EventArgs e)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                // This copies the device's current transceiver frequency into the center
                // frequency. The editors only change once the control reports the new setting.
                _bririnexControl.SetCenterFrequency(_bririnexControl.TransceiverFrequency);
            }
        }

        private void btnSetTrxToCf_Click(object sender, EventArgs e)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                // This is the reverse copy: the device's center frequency becomes the transceiver
                // frequency.
                _bririnexControl.SetTransceiverFrequency(_bririnexControl.CenterFrequency);
            }
        }

        private void numAntennaFactor_ValueChanged(object sender, EventArgs e)
        {
            if (DeviceConnected && AnalyzerSettingsEnabled)
            {
                // The editor allows three decimal places, and the value is narrowed from decimal
                // to float for the device.
                _bririnexControl.SetAntennaFactor((float)numAntennaFactor.Value);
            }
        }

        #endregion

        #region Control events handling

        void IBririnexControlListener.OnControlSettingChanged(BririnexControlSetting setting)
        {
            // Changes that arrive while the panel is disabled are dropped. That is safe because
            // enabling the panel calls UpdateSettings, which re-reads every setting.
            if (!AnalyzerSettingsEnabled)
            {
                return;
            }

            switch (setting)
            {
                case BririnexControlSetting.CenterFrequency:
                    UpdateCenterFrequency();
                    break;
                case BririnexControlSetting.TransceiverFrequency:
                    UpdateTransceiverFrequency();
                    break;
                case BririnexControlSetting.ScanWidth:
                    UpdateScanWidth();
                    break;
                case BririnexControlSetting.RefLevel:
                    UpdateRefLevel();
                    break;
                // The antenna factor's enabled state depends on the unit, so a change of unit
                // refreshes both editors.
                case BririnexControlSetting.SignalStrengthUnit:
                    UpdateSignalStrength();
                    UpdateAntennaFactor();
                    break;
                case BririnexControlSetting.LevelRange:
                    UpdateLevelRange();
                    break;
                case BririnexControlSetting.ExponentialAverage:
                    UpdateExponentialAverage();
                    break;
                case BririnexControlSetting.AntennaFactor:
                    UpdateAntennaFactor();
                    break;
                case BririnexControlSetting.NoiseBlanker:
                    UpdateNoiseBlankerStateInfo();
                    break;
            }
        }

        void IBririnexControlListener.OnAnalyzerDataAvailable(byte[] analyzerData)
        {
            if (!AnalyzerSettingsEnabled)
            {
                // The first data after a start enables the settings. The check runs on the calling
                // thread and the assignment is dispatched, so several queued assignments may pile
                // up. Only the first one changes anything, because the setter ignores a value it
                // already holds.
                _uiDispatcher.Dispatch(() => AnalyzerSettingsEnabled = true);
            }
        }

        void IBririnexControlListener.OnDeviceConnected()
        {
            // This enables only the start/stop panel. The settings wait for the analyzer to run.
            AnalyzerControlEnabled = true;
        }

        void IBririnexControlListener.OnDeviceDisconnected()
        {
            // Settings are disabled before the control panel, so their refresh clears the editors
            // before the start/stop text goes blank.
            AnalyzerSettingsEnabled = false;
            AnalyzerControlEnabled = false;
        }

        /// <summary>
        /// Nothing happens here. The settings are enabled by the start click or by the first
        /// OnAnalyzerDataAvailable.
        /// </summary>
        void IBririnexControlListener.OnAnalyzerStarted()
        {
        }

        void IBririnexControlListener.OnAnalyzerStopped()
        {
            // Disabling the panel runs UpdateSettings, which clears the editors now that the
            // analyzer has stopped.
            AnalyzerSettingsEnabled = false;
        }

        #endregion
    }
}
