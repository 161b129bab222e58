/*
 * Keeps the receiver's analyzer settings in a shared IBririnexControlSettings object and keeps
 * them in step with a BririnexDevice. The Set methods for device settings send a command to the
 * device. While the analyzer is stopped they also store the value at once. While it runs, the
 * stored value is only replaced from the header of each incoming analyzer packet. A stored value
 * that differs from the old one raises OnControlSettingChanged for listeners. Connect must succeed
 * before the analyzer can be started or a setting sent, and a timer sends keep-alive commands only
 * while the analyzer runs.
 */
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Common.Connection;
using BRIRINEX.Common.Observable;
using BRIRINEX.Communication;
using BRIRINEX.Control.Device;
using BRIRINEX.Control.Settings;
using BRIRINEX.Control.SelectorValues;
using BRIRINEX.Control.Converter;
using BRIRINEX.Protocol.Packets;
using System.Threading;

namespace BRIRINEX.Control
{
    /// <summary>
    /// Facade over BririnexDevice that mirrors device settings into the shared settings object and
    /// tells IBririnexControlListener observers about connection, analyzer and setting changes.
    /// </summary>
    public class BririnexControl
        : ObservableObject, IBririnexControl, IBririnexDeviceListener
    {
        /// <summary>
        /// Period in milliseconds between keep-alive commands while the analyzer runs;
        /// StartAnalyzer passes it to the timer as its period.
        /// </summary>
        private const int ANALYZER_KEEP_ALIVE_INTERVAL = 2500; // ms

        #region Constructor + Destructor

        /// <summary>
        /// The settings object is held by reference and written directly, so anyone else holding
        /// the same IBririnexControlSettings sees each change.
        /// </summary>
        public BririnexControl(IConnectionSettings connectionSettings, IBririnexControlSettings controlSettings)
        {
            _controlSettings = controlSettings;
            // The connection is built from connectionSettings but is not opened until Connect is
            // called.
            _device = new BririnexDevice(ConnectionFactory.CreateConnection(connectionSettings));
            _device.AddListener(this);
            // A due time of 0 with no period makes KeepAnalyzerAlive run once right away, where it
            // does nothing because IsAnalyzerRunning is still false; StartAnalyzer later gives the
            // timer its period.
            _keepAnalyzerAliveTimer = new Timer(KeepAnalyzerAlive, null, 0, Timeout.Infinite);
        }

        /// <summary>
        /// Runs at finalization and detaches this object from the device's listener list.
        /// </summary>
        ~BririnexControl()
        {
            _device.RemoveListener(this);
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Builds a new gun over the current Listeners on every access, so each Fire call reaches
        /// the listeners registered at that moment.
        /// </summary>
        private BririnexControlListenerGun ListenerGun
        {
            get { return new BririnexControlListenerGun(Listeners); }
        }

        #endregion

        #region Interface IBririnexControl

        public bool IsConnected
        {
            get { return _device.IsConnected; }
        }

        /// <summary>
        /// Changes only after the device accepted the start or stop command. It decides whether Set
        /// methods store values at once and whether analyzer packets are processed.
        /// </summary>
        public bool IsAnalyzerRunning { get; private set; }

        public FrequencyValue CenterFrequency
        {
            get { return _controlSettings.CenterFrequency; }
            // Stores the value and notifies listeners only when it differs from the stored one by
            // AreSame. A null stored value counts as different. The setters below follow the same
            // pattern.
            private set
            {
                if (_controlSettings.CenterFrequency == null ||
                    !_controlSettings.CenterFrequency.AreSame(value))
                {
                    _controlSettings.CenterFrequency = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.CenterFrequency);
                }
            }
        }

        public FrequencyValue TransceiverFrequency
        {
            get { return _controlSettings.TransceiverFrequency; }
            private set
            {
                if (_controlSettings.TransceiverFrequency == null ||
                    !_controlSettings.TransceiverFrequency.AreSame(value))
                {
                    _controlSettings.TransceiverFrequency = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.TransceiverFrequency);
                }
            }
        }

