/*
 * Delivers BririnexControl's events to its listeners. Each Fire method takes the listeners that
 * Filter<IBririnexControlListener>() returns from the list passed in. It calls the matching
 * callback on each of them, one after another, on the calling thread.
 */
using System.Collections.Generic;
using BRIRINEX.Common.Observable;

namespace BRIRINEX.Control
{
    /// <summary>
    /// Fans out control events to the observers that implement IBririnexControlListener.
    /// </summary>
    internal class BririnexControlListenerGun
        : ObservableObjectListenerGun
    {
        /// <summary>
        /// Built anew by BririnexControl for each event; the list is handed to the base class.
        /// </summary>
        public BririnexControlListenerGun(List<IObservableObjectListener> listeners) : base(listeners) { }

        public void FireOnDeviceConnected()
        {
            var filteredListeners = Filter<IBririnexControlListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnDeviceConnected();
            }
        }

        public void FireOnDeviceDisconnected()
        {
            var filteredListeners = Filter<IBririnexControlListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnDeviceDisconnected();
            }
        }

        public void FireOnAnalyzerStarted()
        {
            var filteredListeners = Filter<IBririnexControlListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnAnalyzerStarted();
            }
        }

        public void FireOnAnalyzerStopped()
        {
            var filteredListeners = Filter<IBririnexControlListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnAnalyzerStopped();
            }
        }

        /// <summary>
        /// Fired only when a stored value actually changed. The argument names the setting, not its
        /// new value, so listeners read the value back from the control.
        /// </summary>
        public void FireOnControlSettingChanged(BririnexControlSetting setting)
        {
            var filteredListeners = Filter<IBririnexControlListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnControlSettingChanged(setting);
            }
        }

        /// <summary>
        /// The same byte array goes to every listener, so a listener that modifies it changes what
        /// later listeners receive.
        /// </summary>
        public void FireOnAnalyzerDataAvailable(byte[] analyzerData)
        {
            var filteredListeners = Filter<IBririnexControlListener>();
            foreach (var listener in filteredListeners)
            {
                listener.OnAnalyzerDataAvailable(analyzerData);
            }
        }
    }
}
