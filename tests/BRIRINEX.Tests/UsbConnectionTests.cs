/*
 * Exercises BririnexControl and UsbConnection against UsbBus, whose static DeviceAttached flag the
 * tests flip to attach and detach the device. One test connects, streams analyzer data, changes
 * the scan width and checks the settings that the device reports. The other test checks the
 * failures when no device is attached and the lost-connection notice when the device is removed
 * during a session. Because the flag is shared, test parallelization is turned off for the
 * assembly, and the flag is restored in a finally block.
 */
using System.Threading;
using BRIRINEX.Common.Connection;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Communication;
using BRIRINEX.Control;
using BRIRINEX.Control.SelectorValues;
using UsbDriver;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRIRINEX.Tests
{
    public class UsbConnectionTests
    {
        [Fact]
        public void StreamsFromTheUsbDeviceAndReportsAScanWidthChangedWhileRunning()
        {
            var control = new BririnexControl(new UsbConnectionSettings(), BririnexControlTests.Settings());
            var listener = new BririnexControlTests.ControlListener();
            control.AddListener(listener);

            Assert.True(control.Connect());
            control.StartAnalyzer();
            // The first data block must hold 256 level values.
            Assert.Equal(256, listener.NextData().Length);

            control.SetScanWidth(AnalyzerScanWidth.Span1MHz);
            // Waits for a ScanWidth change notification whose condition holds, because the new
            // width is reported while the analyzer keeps running.
            listener.WaitFor(BririnexControlSetting.ScanWidth, () => control.ScanWidth == AnalyzerScanWidth.Span1MHz);
            // The device reports the settings stored before the connect.
            Assert.True(control.CenterFrequency.AreSame(new FrequencyValue(7.1, FrequencyUnit.MHz)));
            Assert.Equal(AnalyzerRefLevel.Minus20DBm, control.RefLevel);
            Assert.Equal(AnalyzerLevelRange.Range100dB, control.LevelRange);

            control.Disconnect();
            // Data already queued before the disconnect is drained until 300 ms pass with none.
            // After that, no more data may arrive.
            while (listener.NextData(300) != null)
            {
            }
            Assert.Null(listener.NextData(300));
        }

        [Fact]
        public void ReportsAMissingAndALostDevice()
        {
            var control = new BririnexControl(new UsbConnectionSettings(), BririnexControlTests.Settings());
            var connection = (UsbConnection) ConnectionFactory.CreateConnection(new UsbConnectionSettings());
            var lost = new LostListener();
            connection.AddListener(lost);
            try
            {
                UsbBus.DeviceAttached = false;
                // With no device attached, the control's Connect returns false, while the bare
                // connection throws CommunicationException.
                Assert.False(control.Connect());
                Assert.Throws<CommunicationException>(() => connection.Connect());

                UsbBus.DeviceAttached = true;
                connection.Connect();
                Assert.True(connection.IsEstablished);
                UsbBus.DeviceAttached = false;
                // Detaching while connected must raise OnConnectionLost within 2 seconds. After
                // that the link is down and sending throws.
                Assert.True(lost.Event.WaitOne(2000));
                Assert.False(connection.IsEstablished);
                Assert.Throws<CommunicationException>(() => connection.SendData(new byte[] { 1 }));
            }
            finally
            {
                // Restores the attached state so that later tests find the device.
                UsbBus.DeviceAttached = true;
            }
        }

        private class LostListener : IConnectionListener
        {
            /// <summary>
            /// The event resets manually, so once the loss sets it, it stays signalled until the
            /// test's wait.
            /// </summary>
            public readonly ManualResetEvent Event = new ManualResetEvent(false);
            public void OnDataReceived(byte[] receivedData) { }
            public void OnConnectionEstablished() { }
            public void OnConnectionLost() { Event.Set(); }
        }
    }
}
