/*
 * Turns raw analyzer packet bytes into AnalyzerPacket objects off the caller's thread and notifies
 * the registered listeners of each packet that parses.
 */
using System.Collections.Generic;
using BRIRINEX.Common.Observable;
using BRIRINEX.Common.Tasks;
using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Parsing.Analyzer
{
   internal class AnalyzerPacketFinalizer : ObservableObject, IPacketFinalizer
   {
      private readonly ITaskDispatcher _taskDispatcher;

      public AnalyzerPacketFinalizer(ITaskDispatcher taskDispatcher)
      {
         _taskDispatcher = taskDispatcher;
      }

      /// <summary>
      /// A new wrapper is built on each access over the Listeners collection as it stands at that
      /// moment.
      /// </summary>
      protected AnalyzerPacketFinalizerListenerGun ListenerGun
      {
         get { return new AnalyzerPacketFinalizerListenerGun(Listeners); }
      }

      public void FinalizePacket(List<byte> rawPacketData)
      {
         // Conversion to an array happens inside the dispatched action, so it reads the list's
         // contents when the action runs. Bytes that fail TryParse are dropped without notifying
         // anyone.
         _taskDispatcher.Dispatch(() =>
                                     {
                                        AnalyzerPacket newPacket;

                                        if(AnalyzerPacket.TryParse(rawPacketData.ToArray(), out newPacket))
                                        {
                                           ListenerGun.FireOnAnalyzerPacketAvailable(newPacket);
                                        }
                                     });
      }
   }
}
