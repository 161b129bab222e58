/*
 * Sends the buffer's two events on to its listeners. Each Fire method uses the base class's Filter
 * to keep only the listeners that implement IDiagramControllerBufferListener, then calls them in
 * turn. The calls run on the thread that calls Fire, which for the controller buffer is its worker
 * thread.
 */
using System;
using System.Collections.Generic;

using BRIRINEX.Common.Observable;
using BRIRINEX.Control;


namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer
{

    internal class DiagramControllerBufferListenerGun : ObservableObjectListenerGun
    {
        public DiagramControllerBufferListenerGun(List<IObservableObjectListener> listener) : base(listener)
        {}

        public void FireUpdateDiagramSetting(BririnexControlSetting changedSetting)
        {
            foreach (var listener in Filter<IDiagramControllerBufferListener>())
            {
                listener.OnUpdateDiagramSetting(changedSetting);
            }
        }

        public void FireDiagramDataAvailable(byte[] newData)
        {
            foreach (var listener in Filter<IDiagramControllerBufferListener>())
            {
                listener.OnDiagramDataAvailable(newData);
            }
        }
    }
}
