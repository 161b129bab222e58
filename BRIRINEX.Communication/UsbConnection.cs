/*
 * Keeps a USB link to a device open and reports it to listeners. Connect opens the first matching
 * device, raises the IsEstablished flag, starts a background reader thread and reports the link.
 * The reader polls the device and passes each chunk on until the flag drops. Disconnect clears the
 * flag, closes the device and waits for the reader. The flag is the state shared by the caller and
 * the reader thread, and Disconnect and SendData need a Connect that succeeded first.
 */
using System;
using System.IO;
using System.Threading;
using BRIRINEX.Common.Observable;
using UsbDriver;

namespace BRIRINEX.Communication
{
    /// <summary>
    /// The link to a BRIRINEX on USB; a reader thread of its own hands what the device sends to
    /// the listeners.
    /// </summary>
    public class UsbConnection
        : ObservableObject, IConnection
    {
        private const string PRODUCT_NAME = "BRIRINEX";
        private const int READ_TIMEOUT = 100; // ms
        private const int READ_BUFFER_SIZE = 512;

        #region Private Properties

        private ConnectionListenerGun ListenerGun
        {
            // A new gun is built on each use from the current Listeners.
            get { return new ConnectionListenerGun(Listeners); }
        }

        #endregion

        #region Interface IConnection

        public bool IsEstablished { get; private set; }

        /// <summary>
        /// Opens the first BRIRINEX found; throws CommunicationException when there is none.
        /// </summary>
        public void Connect()
        {
            _device = UsbBus.OpenFirst(PRODUCT_NAME);
            if (_device == null)
            {
                throw new CommunicationException("No BRIRINEX was found on USB.");
            }

            // The flag is set before the thread starts, or the loop in ReadData would end at once.
            IsEstablished = true;
            _readerThread = new Thread(ReadData) { Name = "UsbReaderThread", IsBackground = true };
            _readerThread.Start();
            // This event runs on the caller's thread, while data and loss events come from the
            // reader thread.
            ListenerGun.FireOnConnectionEstablished();
        }

        public void Disconnect()
        {
            IsEstablished = false;
            // The flag is already false here, so a Read that fails after the close ends ReadData
            // without reporting a lost link.
            _device.Close();
            _readerThread.Join();
        }

        public void SendData(byte[] data)
        {
            if (!IsEstablished)
            {
                throw new CommunicationException("The USB connection is not established.");
            }

            try
            {
                _device.Write(data);
            }
            catch (IOException ex)
            {
                throw new CommunicationException("Writing to the BRIRINEX failed.", ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads until Disconnect; a device that fails while the link is up counts as lost.
        /// </summary>
        private void ReadData()
        {
            var buffer = new byte[READ_BUFFER_SIZE];
            try
            {
                while (IsEstablished)
                {
                    // A zero count just loops again, so the flag is checked at least once per
                    // READ_TIMEOUT.
                    int count = _device.Read(buffer, READ_TIMEOUT);
                    if (count > 0)
                    {
                        // Only the bytes read are copied into a fresh array because the buffer is
                        // reused on the next pass; for example, 37 bytes read give a 37-byte
                        // array.
                        var receivedData = new byte[count];
                        Array.Copy(buffer, receivedData, count);
                        ListenerGun.FireOnDataReceived(receivedData);
                    }
                }
            }
            catch (IOException)
            {
                // A failure after Disconnect is expected and stays silent; otherwise the link is
                // marked down and OnConnectionLost fires once, from the reader thread.
                if (IsEstablished)
                {
                    IsEstablished = false;
                    ListenerGun.FireOnConnectionLost();
                }
            }
        }

        #endregion

        #region Private Members

        private UsbDevice _device;
        private Thread _readerThread;

        #endregion
    }
}
