/*
 * Delivers a diagram color change to the registered observers picked out by the base class's
 * Filter as IDiagramColorSettingsListener.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BRIRINEX.Common.Observable;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController
{
    internal class DiagramColorSettingsListenerGun : ObservableObjectListenerGun
    {
        public DiagramColorSettingsListenerGun(List<IObservableObjectListener> listener)
            : base(listener)
        {
        }

        public void FireDiagramColorChanged(DiagramColor diagramColor, Color newColor)
        {
            var applicableListener = Filter<IDiagramColorSettingsListener>();
            // ToList materializes the filtered listeners before each one is called in turn with
            // the color key and its new value.
            applicableListener.ToList().ForEach(l => l.OnDiagramColorChanged(diagramColor, newColor));
        }
    }
}
