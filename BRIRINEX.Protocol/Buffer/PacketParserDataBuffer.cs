/*
 * Thread-safe byte queue between a feeder and a parser. FeedBuffer appends bytes under a lock and
 * then signals DataAvailableEvent. A consumer waits on that event and copies the contents with
 * GetBufferDataSnapshot, so it can scan without holding the lock. It then removes a consumed block
 * with RemoveBufferData. Removal finds the block by content, not by position, because more bytes
 * may have been appended after the snapshot was taken.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BRIRINEX.Protocol.Buffer
{
   internal class PacketParserDataBuffer : IPacketParserDataBuffer
   {
      private readonly string                _bufferName;
      private readonly List<byte>            _buffer;
      /// <summary>
      /// Auto-reset event: each Set releases one waiter. Several feeds made before anyone waits
      /// collapse into a single signal.
      /// </summary>
      private readonly AutoResetEvent        _dataAvailableEvent = new AutoResetEvent(false);
      private readonly object                _bufferLock = new object();

      public PacketParserDataBuffer(string bufferName)
      {
         _bufferName = bufferName;
         _buffer = new List<byte>();
      }

      #region IPacketParserDataBuffer Members

      public WaitHandle DataAvailableEvent
      {
         get { return _dataAvailableEvent; }
      }

      #endregion

      #region IPacketParserDataBuffer Members

      public void FeedBuffer(byte[] dataToBuffer)
      {
         if(dataToBuffer.Length == 0) return;

         lock(_bufferLock)
         {
            foreach(var dataByte in dataToBuffer)
            {
               _buffer.Add(dataByte);
            }
         }

         // The signal is raised after the lock is released, so a woken waiter can take its
         // snapshot straight away.
         _dataAvailableEvent.Set();
      }

      public List<byte> GetBufferDataSnapshot()
      {
         lock(_bufferLock)
         {
            return new List<byte>(_buffer);
         }
      }

      public void RemoveBufferData(List<byte> dataToRemove)
      {
         lock(_bufferLock)
         {
            var targetDataBlockStartIndex = FindDataBlockStartIndex(dataToRemove, _buffer);

            if(targetDataBlockStartIndex == -1)
            {
               throw new InvalidOperationException("The given data block could not be found in buffer.");
            }

            // Only the first occurrence is removed. For example, with buffer [1,2,3,2,3], removing
            // [2,3] leaves [1,2,3].
            _buffer.RemoveRange(targetDataBlockStartIndex, dataToRemove.Count);
         }
      }

      #endregion
      
      /// <summary>
      /// Naive scan for the first start index where the data appears contiguously in the buffer, or
      /// -1 if it does not appear. An empty data block is never matched, so RemoveBufferData throws
      /// for it. Example: buffer [1,2,3,2,3] and data [2,3]: index 0 mismatches, index 1 matches
      /// both bytes, and 1 is returned.
      /// </summary>
      private int FindDataBlockStartIndex(List<byte> data, List<byte> buffer)
      {
         if(data.Count > buffer.Count)
         {
            return -1;
         }

         for(int bufferIndexScan = 0; bufferIndexScan < buffer.Count; bufferIndexScan++)
         {
            int bufferWalkingIndex = bufferIndexScan;

            for(int dataIndexScan = 0; dataIndexScan < data.Count; dataIndexScan++)
            {
               if(data[dataIndexScan] != buffer[bufferWalkingIndex])
               {
                  break;
               }

               if(dataIndexScan == data.Count - 1)
               {
                  return bufferIndexScan;
               }

               // If the buffer ends before the block is fully matched, every later start has even
               // fewer bytes left, so the scan stops with -1.
               if(bufferWalkingIndex + 1 >= buffer.Count)
               {
                  return -1;
               }

               bufferWalkingIndex++;
            }
         }

         return -1;
      }

      public override string ToString()
      {
         return string.Format("{0}: Currently stores {1} bytes.", _bufferName, _buffer.Count);
      }
   }
}
