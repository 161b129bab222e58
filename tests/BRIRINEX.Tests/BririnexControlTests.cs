/*
 * Tests the device control over the dummy connection. One test connects, starts the analyzer,
 * waits for a frame, retunes, checks that the change is reported, then disconnects and drains the
 * frames. The other traces byte levels through each signal strength unit. ControlListener puts
 * every callback into a blocking collection, so the test thread can wait with timeouts for data
 * and setting reports that arrive from the control's side.
 */
using System;
using System.Collections.Concurrent;
using BRIRINEX.Common.Connection;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control;
using BRIRINEX.Control.Converter;
using BRIRINEX.Control.SelectorValues;
using BRIRINEX.Control.Settings;
using Xunit;

namespace BRIRINEX.Tests
{
    public class BririnexControlTests
    {
        internal static IBririnexControlSettings Settings()
        {
            // Both leading frequencies are 7.1 MHz, and the two later frequencies lie 1.5 kHz
            // either side of it.
            return new BririnexControlSettings(new FrequencyValue(7.1, FrequencyUnit.MHz), new FrequencyValue(7.1, FrequencyUnit.MHz),
                AnalyzerScanWidth.Span100KHz, AnalyzerRefLevel.Minus20DBm, AnalyzerLevelRange.Range100dB,
                AnalyzerSignalStrength.DecibelMilliwatts, AnalyzerExponentialAverage.AverageOff,
                new FrequencyValue(7.0985, FrequencyUnit.MHz), new FrequencyValue(7.1015, FrequencyUnit.MHz), 0f, false);
        }

        [Fact]
        public void StreamsDummyDataAndReportsASettingChangedWhileRunning()
        {
            // The 64 sets the length of each frame reaching the listener, as checked a few lines
            // below.
            var control = new BririnexControl(new DummyConnectionSettings(64), Settings());
            var listener = new ControlListener();
            control.AddListener(listener);

            Assert.True(control.Connect());
            control.StartAnalyzer();
            Assert.True(control.IsAnalyzerRunning);
            Assert.Equal(64, listener.NextData().Length);

            control.SetCenterFrequency(new FrequencyValue(7.2, FrequencyUnit.MHz));
            // Other reports can come first, so WaitFor keeps taking reports until a
            // CenterFrequency report coincides with the control holding 7200 kHz, which AreSame
            // equates with the 7.2 MHz that was sent.
            listener.WaitFor(BririnexControlSetting.CenterFrequency, () => control.CenterFrequency.AreSame(new FrequencyValue(7200, FrequencyUnit.KHz)));

            control.Disconnect();
            // Drains the frames still queued or arriving after Disconnect; the loop ends after 300
            // ms pass without a frame, and the next line then demands another quiet 300 ms.
            while (listener.NextData(300) != null)
            {
            }
            Assert.Null(listener.NextData(300));
            Assert.False(control.IsConnected);
            Assert.False(control.IsAnalyzerRunning);
        }

        [Fact]
        public void ConvertsLevelsIntoTheSelectedUnit()
        {
            var control = new BririnexControl(new DummyConnectionSettings(4), Settings());
            var data = new byte[] { 4, 129, 254 };

            // The expected levels rise 50 dB over 125 byte steps, so 0.4 dB per step: byte 254
            // meets the −20 dBm reference and byte 4 lies 100 dB below it.
            AssertLevels(new[] { -120d, -70d, -20d }, AnalyzerDataConverter.ApplyControlSettings(data, control));
            control.SetSignalStrengthUnit(AnalyzerSignalStrength.DecibelMicroVolts);
            // Each dBµV value is 107 dB above its dBm value: −120 + 107 = −13.
            AssertLevels(new[] { -13d, 37d, 87d }, AnalyzerDataConverter.ApplyControlSettings(data, control));
            control.SetSignalStrengthUnit(AnalyzerSignalStrength.DecibelMicroVoltsPerMeter);
            control.SetAntennaFactor(12);
            // Per metre adds the antenna factor of 12 to the dBµV value: −13 + 12 = −1.
            AssertLevels(new[] { -1d, 49d, 99d }, AnalyzerDataConverter.ApplyControlSettings(data, control));
        }

        private static void AssertLevels(double[] expected, double[] actual)
        {
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
            {
                // Compares to 4 decimal places, so rounding in the conversion does not fail the
                // test.
                Assert.Equal(expected[i], actual[i], 4);
            }
        }

        internal class ControlListener : IBririnexControlListener
        {
            private readonly BlockingCollection<byte[]> _data = new BlockingCollection<byte[]>();
            private readonly BlockingCollection<BririnexControlSetting> _settings = new BlockingCollection<BririnexControlSetting>();

            public byte[] NextData(int timeout = 5000)
            {
                byte[] data;
                // On timeout TryTake returns false and leaves data null, so callers see null for
                // no frame.
                _data.TryTake(out data, timeout);
                return data;
            }

            /// <summary>
            /// Waits for a change of the setting after which the control holds the expected value.
            /// </summary>
            public void WaitFor(BririnexControlSetting setting, Func<bool> reached)
            {
                // One deadline covers all iterations: each TryTake waits only for the time that is
                // left, so the whole wait stays near 5 s however many other reports arrive.
                var deadline = DateTime.Now.AddSeconds(5);
                BririnexControlSetting changed;
                while (_settings.TryTake(out changed, deadline - DateTime.Now))
                {
                    if (changed == setting && reached())
                    {
                        return;
                    }
                }
                Assert.Fail(setting + " was not reported");
            }

            public void OnDeviceConnected() { }
            public void OnDeviceDisconnected() { }
            public void OnAnalyzerStarted() { }
            public void OnAnalyzerStopped() { }
            /// <summary>
            /// These two are the only callbacks recorded; the rest are ignored.
            /// </summary>
            public void OnControlSettingChanged(BririnexControlSetting setting) { _settings.Add(setting); }
            public void OnAnalyzerDataAvailable(byte[] analyzerData) { _data.Add(analyzerData); }
        }
    }
}
