/*
 * Hands a newly parsed analyzer packet to each listener that Filter yields for
 * IAnalyzerPacketFinalizerListener, calling them one after another on the caller's thread.
 */
using System.Collections.Generic;

using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Interfaces
{
    internal class AnalyzerPacketFinalizerListenerGun : ObservableObjectListenerGun
    {
        public AnalyzerPacketFinalizerListenerGun(List<IObservableObjectListener> listeners)
            : base(listeners)
        {
        }

        public void FireOnAnalyzerPacketAvailable(AnalyzerPacket newPacket)
        {
            // Listeners are called in the order Filter returns them, and an exception from one
            // stops delivery to the rest.
            foreach (var listener in Filter<IAnalyzerPacketFinalizerListener>()) {
                listener.OnAnalyzerPacketAvailable(newPacket);
            }
        }
    }
}
