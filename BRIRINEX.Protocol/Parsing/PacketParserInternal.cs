/*
 * Runs one parser of the chain on its own thread, which the constructor starts. FeedData only
 * fills the context's buffer. The thread wakes on the buffer's data event, drains complete packets
 * through the context's reader until the reader reports nothing more, then waits again. Listeners
 * are attached to the context's finalizer, and StopAndWait ends the thread through a cancellation
 * event.
 */
using System;
using System.Threading;

using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Buffer;
using BRIRINEX.Protocol.Interfaces;

namespace BRIRINEX.Protocol.Parsing
{
    internal class PacketParserInternal : IPacketParser
    {
        #region Private Footprint

        private readonly IPacketParserContext _parserContext;
        private readonly IPacketFinalizer _packetFinalizer;
        private readonly IPacketParserDataBuffer _dataBuffer;

        // internal members
        private readonly Thread _parserThread;
        private readonly AutoResetEvent _parserCancellationEvent;
        private readonly TimeSpan _waitTimeoutOnStop;
        private bool _parserRunning;

        #endregion


        #region Constructor

        public PacketParserInternal(IPacketParserContext parserContext)
        {
            _parserContext = parserContext;
            _packetFinalizer = parserContext.PacketFinalizer;
            _dataBuffer = parserContext.DataBuffer;

            _parserCancellationEvent = new AutoResetEvent(false);
            _waitTimeoutOnStop = parserContext.WaitTimeout;
            _parserRunning = true;

            // create the internal parser thread
            _parserThread = new Thread(DoParse) { Name = "InternalParserThread" };
            _parserThread.Start();
        }

        #endregion


        #region IPacketParser Interface Implementation

        public IPacketParserContext Context { get { return _parserContext; } }

        public void AddListener(IObservableObjectListener listener)
        {
            _packetFinalizer.AddListener(listener);
        }

        public void RemoveListener(IObservableObjectListener listener)
        {
            _packetFinalizer.RemoveListener(listener);
        }

        /// <summary>
        /// Clearing the flag alone would not wake a thread blocked in WaitAny, so the event is set
        /// as well. Join returns false if the thread has not ended within the context's
        /// WaitTimeout, and the event is reset afterwards.
        /// </summary>
        public bool StopAndWait()
        {
            // the stop attempt is triggered by the parser cancellation event
            _parserRunning = false;
            _parserCancellationEvent.Set();
            bool stopped = _parserThread.Join(_waitTimeoutOnStop);
            _parserCancellationEvent.Reset();
            return stopped;
        }

        public void FeedData(byte[] data)
        {
            _dataBuffer.FeedBuffer(data);
        }

        #endregion


        private void DoParse()
        {
            while (_parserRunning) {
                // wait for buffer to fire a data available event or for the cancellation event
                if (WaitHandle.WaitAny(new WaitHandle[] { _dataBuffer.DataAvailableEvent, _parserCancellationEvent }) == 1) {
                    return;
                }

                // read packets as long as the reader finds complete ones
                while (_parserContext.PacketReader.ReadNext(_parserContext)) {
                }
            }
        }
    }
}
