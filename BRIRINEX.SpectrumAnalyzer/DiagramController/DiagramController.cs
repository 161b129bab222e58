/*
 * Declares the colour-change listener contract, the diagram colour keys, and the controller
 * interfaces. IDiagramController inherits the buffer listener and IDisposable, so every controller
 * takes worker-thread callbacks and must release its registrations.
 */
using System;
using System.Drawing;

using BRIRINEX.Common.Helper;
using BRIRINEX.Common.Observable;
using BRIRINEX.SpectrumAnalyzer.Properties;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController
{
    #region IDiagramColorSettingsListener

    /// <summary>
    /// Receives user colour changes for a diagram, and may be called from any thread.
    /// </summary>
    internal interface IDiagramColorSettingsListener : IObservableObjectListener
    {
        /// <summary>
        /// The waterfall controller acts only on WaterfallBackground and WaterfallTrx and ignores
        /// every other value.
        /// </summary>
        void OnDiagramColorChanged(DiagramColor diagramColor, Color newColor);
    }

    #endregion

    #region DiagramColor enum

    public enum DiagramColor
    {
        WaterfallBackground,
        SpectrumBackground,
        SpectrumGrid,
        WaterfallTrx,
        SpectrumTrx,
        SpectrumBandwidth,
        RawData,
        MinHold,
        MaxHold
    }

    #endregion
}

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Interfaces
{

    #region IDiagramController interface

    /// <summary>
    /// Buffer callbacks arrive on a worker thread, so implementations must marshal any UI access.
    /// </summary>
    internal interface IDiagramController : Buffer.IDiagramControllerBufferListener, IDisposable
    {
        /// <summary>
        /// Changing the unit rescales later axis and cursor values, and the waterfall also relabels
        /// its Y axis.
        /// </summary>
        Common.ValueTypes.FrequencyUnit FrequencyAxisUnit { get; set; }

        /// <summary>
        /// The waterfall implementation throws on a second call.
        /// </summary>
        void SetBririnexControl(Control.IBririnexControl bririnexControl);

        void UpdateDiagramSettings();

        void SaveDiagramSettings(Settings settings);
    }

    #endregion

    #region ISpectrumDiagramController interface

    internal interface ISpectrumDiagramController : IDiagramController
    {
        bool MinHoldEnabled { get; set; }

        bool MaxHoldEnabled { get; set; }

        void ResetMinHold();

        void ResetMaxHold();
    }

    #endregion

    #region IWaterfallDiagramController interface

    internal interface IWaterfallDiagramController : IDiagramController
    {
        /// <summary>
        /// min and max are fractions of 0..1, and the waterfall pads its colour ramp below min and
        /// above max with the end colours.
        /// </summary>
        void SetContrast(double min, double max);

        /// <summary>
        /// 50 leaves colours unchanged, while 0 and 100 shift each channel by -127 and +127.
        /// </summary>
        void SetBrightness(uint percent);
    }

    #endregion
}
