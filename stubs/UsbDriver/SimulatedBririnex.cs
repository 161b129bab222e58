// Stand-in for the BRIRINEX hardware behind the USB driver stand-in: it reads the command text
// written to it and, while the analyzer is on, sends an analyzer frame about every 100 ms whose
// header reports what the commands set and whose levels show a signal at the transceiver
// frequency.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace UsbDriver
{
    internal class SimulatedBririnex
    {
        public const string ProductName = "BRIRINEX";

        private const int Bins = 256;
        private static readonly long[] SpanHz = { 10000, 20000, 50000, 100000, 200000, 300000, 500000, 1000000, 2000000 };
        private static readonly byte[] FrameEnd = { 0xFF, 0x20, 0x20, 0xFF, 0x0D, 0x0A };

        private readonly object _lock = new object();
        private readonly Random _noise = new Random();
        private readonly Dictionary<string, long> _values = new Dictionary<string, long>
        {
            { "FR1", 14200000 }, { "FR4", 14200000 }, { "SHW", 0 }, { "SHL", 0 }, { "SHR", 0 }, { "SEA", 0 }
        };
        private readonly List<byte> _output = new List<byte>();
        private string _input = string.Empty;
        private bool _analyzerOn;
        private DateTime _nextFrame;

        /// <summary>
        /// Takes command text such as "$SHW:03" CR LF, in one piece or more.
        /// </summary>
        public void Receive(byte[] data)
        {
            lock (_lock)
            {
                _input += Encoding.ASCII.GetString(data);
                string[] lines = _input.Split(new[] { "\r\n" }, StringSplitOptions.None);
                _input = lines.Last();
                foreach (string line in lines.Take(lines.Length - 1).Where(l => l.Length >= 5 && l[0] == '$'))
                {
                    string command = line.Substring(1, 3);
                    long value;
                    if (command == "VSA")
                    {
                        _analyzerOn = line[4] == '>';
                    }
                    else if (line[4] == ':' && _values.ContainsKey(command) && long.TryParse(line.Substring(5), out value))
                    {
                        _values[command] = value;
                    }
                }
            }
        }

        /// <summary>
        /// Puts pending output into the buffer, adding a new frame when one is due.
        /// </summary>
        public int Send(byte[] buffer)
        {
            lock (_lock)
            {
                if (_analyzerOn && DateTime.UtcNow >= _nextFrame)
                {
                    _nextFrame = DateTime.UtcNow.AddMilliseconds(100);
                    _output.AddRange(Frame());
                }

                int count = Math.Min(buffer.Length, _output.Count);
                _output.CopyTo(0, buffer, 0, count);
                _output.RemoveRange(0, count);
                return count;
            }
        }

        private IEnumerable<byte> Frame()
        {
            long trx = _values["FR1"];
            long center = _values["FR4"];
            long span = SpanHz[Math.Max(0, Math.Min(SpanHz.Length - 1, (int) _values["SHW"]))];
            var header = string.Format(CultureInfo.InvariantCulture,
                "$ABC\r\n$SFR {0:0.######} MHz\r\n$SFA {1:0.######} MHz\r\n$SLV {2}\r\n$SRS {3:0.###}\r\n$SHM 0\r\n$SHW {4}\r\n$SHL {5}\r\n$SHR {6}\r\n$SEA {7}\r\n"
                + "$SBL -1350\0\r\n$SBH +1350\0\r\n\r\n",
                trx / 1e6, center / 1e6, Bins, span / 1000.0 / Bins, _values["SHW"], _values["SHL"], _values["SHR"], _values["SEA"]);

            // The bin of the transceiver frequency, when it lies within the span.
            long signalBin = (trx - (center - span / 2)) * Bins / span;
            var levels = new byte[Bins];
            for (int bin = 0; bin < Bins; bin++)
            {
                int level = 30 + _noise.Next(25);
                if (Math.Abs(bin - signalBin) <= 2)
                {
                    level = 200 - 20 * (int) Math.Abs(bin - signalBin) + _noise.Next(10);
                }
                levels[bin] = (byte) level;
            }

            return Encoding.ASCII.GetBytes(header).Concat(levels).Concat(FrameEnd);
        }
    }
}
