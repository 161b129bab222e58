/*
 * Locates packet boundaries within buffered bytes, with each search starting from a given offset.
 */
using System.Collections.Generic;

namespace BRIRINEX.Protocol.Interfaces
{
   public interface IPacketIndicator
   {
      int  FindPacketBeginningStartIndex(int offset, List<byte> data);
      int  FindPacketEndingEndIndex(int offset, List<byte> data);
   }
}
