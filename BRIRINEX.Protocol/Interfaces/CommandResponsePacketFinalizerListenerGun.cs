/*
 * Hands a newly parsed command response packet to each listener that Filter yields for
 * ICommandResponsePacketFinalizerListener, calling them one after another on the caller's thread.
 */
using System.Collections.Generic;
using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Interfaces
{
    internal class CommandResponsePacketFinalizerListenerGun : ObservableObjectListenerGun
    {
        public CommandResponsePacketFinalizerListenerGun(List<IObservableObjectListener> listeners)
            : base(listeners)
        {
        }

        public void FireOnCommandResponsePacketAvailable(CommandResponsePacket newPacket)
        {
            // Listeners are called in the order Filter returns them, and an exception from one
            // stops delivery to the rest.
            foreach (var listener in Filter<ICommandResponsePacketFinalizerListener>()) {
                listener.OnCommandResponsePacketAvailable(newPacket);
            }
        }
    }
}
