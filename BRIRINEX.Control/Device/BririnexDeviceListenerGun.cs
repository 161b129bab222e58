/*
 * Delivers the device's packets to its listeners. Each Fire method calls the matching callback on
 * every listener that Filter<IBririnexDeviceListener>() returns, one after another, on the thread
 * that fired it.
 */
using System.Collections.Generic;
using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Control.Device
{
    /// <summary>
    /// Fans out device packets to the observers that implement IBririnexDeviceListener.
    /// </summary>
    internal class BririnexDeviceListenerGun
        : ObservableObjectListenerGun
    {
        public BririnexDeviceListenerGun(List<IObservableObjectListener> listeners) : base(listeners) { }

        /// <summary>
        /// The same packet object goes to every listener; BririnexDevice calls this before
        /// dispatching the next Push.
        /// </summary>
        public void FireOnAnalyzerPacketAvailable(AnalyzerPacket packet)
        {
            var filteredListeners = Filter<IBririnexDeviceListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnAnalyzerPacketAvailable(packet);
            }
        }

        public void FireOnCommandResponseAvailable(CommandResponsePacket packet)
        {
            var filteredListeners = Filter<IBririnexDeviceListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnCommandResponseAvailable(packet);
            }
        }
    }
}
