/*
 * Ends the parser chain by dropping the bytes fed to it; its logging call is compiled in only when
 * TRACE_DEAD_BYTES is defined. Reading Context throws, and stopping reports success at once.
 */
using System;
using System.Diagnostics;

using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Interfaces;

namespace BRIRINEX.Protocol.Parsing
{
    internal class DeadBytesCollector : ObservableObject, IPacketParser
    {
        public IPacketParserContext Context { get { throw new NotSupportedException("Dead bytes collector does not have a context."); } }

        public void FeedData(byte[] data)
        {
            LogThrownAwayDataBytes(data);
        }

        public bool StopAndWait()
        {
            // can't fail
            return true;
        }

        [Conditional("TRACE_DEAD_BYTES")]
        private static void LogThrownAwayDataBytes(byte[] data)
        {
        }
    }
}
