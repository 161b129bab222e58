/*
 * Receives the control settings and raw data packets that the buffer's worker thread passes on
 * from the device.
 */
using BRIRINEX.Common.Observable;
using BRIRINEX.Control;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer
{
    
  internal interface IDiagramControllerBufferListener : IObservableObjectListener
  {
      void OnUpdateDiagramSetting(BririnexControlSetting changedSetting);

      void OnDiagramDataAvailable(byte[] newData);
  }
}
