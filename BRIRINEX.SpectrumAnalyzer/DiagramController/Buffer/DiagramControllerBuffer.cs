using System;
using System.Collections.Concurrent;
using System.Threading;

using BRIRINEX.Common.Observable;
using BRIRINEX.Control;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer
{

    /// <summary>
    /// Moves device callbacks onto a named worker thread, which runs from analyzer start to stop.
    /// The worker forwards every queued setting and data packet for each signal it takes.
    /// </summary>
    internal class DiagramControllerBuffer : ObservableObject, IBririnexControlListener
    {
        private ConcurrentQueue<byte[]> _dataBuffer;

        private ConcurrentQueue<BririnexControlSetting> _settingsBuffer;

        private readonly EventWaitHandle _checkWaitHandle;

        private Thread _bufferThread;

        private bool _doCheckBuffers;

        private readonly string _bufferName;


        public DiagramControllerBuffer(string bufferName)
        {
            _dataBuffer = new ConcurrentQueue<byte[]>();
            _settingsBuffer = new ConcurrentQueue<BririnexControlSetting>();
            _checkWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);

            _bufferName = bufferName;
        }

        /// <summary>
        /// The queues are replaced rather than drained, so items enqueued during the swap can be
        /// lost.
        /// </summary>
        public void Reset()
        {
            _dataBuffer = new ConcurrentQueue<byte[]>();
            _settingsBuffer = new ConcurrentQueue<BririnexControlSetting>();
            _checkWaitHandle.Reset();
        }

        /// <summary>
        /// Waits until the worker thread, once stopped, has finished forwarding.
        /// </summary>
        public void WaitForCompletion()
        {
            _bufferThread?.Join();
        }

        private void Start()
        {
            // A worker told to stop may not have seen the flag yet; it ends before the next starts.
            WaitForCompletion();
            _bufferThread = new Thread(CheckBuffers);
            _doCheckBuffers = true;
            _bufferThread.Name = string.Format("{0}Thread", _bufferName);
            _bufferThread.Start();
        }

        private void Stop()
        {
            _doCheckBuffers = false;
            _checkWaitHandle.Set();
        }

        private DiagramControllerBufferListenerGun ListenerGun
        {
            get { return new DiagramControllerBufferListenerGun(Listeners); }
        }

        private void CheckBuffers()
        {
            while (_doCheckBuffers)
            {
                // This is an auto-reset event with a 50 ms timeout. A timeout only rechecks the
                // stop flag, and several enqueues can merge into one signal, so each signal
                // empties both queues.
                if (_checkWaitHandle.WaitOne(50))
                {
                    BririnexControlSetting setting;
                    while (_settingsBuffer.TryDequeue(out setting))
                    {
                        // On each wake, settings are dispatched before data, so an axis change is
                        // applied before the next packet is added.
                        ListenerGun.FireUpdateDiagramSetting(setting);
                    }

                    byte[] analyzerData;
                    while (_dataBuffer.TryDequeue(out analyzerData))
                    {
                        ListenerGun.FireDiagramDataAvailable(analyzerData);
                    }
                }
            }
        }

        #region IBririnexControlListener implementation

        void IBririnexControlListener.OnControlSettingChanged(BririnexControlSetting setting)
        {
            _settingsBuffer.Enqueue(setting);
            _checkWaitHandle.Set();
        }

        void IBririnexControlListener.OnAnalyzerDataAvailable(byte[] analyzerData)
        {
            _dataBuffer.Enqueue(analyzerData);
            _checkWaitHandle.Set();
        }

        void IBririnexControlListener.OnDeviceConnected()
        {}

        void IBririnexControlListener.OnDeviceDisconnected()
        {}

        /// <summary>
        /// The worker starts on the first analyzer start and is not started again while it runs.
        /// </summary>
        void IBririnexControlListener.OnAnalyzerStarted()
        {
            if (!_doCheckBuffers)
            {
                Start();
            }
        }

        void IBririnexControlListener.OnAnalyzerStopped()
        {
            if (_doCheckBuffers)
            {
                Stop();
            }
        }

        #endregion
    }
}
