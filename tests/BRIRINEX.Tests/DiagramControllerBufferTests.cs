/*
 * Tests DiagramControllerBuffer through its IBririnexControlListener side. Packets queued before
 * OnAnalyzerStarted must all reach the added listener. A stop and start while the listener is
 * still handling a packet must let the earlier worker thread end. Recorder collects packets in a
 * blocking collection so the test can wait for each one, and an empty packet keeps it busy for 300
 * ms so that the stop and start land mid-delivery.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using BRIRINEX.Control;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer;
using Xunit;

namespace BRIRINEX.Tests
{
    public class DiagramControllerBufferTests
    {
        [Fact]
        public void ForwardsEveryQueuedPacketFromASingleWorkerAcrossAStopAndStart()
        {
            var buffer = new DiagramControllerBuffer("TestBuffer");
            var listener = new Recorder();
            buffer.AddListener(listener);
            IBririnexControlListener control = buffer;
            try
            {
                // Packets queued before the worker wakes share one signal, and all of them arrive.
                for (byte i = 1; i <= 5; i++)
                {
                    control.OnAnalyzerDataAvailable(new[] { i });
                }
                control.OnAnalyzerStarted();
                for (int i = 0; i < 5; i++)
                {
                    Assert.True(listener.Packets.TryTake(out _, 2000), "packet " + i + " not forwarded");
                }

                // Stopped and started while the worker is busy with a packet: the old worker ends.
                control.OnAnalyzerDataAvailable(new byte[0]);
                Assert.True(listener.Busy.Wait(2000));
                // Reads the worker by its private field name before the stop; if _bufferThread is
                // renamed, GetField returns null and this line throws.
                var oldWorker = (Thread) typeof(DiagramControllerBuffer).GetField("_bufferThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(buffer);
                control.OnAnalyzerStopped();
                control.OnAnalyzerStarted();
                Assert.True(oldWorker.Join(1000));
            }
            finally
            {
                // Runs even after a failed assertion, so every run stops the buffer before
                // WaitForCompletion.
                control.OnAnalyzerStopped();
                buffer.WaitForCompletion();
            }
        }

        /// <summary>
        /// Takes the forwarded packets; an empty one keeps the worker busy for a while.
        /// </summary>
        private class Recorder : IDiagramControllerBufferListener
        {
            public readonly BlockingCollection<byte[]> Packets = new BlockingCollection<byte[]>();
            public readonly ManualResetEventSlim Busy = new ManualResetEventSlim();

            public void OnUpdateDiagramSetting(BririnexControlSetting changedSetting) { }

            public void OnDiagramDataAvailable(byte[] newData)
            {
                if (newData.Length == 0)
                {
                    // Signals before sleeping, so the test's Busy.Wait returns while this call is
                    // still in progress.
                    Busy.Set();
                    Thread.Sleep(300);
                }
                Packets.Add(newData);
            }
        }
    }
}
