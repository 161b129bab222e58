// Stand-in for a USB driver library: no registry serves one for the BRIRINEX, so this plain
// replacement offers only what UsbConnection calls. Its bus holds one simulated BRIRINEX
// (SimulatedBririnex) instead of real hardware.
using System;
using System.IO;
using System.Threading;

namespace UsbDriver
{
    /// <summary>
    /// The USB bus: finds and opens attached devices by their product name.
    /// </summary>
    public static class UsbBus
    {
        // The plugged-in device keeps its state from one open to the next.
        private static readonly SimulatedBririnex Device = new SimulatedBririnex();

        /// <summary>
        /// Whether the simulated BRIRINEX is plugged in; unplugging it makes open devices fail.
        /// </summary>
        public static bool DeviceAttached { get; set; } = true;

        /// <summary>
        /// Opens the first attached device with the given product name, or returns null.
        /// </summary>
        public static UsbDevice OpenFirst(string productName)
        {
            if (!DeviceAttached || productName != SimulatedBririnex.ProductName)
            {
                return null;
            }

            return new UsbDevice(Device);
        }
    }

    /// <summary>
    /// An open device: bytes written go to the device, bytes read come from it.
    /// </summary>
    public class UsbDevice
    {
        private readonly SimulatedBririnex _device;
        private volatile bool _closed;

        internal UsbDevice(SimulatedBririnex device)
        {
            _device = device;
        }

        public void Write(byte[] data)
        {
            CheckOpen();
            _device.Receive(data);
        }

        /// <summary>
        /// Waits up to the timeout for data and returns how many bytes it put into the buffer; 0
        /// when none came.
        /// </summary>
        public int Read(byte[] buffer, int timeoutMs)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (true)
            {
                CheckOpen();
                int count = _device.Send(buffer);
                if (count > 0 || DateTime.UtcNow >= deadline)
                {
                    return count;
                }
                Thread.Sleep(10);
            }
        }

        public void Close()
        {
            _closed = true;
        }

        private void CheckOpen()
        {
            if (_closed || !UsbBus.DeviceAttached)
            {
                throw new IOException("The USB device is closed or gone.");
            }
        }
    }
}
