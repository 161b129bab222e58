namespace BRIRINEX.Communication
{
    /// <summary>
    /// A link to the BRIRINEX; implementations are observable, and IConnectionListener observers
    /// hear about received data and the link state.
    /// </summary>
    public interface IConnection
    {
        bool IsEstablished { get; }

        /// <summary>
        /// Opens the link; throws CommunicationException when it cannot be opened.
        /// </summary>
        void Connect();

        void Disconnect();

        void SendData(byte[] data);
    }
}
