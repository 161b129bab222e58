using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using BRIRINEX.Common.Connection;
using BRIRINEX.Common.Observable;

namespace BRIRINEX.Communication
{
    /// <summary>
    /// A simulated BRIRINEX: it takes the command text, keeps what the commands set and, while the
    /// analyzer is on, sends analyzer frames of fake levels that report those values.
    /// </summary>
    public class DummyConnection
        : ObservableObject, IConnection
    {
        private const int FRAME_INTERVAL = 100; // ms
        private const int FILTER_LOW_OFFSET = -1500; // Hz
        private const int FILTER_HIGH_OFFSET = 1500; // Hz
        private const int NOISE_FLOOR = 40;
        private const int SIGNAL_HEIGHT = 150;
        private const int SIGNAL_WIDTH = 8; // bins

        private static readonly byte[] _frameSuffix = { 0xFF, 0x20, 0x20, 0xFF, 0x0D, 0x0A };

        #region Constructor

        public DummyConnection(DummyConnectionSettings connectionSettings)
        {
            _fakeDataSize = (int) connectionSettings.FakeDataSize;
            _frameTimer = new Timer(SendFrame, null, Timeout.Infinite, Timeout.Infinite);
        }

        #endregion

        #region Private Properties

        private ConnectionListenerGun ListenerGun
        {
            get { return new ConnectionListenerGun(Listeners); }
        }

        #endregion

        #region Interface IConnection

        public bool IsEstablished { get; private set; }

        /// <summary>
        /// Needs no hardware, so it always succeeds.
        /// </summary>
        public void Connect()
        {
            IsEstablished = true;
            ListenerGun.FireOnConnectionEstablished();
        }

        public void Disconnect()
        {
            _frameTimer.Change(Timeout.Infinite, Timeout.Infinite);
            IsEstablished = false;
            ListenerGun.FireOnConnectionLost();
        }

        /// <summary>
        /// Takes command text such as "$FR4:7100000" CR LF; a command may arrive in pieces.
        /// </summary>
        public void SendData(byte[] data)
        {
            if (!IsEstablished)
            {
                throw new CommunicationException("The simulated connection is not established.");
            }

            lock (_stateLock)
            {
                _receivedText.Append(Encoding.ASCII.GetString(data));
                string text = _receivedText.ToString();
                int lineEnd;
                while ((lineEnd = text.IndexOf("\r\n", StringComparison.Ordinal)) > -1)
                {
                    ExecuteCommand(text.Substring(0, lineEnd));
                    text = text.Substring(lineEnd + 2);
                }
                _receivedText.Clear().Append(text);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A command is "$", a three letter identifier, a modifier and an optional value.
        /// </summary>
        private void ExecuteCommand(string command)
        {
            if (command.Length < 5 || command[0] != '$')
            {
                return;
            }

            string identifier = command.Substring(1, 3);
            char modifier = command[4];
            string value = command.Substring(5);
            long number;

            if (modifier == '>' || modifier == '<')
            {
                bool on = modifier == '>';
                if (identifier == "VSA")
                {
                    _analyzerOn = on;
                    _frameTimer.Change(on ? 0 : Timeout.Infinite, on ? FRAME_INTERVAL : Timeout.Infinite);
                }
                else if (identifier == "SIB")
                {
                    _noiseBlankerOn = on;
                }
            }
            else if (modifier == ':' && long.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
            {
                if (identifier == "FR4")
                {
                    _centerFrequency = number;
                }
                else if (identifier == "FR1")
                {
                    _transceiverFrequency = number;
                }
                else if (_selectors.ContainsKey(identifier))
                {
                    _selectors[identifier] = (int) number;
                }
            }
        }

        private void SendFrame(object state)
        {
            byte[] frame;
            lock (_stateLock)
            {
                if (!IsEstablished || !_analyzerOn)
                {
                    return;
                }

                frame = BuildFrame();
            }

            ListenerGun.FireOnDataReceived(frame);
        }

        /// <summary>
        /// The header lines that AnalyzerPacketHeader reads, a blank line, the levels and the suffix.
        /// </summary>
        private byte[] BuildFrame()
        {
            // Until a transceiver frequency is set, the simulated radio sits on the center frequency.
            long transceiverFrequency = _transceiverFrequency ?? _centerFrequency;

            var header = new StringBuilder("$ABC\r\n");
            header.AppendFormat(CultureInfo.InvariantCulture, "$SFR {0:0.######} MHz\r\n", transceiverFrequency / 1e6);
            header.AppendFormat(CultureInfo.InvariantCulture, "$SFA {0:0.######} MHz\r\n", _centerFrequency / 1e6);
            header.AppendFormat("$SLV {0}\r\n", _fakeDataSize);
            header.Append("$SRS 1.0\r\n$SHM 0\r\n");
            foreach (var selector in _selectors)
            {
                header.AppendFormat("${0} {1}\r\n", selector.Key, selector.Value);
            }
            header.AppendFormat("$SBL {0:+0;-0}\0\r\n$SBH {1:+0;-0}\0\r\n\r\n", FILTER_LOW_OFFSET, FILTER_HIGH_OFFSET);

            var frame = new List<byte>(Encoding.ASCII.GetBytes(header.ToString()));
            frame.AddRange(BuildLevels());
            frame.AddRange(_frameSuffix);
            return frame.ToArray();
        }

        /// <summary>
        /// Noise with a signal that walks across the span, one bin a frame; the noise blanker halves
        /// the noise. Levels stay within 4..254, so they never form the frame suffix.
        /// </summary>
        private byte[] BuildLevels()
        {
            var levels = new byte[_fakeDataSize];
            int signalBin = _frameCount++ % _fakeDataSize;
            int noise = _noiseBlankerOn ? 10 : 20;

            for (int i = 0; i < levels.Length; i++)
            {
                int level = NOISE_FLOOR + _random.Next(noise);
                int distance = Math.Abs(i - signalBin);
                if (distance < SIGNAL_WIDTH)
                {
                    level += SIGNAL_HEIGHT * (SIGNAL_WIDTH - distance) / SIGNAL_WIDTH;
                }
                levels[i] = (byte) Math.Max(4, Math.Min(254, level));
            }

            return levels;
        }

        #endregion

        #region Private Members

        private readonly int _fakeDataSize;
        private readonly Timer _frameTimer;
        private readonly Random _random = new Random();
        private readonly object _stateLock = new object();
        private readonly StringBuilder _receivedText = new StringBuilder();
        // Selector numbers that the frame header reports.
        private readonly Dictionary<string, int> _selectors = new Dictionary<string, int>
        {
            { "SHW", 0 }, { "SHL", 0 }, { "SHR", 0 }, { "SEA", 0 }
        };
        private long _centerFrequency;
        private long? _transceiverFrequency;
        private bool _analyzerOn;
        private bool _noiseBlankerOn;
        private int _frameCount;

        #endregion
    }
}