        public AnalyzerScanWidth ScanWidth
        {
            get { return _controlSettings.ScanWidth; }
            private set
            {
                // Compared with Equals; an equal value neither writes the settings nor fires an
                // event.
                if (!_controlSettings.ScanWidth.Equals(value))
                {
                    _controlSettings.ScanWidth = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.ScanWidth);
                }
            }
        }

        public AnalyzerRefLevel RefLevel
        {
            get { return _controlSettings.RefLevel; }
            private set
            {
                if (_controlSettings.RefLevel != value)
                {
                    _controlSettings.RefLevel = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.RefLevel);
                }
            }
        }

        public AnalyzerSignalStrength SignalStrengthUnit
        {
            get { return _controlSettings.SignalStrengthUnit; }
            // Unlike the other settings, this setter is public and never reaches the device; the
            // unit only affects how AnalyzerDataConverter turns raw bytes into levels.
            set
            {
                if (_controlSettings.SignalStrengthUnit != value)
                {
                    _controlSettings.SignalStrengthUnit = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.SignalStrengthUnit);
                }
            }
        }

        public AnalyzerLevelRange LevelRange
        {
            get { return _controlSettings.LevelRange; }
            private set
            {
                if (_controlSettings.LevelRange != value)
                {
                    _controlSettings.LevelRange = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.LevelRange);
                }
            }
        }

        public AnalyzerExponentialAverage ExponentialAverage
        {
            get { return _controlSettings.ExponentialAverage; }
            private set
            {
                if (!_controlSettings.ExponentialAverage.Equals(value))
                {
                    _controlSettings.ExponentialAverage = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.ExponentialAverage);
                }
            }
        }

        public FrequencyValue FilterBandwidthLow
        {
            get { return _controlSettings.FilterBandwidthLow; }
            private set
            {
                if (_controlSettings.FilterBandwidthLow == null ||
                    !_controlSettings.FilterBandwidthLow.AreSame(value))
                {
                    _controlSettings.FilterBandwidthLow = value;
                    // Both bandwidth edges report the same BririnexControlSetting.FilterBandwidth,
                    // so a packet that changes both edges fires it twice.
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.FilterBandwidth);
                }
            }
        }

        public FrequencyValue FilterBandwidthHigh
        {
            get { return _controlSettings.FilterBandwidthHigh; }
            private set
            {
                if (_controlSettings.FilterBandwidthHigh == null ||
                    !_controlSettings.FilterBandwidthHigh.AreSame(value))
                {
                    _controlSettings.FilterBandwidthHigh = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.FilterBandwidth);
                }
            }
        }

        public float AntennaFactor
        {
            get { return _controlSettings.AntennaFactor; }
            private set
            {
                // Floats are compared with FloatValue.ConsideredEqual instead of ==, so only a
                // change it treats as unequal is stored and announced.
                if (!FloatValue.ConsideredEqual(_controlSettings.AntennaFactor, value))
                {
                    _controlSettings.AntennaFactor = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.AntennaFactor);
                }
            }
        }

        public bool IsNoiseBlankerEnabled
        {
            get { return _controlSettings.NoiseBlankerEnabled; }
            private set
            {
                if (_controlSettings.NoiseBlankerEnabled != value)
                {
                    _controlSettings.NoiseBlankerEnabled = value;
                    ListenerGun.FireOnControlSettingChanged(BririnexControlSetting.NoiseBlanker);
                }
            }
        }

        /// <summary>
        /// Returns true at once when already connected. If the device fails to connect, for example
        /// because a CommunicationException was caught inside it, false is returned with no event.
        /// </summary>
        public bool Connect()
        {
            if (IsConnected)
            {
                return true;
            }

            _device.Connect();

            if (_device.IsConnected)
            {
                // The stored settings are handed to the device before listeners hear of the
                // connection, so their commands are queued before OnDeviceConnected fires.
                InitializeDevice();

                ListenerGun.FireOnDeviceConnected();
            }

            return _device.IsConnected;
        }

        public void Disconnect()
        {
            if (!IsConnected)
            {
                return;
            }

            // The analyzer has to be stopped while still connected, because the device's
            // SetAnalyzerState throws once the connection is gone.
            if (IsAnalyzerRunning)
            {
                StopAnalyzer();
            }

            _device.Disconnect();

            ListenerGun.FireOnDeviceDisconnected();
        }

        /// <summary>
        /// Does nothing if already running. If the device does not confirm the start within its
        /// timeout, the state stays stopped and no event fires.
        /// </summary>
        public void StartAnalyzer()
        {
            if (!IsAnalyzerRunning)
            {
                if (_device.SetAnalyzerState(true))
                {
                    IsAnalyzerRunning = true;
                    // First keep-alive at once, then one every 2500 ms.
                    _keepAnalyzerAliveTimer.Change(0, ANALYZER_KEEP_ALIVE_INTERVAL);
                    ListenerGun.FireOnAnalyzerStarted();
                }
            }
        }

        public void StopAnalyzer()
        {
            if (IsAnalyzerRunning)
            {
                // The device reports a stop as successful even when its command times out, so the
                // stop is recorded here in that case too.
                if (_device.SetAnalyzerState(false))
                {
                    _keepAnalyzerAliveTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    IsAnalyzerRunning = false;
                    ListenerGun.FireOnAnalyzerStopped();
                }
            }
        }

        /// <summary>
        /// Sends the state to the device first and then stores it. The noise blanker is not part of
        /// the analyzer packet header, so it is stored whether or not the analyzer runs.
        /// </summary>
        public void EnableNoiseBlanker()
        {
            if (_controlSettings.NoiseBlankerEnabled)
            {
                return;
            }

            SetNoiseBlankerStateOnDevice(true);
            IsNoiseBlankerEnabled = true;
        }

        public void DisableNoiseBlanker()
        {
            if (!_controlSettings.NoiseBlankerEnabled)
            {
                return;
            }

            SetNoiseBlankerStateOnDevice(false);
            IsNoiseBlankerEnabled = false;
        }

        /// <summary>
        /// Equal values are ignored. The command always goes to the device. While the analyzer is
        /// stopped the value is stored at once. While it runs, the stored value waits for an
        /// analyzer packet header that carries the new frequency, and that update fires the change
        /// event. The Set methods below follow the same flow.
        /// </summary>
        public void SetCenterFrequency(FrequencyValue frequency)
        {
            if (_controlSettings.CenterFrequency.AreSame(frequency))
            {
                return;
            }

            // Throws InvalidOperationException from the device when not connected, before anything
            // is stored.
            SetCenterFrequencyOnDevice(frequency);

            if (!IsAnalyzerRunning)
            {
                CenterFrequency = frequency;
            }
        }

        public void SetTransceiverFrequency(FrequencyValue frequency)
        {
            if (_controlSettings.TransceiverFrequency.AreSame(frequency))
            {
                return;
            }

            SetTransceiverFrequencyOnDevice(frequency);

            if (!IsAnalyzerRunning)
            {
                TransceiverFrequency = frequency;
            }
        }

        public void SetScanWidth(AnalyzerScanWidth scanWidth)
        {
            if (_controlSettings.ScanWidth.Equals(scanWidth))
            {
                return;
            }

            SetScanWidthOnDevice(scanWidth);

            if (!IsAnalyzerRunning)
            {
                ScanWidth = scanWidth;
            }
        }

        public void SetRefLevel(AnalyzerRefLevel refLevel)
        {
            if (_controlSettings.RefLevel.Equals(refLevel))
            {
                return;
            }

            SetRefLevelOnDevice(refLevel);

            if (!IsAnalyzerRunning)
            {
                RefLevel = refLevel;
            }
        }

        public void SetLevelRange(AnalyzerLevelRange levelRange)
        {
            if (_controlSettings.LevelRange.Equals(levelRange))
            {
                return;
            }

            SetLevelRangeOnDevice(levelRange);

            if (!IsAnalyzerRunning)
            {
                LevelRange = levelRange;
            }
        }

        public void SetExponentialAverage(AnalyzerExponentialAverage exponentialAverage)
        {
            if (_controlSettings.ExponentialAverage.Equals(exponentialAverage))
            {
                return;
            }

            SetExponentialAverageOnDevice(exponentialAverage);

            if (!IsAnalyzerRunning)
            {
                ExponentialAverage = exponentialAverage;
            }
        }

        /// <summary>
        /// Only stored here; no command goes to the device.
        /// </summary>
        public void SetSignalStrengthUnit(AnalyzerSignalStrength signalStrengthUnit)
        {
            SignalStrengthUnit = signalStrengthUnit;
        }

        /// <summary>
        /// Only stored here; the factor is added during data conversion for the per-metre µV unit.
        /// </summary>
        public void SetAntennaFactor(float factor)
        {
            AntennaFactor = factor;
        }

        #endregion

        #region Interface IBririnexDeviceListener

        /// <summary>
        /// Packets that arrive while the analyzer is not marked running are dropped, including any
        /// that come in after StopAnalyzer returned.
        /// </summary>
        void IBririnexDeviceListener.OnAnalyzerPacketAvailable(AnalyzerPacket packet)
        {
            if (!IsAnalyzerRunning)
            {
                return;
            }

            // Settings are updated before the data is passed on, so a listener converting it with
            // AnalyzerDataConverter reads the ref level and level range that belong to this
            // packet.
            UpdateSettingsFromAnalyzerPacket(packet.Header);

            ListenerGun.FireOnAnalyzerDataAvailable(packet.Data);
        }

        void IBririnexDeviceListener.OnCommandResponseAvailable(CommandResponsePacket packet) 
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Stops the analyzer first so the command queue is unsynchronized and the following
        /// commands are sent without waiting for analyzer packets. It then writes the stored device
        /// settings from _controlSettings.
        /// </summary>
        private void InitializeDevice()
        {
            SetAnalyzerStateOnDevice(false);

            SetCenterFrequencyOnDevice(_controlSettings.CenterFrequency);
            SetScanWidthOnDevice(_controlSettings.ScanWidth);
            SetRefLevelOnDevice(_controlSettings.RefLevel);
            SetLevelRangeOnDevice(_controlSettings.LevelRange);
            SetExponentialAverageOnDevice(_controlSettings.ExponentialAverage);
            // Sent from the stored flag, so the device matches what IsNoiseBlankerEnabled reports.
            SetNoiseBlankerStateOnDevice(IsNoiseBlankerEnabled);
        }

        /// <summary>
        /// Timer callback on a thread-pool thread. It checks connection and running state on each
        /// tick because a tick can come after Disconnect or StopAnalyzer.
        /// </summary>
        private void KeepAnalyzerAlive(object state)
        {
            if (IsConnected && IsAnalyzerRunning)
            {
                _device.KeepAnalyzerAlive();
            }
        }

        /// <summary>
        /// Copies the packet header into the stored settings through the private setters, so only
        /// values that differ from the stored ones fire events.
        /// </summary>
        private void UpdateSettingsFromAnalyzerPacket(AnalyzerPacketHeader analyzerPacketHeader)
        {
            CenterFrequency = analyzerPacketHeader.CenterFrequency;
            TransceiverFrequency = analyzerPacketHeader.TransceiverFrequency;
            FilterBandwidthLow = analyzerPacketHeader.FilterBandwidthLow;
            FilterBandwidthHigh = analyzerPacketHeader.FilterBandwidthHigh;
            // Selector numbers from the header are turned into enum values with
            // SelectorValueConverter.FromSelectorValue.
            ScanWidth = SelectorValueConverter.FromSelectorValue<AnalyzerScanWidth>(analyzerPacketHeader.ScanWidthSelect);
            RefLevel = SelectorValueConverter.FromSelectorValue<AnalyzerRefLevel>(analyzerPacketHeader.RefLevelSelect);
            LevelRange = SelectorValueConverter.FromSelectorValue<AnalyzerLevelRange>(analyzerPacketHeader.LevelRangeSelect);
            ExponentialAverage = SelectorValueConverter.FromSelectorValue<AnalyzerExponentialAverage>(analyzerPacketHeader.ExponentialAverageSelect);
        }

        /// <summary>
        /// Each of these helpers wraps one device call; the device queues the command
        /// asynchronously.
        /// </summary>
        private void SetCenterFrequencyOnDevice(FrequencyValue frequency)
        {
            _device.SetFrequencyValue(FrequencyDeviceSetting.CenterFrequency, frequency);
        }

        private void SetTransceiverFrequencyOnDevice(FrequencyValue frequency)
        {
            _device.SetFrequencyValue(FrequencyDeviceSetting.TransceiverFrequency, frequency);
        }

        /// <summary>
        /// Converts the enum to its selector number before sending; the next three methods do the
        /// same for their setting.
        /// </summary>
        private void SetScanWidthOnDevice(AnalyzerScanWidth scanWidth)
        {
            var selectorValue = SelectorValueConverter.ToSelectorValue(scanWidth);
            _device.SetSelectorSetting(SelectorDeviceSetting.ScanWidth, selectorValue);
        }

        private void SetRefLevelOnDevice(AnalyzerRefLevel refLevel)
        {
            var selectorValue = SelectorValueConverter.ToSelectorValue(refLevel);
            _device.SetSelectorSetting(SelectorDeviceSetting.RefLevel, selectorValue);
        }

        private void SetLevelRangeOnDevice(AnalyzerLevelRange levelRange)
        {
            var selectorValue = SelectorValueConverter.ToSelectorValue(levelRange);
            _device.SetSelectorSetting(SelectorDeviceSetting.LevelRange, selectorValue);
        }

        private void SetExponentialAverageOnDevice(AnalyzerExponentialAverage exponentialAverage)
        {
            var selectorValue = SelectorValueConverter.ToSelectorValue(exponentialAverage);
            _device.SetSelectorSetting(SelectorDeviceSetting.ExponentialAverage, selectorValue);
        }

        private void SetNoiseBlankerStateOnDevice(bool enable)
        {
            _device.SetNoiseBlankerState(enable);
        }

        /// <summary>
        /// The device result is ignored; InitializeDevice goes on with the settings either way.
        /// </summary>
        private void SetAnalyzerStateOnDevice(bool enable)
        {
            _device.SetAnalyzerState(enable);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Shared settings, read as the current values and written by the private setters.
        /// </summary>
        private readonly IBririnexControlSettings _controlSettings;
        private readonly BririnexDevice _device;
        private readonly Timer _keepAnalyzerAliveTimer;

        #endregion
    }
}
