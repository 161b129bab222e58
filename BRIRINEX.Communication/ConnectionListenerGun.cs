/*
 * Delivers connection events to registered listeners. Each Fire method asks the base Filter for
 * the IConnectionListener observers and calls the matching callback on them one after another on
 * the caller's thread, so a listener that throws stops the rest.
 */
using System.Collections.Generic;
using BRIRINEX.Common.Observable;

namespace BRIRINEX.Communication
{
    /// <summary>
    /// Fans out connection events to the observers that implement IConnectionListener.
    /// </summary>
    internal class ConnectionListenerGun
        : ObservableObjectListenerGun
    {
        public ConnectionListenerGun(List<IObservableObjectListener> listeners) : base(listeners) { }

        public void FireOnDataReceived(byte[] receivedData)
        {
            foreach (var listener in Filter<IConnectionListener>())
            {
                // Every listener gets the same array, so a change one listener makes to it is seen
                // by the listeners after it.
                listener.OnDataReceived(receivedData);
            }
        }

        public void FireOnConnectionEstablished()
        {
            foreach (var listener in Filter<IConnectionListener>())
            {
                listener.OnConnectionEstablished();
            }
        }

        public void FireOnConnectionLost()
        {
            foreach (var listener in Filter<IConnectionListener>())
            {
                listener.OnConnectionLost();
            }
        }
    }
}
