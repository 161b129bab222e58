/*
 * Callbacks a connection makes for incoming bytes, for a link being established and for a link
 * being lost.
 */
using BRIRINEX.Common.Observable;

namespace BRIRINEX.Communication
{
    public interface IConnectionListener : IObservableObjectListener
    {
        void OnDataReceived(byte[] receivedData);
        void OnConnectionEstablished();
        void OnConnectionLost();
    }
}
