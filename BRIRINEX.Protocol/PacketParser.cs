/*
 * Connects a connection to the parser chain. It subscribes itself to the connection and passes
 * each received byte block to the coordinator's entry parser, which only buffers the bytes for its
 * own thread. Listeners must implement IPacketParserListener and are registered on every parser in
 * the chain.
 */
using System;

using BRIRINEX.Common.Observable;
using BRIRINEX.Communication;
using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Parsing;

namespace BRIRINEX.Protocol
{
    public class PacketParser : IObservableObject, IConnectionListener, IDisposable
    {
        private readonly IConnection _connection;
        private readonly IPacketParserCoordinator _parserCoordinator;



        /// <summary>
        /// The coordinator is built before subscribing, so the entry parser and its thread exist
        /// before any data can arrive. The cast throws InvalidCastException if the connection is
        /// not an IObservableObject.
        /// </summary>
        public PacketParser(IConnection connection)
        {
            _parserCoordinator = new PacketParserCoordinator();
            _connection = connection;




            ((IObservableObject)connection).AddListener(this);
        }

        public void AddListener(IObservableObjectListener listener)
        {
            if (listener is IPacketParserListener) {
                _parserCoordinator.AddPacketParserListener((IPacketParserListener)listener);
            }
            else {
                throw new InvalidOperationException(string.Format("Packet parser does only allow listeners that implement '{0}'.", typeof(IPacketParserListener).Name));
            }
        }

        public void RemoveListener(IObservableObjectListener listener)
        {
            if (listener is IPacketParserListener) {
                _parserCoordinator.RemovePacketParserListener((IPacketParserListener)listener);
            }
            else {
                throw new InvalidOperationException(string.Format("Packet parser does only allow listeners that implement '{0}'.", typeof(IPacketParserListener).Name));
            }
        }

        /// <summary>
        /// Blocks while the coordinator stops each parser thread in chain order, each join limited
        /// to its context's WaitTimeout; the coordinator stops at the first parser that does not
        /// end in time.
        /// </summary>
        public void WaitForCompletion()
        {
            _parserCoordinator.WaitForParserCompletion();
        }

        public void Dispose()
        {
            ((IObservableObject)_connection).RemoveListener(this);
        }


        /// <summary>
        /// Runs on the connection's thread. FeedData only adds the bytes to the entry parser's
        /// buffer, so the parsing happens later on that parser's thread.
        /// </summary>
        void IConnectionListener.OnDataReceived(byte[] receivedData)
        {
            var entryParser = _parserCoordinator.EntryParser;
            if (entryParser == null) {
                throw new InvalidOperationException("Entry point of parser chain is not defined.");
            }

            entryParser.FeedData(receivedData);
        }

        void IConnectionListener.OnConnectionEstablished()
        {
            // nothing to do here
        }

        void IConnectionListener.OnConnectionLost()
        {
            // nothing to do here
        }
    }
}
