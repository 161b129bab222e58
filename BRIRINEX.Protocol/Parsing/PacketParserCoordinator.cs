using System.Collections.Generic;

using BRIRINEX.Common;
using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Buffer;
using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Parsing.Analyzer;
using BRIRINEX.Protocol.Parsing.CommandResponse;

namespace BRIRINEX.Protocol.Parsing
{
    // main packet parser contains and organizes the parser chain
    internal class PacketParserCoordinator : IPacketParserCoordinator
    {
        #region Private Members

        // this parser chain represents the all available packet types in the scanner
        // the chain is feed from top to bottom but is parsed in parallel of course
        // since every parser is running its specific thread
        private readonly List<IPacketParser> _parserChain;

        // this parser represents a dead end of the chain
        // if a parser does not find another parser in the chain
        // that can handle the specific data then the parser will pass
        // all unhandled bytes to the DeadBytesCollector class which simply discards the data
        private readonly DeadBytesCollector _deadBytesCollector = new DeadBytesCollector();

        #endregion


        #region Constructor

        /// <summary>
        /// The chain is complete once construction finishes, so EntryParser is never null
        /// afterwards.
        /// </summary>
        public PacketParserCoordinator()
        {
            _parserChain = new List<IPacketParser>();

            SetupParser();
        }

        #endregion


        #region IPacketParserCoordinator Interface Implementation

        public IPacketParser EntryParser { get; private set; }

        /// <summary>
        /// Chain order is registration order; the first parser registered gets all connection data
        /// and the later ones only get bytes that earlier parsers skipped.
        /// </summary>
        private void SetupParser()
        {
            // NOTE: Register a new parser here and it will be put into the parser chain!

            var analyzerParser = new PacketParserInternal(
                new AnalyzerPacketParserContext(this, new PacketParserDataBuffer("AnalyzerPacketBuffer")));

            // add a new parser to the chain of available parsers
            _parserChain.Add(analyzerParser);

            var commandResponseParser = new PacketParserInternal(
                new CommandResponsePacketParserContext(this, new PacketParserDataBuffer("CommandResponsePacketBuffer")));

            _parserChain.Add(commandResponseParser);

            // the entry point of the chain is the first parser in the chain
            // all incoming packets are forwarded to this entry point
            EntryParser = analyzerParser;
        }

        /// <summary>
        /// Listeners are attached to each parser's finalizer; only parsers already in the chain
        /// receive them.
        /// </summary>
        public void AddPacketParserListener(IPacketParserListener listener)
        {
            foreach (var parser in _parserChain) {
                parser.AddListener(listener);
            }
        }

        public void RemovePacketParserListener(IPacketParserListener listener)
        {
            foreach (var parser in _parserChain) {
                parser.RemoveListener(listener);
            }
        }

        /// <summary>
        /// Stops at the first parser that fails to stop within its timeout, leaving later parsers
        /// running.
        /// </summary>
        public bool WaitForParserCompletion()
        {
            foreach (var parser in _parserChain) {
                if (!parser.StopAndWait()) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Parsers are matched by identification string, so two parsers in the chain with the same
        /// string would send data to the wrong successor.
        /// </summary>
        public IPacketParser FindNextParser(IPacketParserContext currentParser)
        {
            for (var i = 0; i < _parserChain.Count; i++) {
                if (_parserChain[i].Context.ParserIdentification.Equals(currentParser.ParserIdentification)) {
                    // The last parser has no successor and falls through to the dead bytes
                    // collector.
                    if (i < _parserChain.Count - 1) {
                        // use the next parser in the chain
                        return _parserChain[i + 1];
                    }
                }
            }

            // if there is no more parser in the chain
            // use the dead bytes collector
            return _deadBytesCollector;
        }

        #endregion
    }
}
