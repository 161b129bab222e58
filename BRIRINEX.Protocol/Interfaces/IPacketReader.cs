/*
 * Reads the next item using the state exposed by a parser context.
 */
namespace BRIRINEX.Protocol.Interfaces
{
   internal interface IPacketReader
   {
      bool ReadNext(IPacketParserContext parserContext);
   }
}
