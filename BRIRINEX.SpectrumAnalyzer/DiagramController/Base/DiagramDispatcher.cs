/*
 * Runs diagram updates on the thread that owns the Scope or Waterfall control. Off that thread the
 * action is queued with BeginInvoke and the caller returns at once; on that thread the action runs
 * inline.
 */
using System;
using System.Windows.Forms;

using Mitov.PlotLab;


namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Base
{

    internal class DiagramDispatcher
    {
        private readonly System.Windows.Forms.Control _diagramControl;

        public DiagramDispatcher(Scope scopeDiagram)
        {
            _diagramControl = scopeDiagram;
        }

        public DiagramDispatcher(Waterfall waterfallDiagram)
        {
            _diagramControl = waterfallDiagram;
        }


        public void Dispatch(Action diagramAction)
        {
            if (_diagramControl.InvokeRequired)
            {
                // The call is asynchronous, so the action may run after the caller's later code.
                // Callers compute values before dispatching and let the delegate capture only
                // those values.
                _diagramControl.BeginInvoke(diagramAction);
            }
            else
            {
                diagramAction.Invoke();
            }
        }
    }
}
