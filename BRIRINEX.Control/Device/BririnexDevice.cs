/*
 * Drives one receiver connection. Connect opens it and starts a PacketParser, whose packets come
 * back through the IPacketParserListener methods and are passed on to listeners. Setting methods
 * build commands and hand them to a CommandQueue through a TaskDispatcher, so they return before
 * anything is sent. While the analyzer runs, the queue is synchronized and sends one command per
 * analyzer packet; while it is stopped, queued commands go out at once. Every command method
 * except KeepAnalyzerAlive throws InvalidOperationException when not connected.
 */
using System;
using BRIRINEX.Common.Observable;
using BRIRINEX.Common.Tasks;
using BRIRINEX.Communication;
using BRIRINEX.Protocol;
using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Packets;
using BRIRINEX.Commands;
using BRIRINEX.Commands.Base;
using BRIRINEX.Common.ValueTypes;
using System.Threading;

namespace BRIRINEX.Control.Device
{
    /// <summary>
    /// Owns the connection, packet parser and command queue, and forwards parsed packets to
    /// IBririnexDeviceListener observers.
    /// </summary>
    internal class BririnexDevice
        : ObservableObject, IPacketParserListener
    {
        private const int ANALYZER_STATE_SWITCH_TIMEOUT_MS = 1000; // Timeout for the command to be acknowledged by the device

        /// <summary>
        /// The queue and dispatcher are made once and reused across connections; the parser is made
        /// on each Connect.
        /// </summary>
        public BririnexDevice(IConnection connection)
        {
            _connection = connection;
            _commandQueue = new CommandQueue(connection);
            _taskDispatcher = new TaskDispatcher();
            IsConnected = false;
        }

        public bool IsConnected { get; private set; }

        protected BririnexDeviceListenerGun ListenerGun
        {
            get { return new BririnexDeviceListenerGun(Listeners); }
        }
        
        public void Connect()
        {
            if (IsConnected)
            {
                // Unlike BririnexControl.Connect, calling this twice is an error rather than a
                // no-op.
                throw new InvalidOperationException("Device is already connected.");
            }

            // A CommunicationException is caught and only leaves IsConnected false. If Connect
            // returns but IsEstablished is false, nothing changes and no parser is made.
            try
            {
                _connection.Connect();

                if (_connection.IsEstablished)
                {
                    IsConnected = true;
                    _packetParser = new PacketParser(_connection);
                    _packetParser.AddListener(this);
                }
            }
            catch (CommunicationException)
            {
                IsConnected = false;
            }
        }

        /// <summary>
        /// Pending commands are flushed before the connection is closed. The parser is then waited
        /// for, detached and disposed, and a new one is made on the next Connect.
        /// </summary>
        public void Disconnect()
        {
            CheckConnection();
            _commandQueue.FlushQueue();
            _connection.Disconnect();
            IsConnected = false;
            _packetParser.WaitForCompletion();
            _packetParser.RemoveListener(this);
            _packetParser.Dispose();
        }

        /// <summary>
        /// On a start, pending commands are flushed first. The queue sets the waitable command's
        /// handle once the command has been written, so WaitOne only waits while the queue holds
        /// the command back. On a stop while synchronized, the command waits for the Push from the
        /// next analyzer packet. If none arrives within 1000 ms, the queue is desynchronized and
        /// flushed, which sends the stop command, and true is returned.
        /// </summary>
        public bool SetAnalyzerState(bool state)
        {
            CheckConnection();

            if (state)
            {
                _commandQueue.FlushQueue();
            }

            var eventWaitHandle = SendWaitableCommand(CommandFactory.CreateAnalyzerCommand(state));
            bool commandSucceeded = eventWaitHandle.WaitOne(ANALYZER_STATE_SWITCH_TIMEOUT_MS);
            
            if (!commandSucceeded && state == false)
            {
                _commandQueue.IsSynchronized = false;
                _commandQueue.FlushQueue();
                return true;
            }

            // On success the queue's mode follows the analyzer: synchronized after a start,
            // unsynchronized and flushed after a stop. A failed start leaves the queue as it was
            // and returns false.
            if (commandSucceeded)
            {
                _commandQueue.IsSynchronized = state;

                if (state == false)
                {
                    _commandQueue.FlushQueue();
                }
            }

            return commandSucceeded;
        }

        public void SetNoiseBlankerState(bool state)
        {
            CheckConnection();
            SendCommand(CommandFactory.CreateNoiseBlankerCommand(state));
        }

        /// <summary>
        /// Only the two listed frequency settings are mapped; any other value throws before
        /// anything is queued.
        /// </summary>
        public void SetFrequencyValue(FrequencyDeviceSetting setting, FrequencyValue value)
        {
            CheckConnection();

            ICommand command;

            switch (setting)
            {
                case FrequencyDeviceSetting.CenterFrequency:
                    command = CommandFactory.CreateSetCenterFrequencyCommand(value);
                    break;

                case FrequencyDeviceSetting.TransceiverFrequency:
                    command = CommandFactory.CreateSetTransceiverFrequencyCommand(value);
                    break;

                default:
                    throw new InvalidOperationException(string.Format(
                        "Frequency setting '{0}' is not supported yet.", setting.ToString()));
            }

            SendCommand(command);
        }

        public void SetSelectorSetting(SelectorDeviceSetting setting, int value)
        {
            CheckConnection();

            ICommand command;

            switch (setting)
            {
                case SelectorDeviceSetting.ScanWidth:
                    command = CommandFactory.CreateSetSpanCommand(value);
                    break;

                case SelectorDeviceSetting.RefLevel:
                    command = CommandFactory.CreateSetRefLevelCommand(value);
                    break;

                case SelectorDeviceSetting.LevelRange:
                    command = CommandFactory.CreateSetLevelRangeCommand(value);
                    break;

                case SelectorDeviceSetting.ExponentialAverage:
                    command = CommandFactory.CreateSetAverageCommand(value);
                    break;

                default:
                    throw new InvalidOperationException(string.Format(
                        "Selector setting '{0}' is not supported yet.", setting.ToString()));
            }

            SendCommand(command);
        }

        /// <summary>
        /// No CheckConnection here; BririnexControl only calls this after checking IsConnected and
        /// IsAnalyzerRunning.
        /// </summary>
        public void KeepAnalyzerAlive()
        {
            SendCommand(CommandFactory.CreateAliveCommand());
        }

        /// <summary>
        /// Each analyzer packet triggers one Push on the dispatcher, which sends the next queued
        /// command when synchronized, so incoming packets pace the commands.
        /// </summary>
        public void OnAnalyzerPacketAvailable(AnalyzerPacket newPacket)
        {
            ListenerGun.FireOnAnalyzerPacketAvailable(newPacket);
            _taskDispatcher.Dispatch(() => { _commandQueue.Push(); });
        }

        public void OnCommandResponsePacketAvailable(CommandResponsePacket newPacket)
        {
            ListenerGun.FireOnCommandResponseAvailable(newPacket);
        }

        #region Private Methods

        private void CheckConnection()
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("Device is not connected.");
            }
        }

        /// <summary>
        /// Enqueued from the dispatcher, so the caller returns before the command is queued or
        /// sent.
        /// </summary>
        private void SendCommand(ICommand command)
        {
            _taskDispatcher.Dispatch(() => { _commandQueue.EnqueueCommand(command); });
        }

        /// <summary>
        /// Enqueued directly on the calling thread, so the handle exists, and the command may
        /// already be sent, when SetAnalyzerState starts waiting.
        /// </summary>
        private EventWaitHandle SendWaitableCommand(ICommand command)
        {
            return _commandQueue.EnqueueWaitableCommand(command);
        }

        #endregion

        #region Private Members

        private readonly IConnection _connection;
        private readonly CommandQueue _commandQueue;
        private readonly ITaskDispatcher _taskDispatcher;
        /// <summary>
        /// Replaced on each successful Connect; null until the first one.
        /// </summary>
        private PacketParser _packetParser;

        #endregion
    }
}
