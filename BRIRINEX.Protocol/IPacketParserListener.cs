using BRIRINEX.Protocol.Interfaces;

namespace BRIRINEX.Protocol
{
    /// <summary>
    /// Listener of PacketParser: hears every packet type that the parser chain finalizes.
    /// </summary>
    public interface IPacketParserListener
        : IAnalyzerPacketFinalizerListener, ICommandResponsePacketFinalizerListener
    {
    }
}
