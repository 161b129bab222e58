/*
 * Drives PacketParser through a test connection that pushes raw bytes straight to its listeners,
 * and gathers every packet the parser reports into a blocking queue that the tests read with a
 * timeout. Frames are built from an ASCII header, level bytes and a fixed trailer. They are then
 * fed whole, split into pieces or behind a response line. The tests check the parsed header values
 * and the level data, and check that a frame with the wrong length is dropped. Each test waits for
 * the parser's completion before disposing it.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using BRIRINEX.Common.Observable;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Communication;
using BRIRINEX.Protocol;
using BRIRINEX.Protocol.Packets;
using Xunit;

namespace BRIRINEX.Tests
{
    public class PacketParserTests
    {
        /// <summary>
        /// The $SLV value 4 must match the number of level bytes that follow the header. The second
        /// test breaks this rule on purpose so that the frame is dropped.
        /// </summary>
        private const string Header = "$ABC\r\n$SFR 14.2 MHz\r\n$SFA 14.25 MHz\r\n$SLV 4\r\n$SRS 0.5\r\n$SHM 3\r\n$SHW 7\r\n$SHL 4\r\n"
                                      + "$SHR 5\r\n$SEA 1\r\n$SBL -1500\0\r\n$SBH +2700\0\r\n\r\n";
        private static readonly byte[] Levels = { 10, 20, 30, 40 };
        /// <summary>
        /// Frame appends these bytes after the level bytes of every frame.
        /// </summary>
        private static readonly byte[] Suffix = { 0xFF, 0x20, 0x20, 0xFF, 0x0D, 0x0A };

        private static byte[] Frame(string header, byte[] levels)
        {
            return Encoding.ASCII.GetBytes(header).Concat(levels).Concat(Suffix).ToArray();
        }

        [Fact]
        public void ParsesAFrameFedInPiecesAndACommandResponse()
        {
            var connection = new FedConnection();
            var listener = new PacketCollector();
            var parser = new PacketParser(connection);
            parser.AddListener(listener);

            var frame = Frame(Header, Levels);
            // Two stray bytes come before the frame, and the frame is split at bytes 10 and 110.
            // The parser must therefore skip leading garbage and join one frame across several
            // calls.
            connection.Feed(Encoding.ASCII.GetBytes("xx"));
            connection.Feed(frame.Take(10).ToArray());
            connection.Feed(frame.Skip(10).Take(100).ToArray());
            connection.Feed(frame.Skip(110).ToArray());

            AnalyzerPacket packet = (AnalyzerPacket) listener.Next();
            var header = packet.Header;
            Assert.Equal(Levels, packet.Data);
            Assert.True(header.TransceiverFrequency.AreSame(new FrequencyValue(14.2, FrequencyUnit.MHz)));
            Assert.True(header.CenterFrequency.AreSame(new FrequencyValue(14250, FrequencyUnit.KHz)));
            // The order follows the header lines $SLV, $SHM, $SHW, $SHL, $SHR and $SEA.
            Assert.Equal(new[] { 4, 3, 7, 4, 5, 1 }, new[] { header.DataLength, header.HamBandSelect, header.ScanWidthSelect,
                                                           header.RefLevelSelect, header.LevelRangeSelect, header.ExponentialAverageSelect });
            Assert.Equal(0.5f, header.ResolutionBandwidth);
            // The filter edges are offsets from the transceiver frequency. 14.2 MHz is 14200000
            // Hz, so -1500 gives 14198500 and +2700 gives 14202700. The last argument compares to
            // 3 decimal places.
            Assert.Equal(14198500, header.FilterBandwidthLow.GetValueIn(FrequencyUnit.Hz), 3);
            Assert.Equal(14202700, header.FilterBandwidthHigh.GetValueIn(FrequencyUnit.Hz), 3);

            // A response line reaches the command response parser once the analyzer parser finds
            // the next frame behind it.
            connection.Feed(Encoding.ASCII.GetBytes("$FR4 7100000 Hz\r\n").Concat(frame).ToArray());
            // The two packets may arrive in either order, so the test only requires one of each
            // kind.
            var packets = new[] { listener.Next(), listener.Next() };
            var response = packets.OfType<CommandResponsePacket>().Single();
            Assert.Equal("FR4", response.Identifier);
            // 7100000 Hz must compare equal to 7.1 MHz.
            Assert.True(((FrequencyValue) response.ResponseValue).AreSame(new FrequencyValue(7.1, FrequencyUnit.MHz)));
            Assert.Single(packets.OfType<AnalyzerPacket>());

            parser.WaitForCompletion();
            parser.Dispose();
        }

        [Fact]
        public void DropsAFrameWhoseLengthDisagreesWithItsHeaderAndParsesTheNext()
        {
            var connection = new FedConnection();
            var listener = new PacketCollector();
            var parser = new PacketParser(connection);
            parser.AddListener(listener);

            // This frame has three level bytes against $SLV 4, so it is expected to yield no
            // packet.
            connection.Feed(Frame(Header, new byte[] { 10, 20, 30 }));
            connection.Feed(Frame(Header.Replace("$SFR 14.2 MHz", "$SFR 7 MHz"), Levels));

            var packet = (AnalyzerPacket) listener.Next();
            // Only the second frame's packet arrives, carrying its 7 MHz transceiver frequency.
            Assert.Equal(7, packet.Header.TransceiverFrequency.GetValueIn(FrequencyUnit.MHz));
            // Seeing no further packet within 300 ms shows that the short frame was dropped, not
            // delivered late.
            Assert.Null(listener.Next(300));
            // FedConnection is not an IPacketParserListener, and the parser is expected to reject
            // it with InvalidOperationException.
            Assert.Throws<System.InvalidOperationException>(() => parser.AddListener(new FedConnection()));

            parser.WaitForCompletion();
            parser.Dispose();
        }

        private class PacketCollector : IPacketParserListener
        {
            private readonly BlockingCollection<object> _packets = new BlockingCollection<object>();

            public object Next(int timeout = 5000)
            {
                object packet;
                // If nothing arrives within the timeout in milliseconds, TryTake leaves packet
                // null. Callers then get null instead of an exception.
                _packets.TryTake(out packet, timeout);
                return packet;
            }

            public void OnAnalyzerPacketAvailable(AnalyzerPacket newPacket) { _packets.Add(newPacket); }

            public void OnCommandResponsePacketAvailable(CommandResponsePacket newPacket) { _packets.Add(newPacket); }
        }

        /// <summary>
        /// A connection whose received data the test hands in.
        /// </summary>
        private class FedConnection : ObservableObject, IConnection, IObservableObjectListener
        {
            /// <summary>
            /// The link always reports itself as established, and connect, disconnect and send do
            /// nothing.
            /// </summary>
            public bool IsEstablished { get { return true; } }
            public void Connect() { }
            public void Disconnect() { }
            public void SendData(byte[] data) { }

            public void Feed(byte[] data)
            {
                // Each registered IConnectionListener receives the bytes synchronously on the
                // calling thread, so one Feed call becomes one OnDataReceived call.
                foreach (var listener in Listeners.OfType<IConnectionListener>())
                {
                    listener.OnDataReceived(data);
                }
            }
        }
    }
}
