/*
 * Keeps the spectrum and waterfall diagram colors in a map keyed by DiagramColor, loads them from
 * and saves them to the application Settings, and notifies observers when one changes. Instances
 * come only from FromApplicationSettings, which fills nine colors. SetColor edits the map and
 * fires through a listener gun built over the inherited Listeners list, but only on a real change.
 * SaveToApplicationSettings copies back whichever entries exist.
 */
using System.Collections.Generic;
using System.Drawing;
using BRIRINEX.Common.Observable;
using BRIRINEX.SpectrumAnalyzer.Properties;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController
{
    internal class DiagramColorSettings : ObservableObject
    {
        /// <summary>
        /// A key that is absent reads as white in GetColor and is skipped when saving.
        /// </summary>
        private readonly IDictionary<DiagramColor, Color> _colors;

        /// <summary>
        /// Private so that the static factory is the only way to create an instance. It supplies
        /// the empty map that the factory's collection initializer then fills.
        /// </summary>
        private DiagramColorSettings()
        {
            _colors = new Dictionary<DiagramColor, Color>();
        }

        /// <summary>
        /// A new gun is built on each access, so it wraps the listener list as it is at that
        /// moment.
        /// </summary>
        private DiagramColorSettingsListenerGun ListenerGun
        {
            get { return new DiagramColorSettingsListenerGun(Listeners); }
        }

        /// <summary>
        /// Adds a missing color or replaces a different one. Setting the same color again fires
        /// nothing, so listeners hear only real changes: setting SpectrumGrid to the color it
        /// already holds leaves diagramColorChanged false.
        /// </summary>
        public void SetColor(DiagramColor diagramColor, Color value)
        {
            var diagramColorChanged = false;

            if (!_colors.ContainsKey(diagramColor))
            {
                _colors.Add(diagramColor, value);
                diagramColorChanged = true;
            }
            else if (_colors[diagramColor] != value)
            {
                _colors[diagramColor] = value;
                diagramColorChanged = true;
            }

            if (diagramColorChanged)
            {
                ListenerGun.FireDiagramColorChanged(diagramColor, value);
            }
        }

        /// <summary>
        /// Falls back to white for any key not in the map rather than throwing.
        /// </summary>
        public Color GetColor(DiagramColor diagramColor)
        {
            if (!_colors.ContainsKey(diagramColor))
            {
                return Color.White;
            }
            return _colors[diagramColor];
        }

        /// <summary>
        /// Writes each of the nine colors to its Settings property only when present, so a missing
        /// entry leaves the stored value untouched. Save is not called on Settings here.
        /// </summary>
        public void SaveToApplicationSettings(Settings appSettings)
        {
            if (_colors.ContainsKey(DiagramColor.WaterfallBackground)) appSettings.WaterfallBackColor = _colors[DiagramColor.WaterfallBackground];
            if (_colors.ContainsKey(DiagramColor.SpectrumBackground)) appSettings.SpectrumBackColor = _colors[DiagramColor.SpectrumBackground];
            if (_colors.ContainsKey(DiagramColor.SpectrumGrid)) appSettings.SpectrumGridColor = _colors[DiagramColor.SpectrumGrid];
            if (_colors.ContainsKey(DiagramColor.WaterfallTrx)) appSettings.WaterfallTRXCursorColor = _colors[DiagramColor.WaterfallTrx];
            if (_colors.ContainsKey(DiagramColor.SpectrumTrx)) appSettings.SpectrumTRXCursorColor = _colors[DiagramColor.SpectrumTrx];
            if (_colors.ContainsKey(DiagramColor.SpectrumBandwidth)) appSettings.SpectrumFilterBandwidthZoneColor = _colors[DiagramColor.SpectrumBandwidth];
            if (_colors.ContainsKey(DiagramColor.RawData)) appSettings.DataChannelColor = _colors[DiagramColor.RawData];
            if (_colors.ContainsKey(DiagramColor.MinHold)) appSettings.MinHoldChannelColor = _colors[DiagramColor.MinHold];
            if (_colors.ContainsKey(DiagramColor.MaxHold)) appSettings.MaxHoldChannelColor = _colors[DiagramColor.MaxHold];
        }

        public static DiagramColorSettings FromApplicationSettings(Settings appSettings)
        {
            // The collection initializer calls Add on the dictionary made by the private
            // constructor, so the readonly field is filled rather than reassigned. A repeated key
            // in this list would throw.
            return new DiagramColorSettings
            {
                _colors =
                {
                    {DiagramColor.WaterfallBackground, appSettings.WaterfallBackColor},
                    {DiagramColor.SpectrumBackground, appSettings.SpectrumBackColor},
                    {DiagramColor.SpectrumGrid, appSettings.SpectrumGridColor},
                    {DiagramColor.WaterfallTrx, appSettings.WaterfallTRXCursorColor},
                    {DiagramColor.SpectrumTrx, appSettings.SpectrumTRXCursorColor},
                    {DiagramColor.SpectrumBandwidth, appSettings.SpectrumFilterBandwidthZoneColor},
                    {DiagramColor.RawData, appSettings.DataChannelColor},
                    {DiagramColor.MinHold, appSettings.MinHoldChannelColor},
                    {DiagramColor.MaxHold, appSettings.MaxHoldChannelColor}
                }
            };
        }
    }
}
