/*
 * Abstract base for diagram controllers. It holds the frequency axis unit, which starts as kHz. It
 * registers the controller with the given color settings as a listener. It leaves device wiring,
 * settings handling, data handling and disposal to subclasses. It also gives subclasses a label
 * font and turns a unit into axis text.
 */
using System;
using System.Linq;

using BRIRINEX.Common.Observable;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Buffer;
using BRIRINEX.SpectrumAnalyzer.DiagramController.Interfaces;
using Vcl;
using BRIRINEX.SpectrumAnalyzer.Properties;

namespace BRIRINEX.SpectrumAnalyzer.DiagramController.Base
{

    internal abstract class DiagramControllerBase : IDiagramController
    {
        private FrequencyUnit _frequencyAxisUnit;

        protected DiagramControllerBase(DiagramColorSettings colorSettings)
        {
            _frequencyAxisUnit = FrequencyUnit.KHz;
            // This runs in the base constructor, so the listener is registered before any subclass
            // constructor body has run.
            colorSettings.AddListener(this);
        }

        #region IDiagramController implementation

        public virtual FrequencyUnit FrequencyAxisUnit
        {
            get { return _frequencyAxisUnit; }
            set
            {
                // The field is only replaced when the value differs, and no notification is
                // raised; subclasses that override the setter do their own label refresh.
                if (!_frequencyAxisUnit.Equals(value))
                {
                    _frequencyAxisUnit = value;
                }
            }
        }

        public abstract void SetBririnexControl(IBririnexControl bririnexControl);

        public abstract void UpdateDiagramSettings();

        public abstract void SaveDiagramSettings(Settings settings);

        public abstract void OnUpdateDiagramSetting(BririnexControlSetting changedSetting);

        public abstract void OnDiagramDataAvailable(byte[] newData);

        public abstract void Dispose();

        #endregion IDiagramController implementation

        protected VclFont LabelFont
        {
            // Each get builds a new bold white 10-point font, so a caller that changes one font
            // does not affect the others.
            get {   return new VclFont
                {
                    Color = System.Drawing.Color.White,
                    Size = 10,
                    Style = new FontStyles {Bold = true}
                };
            }
            
        }

        protected string GetAxisUnitText(FrequencyUnit unit)
        {
            // The enum's public members are searched for one whose name equals ToString(). A value
            // that has no named member prints as a number, matches nothing, and falls back to that
            // text.
            var enumMember = unit.GetType().GetMembers().FirstOrDefault(m => m.Name == unit.ToString());
            if (enumMember == null)
            {
                return unit.ToString();
            }

            var attribs = enumMember.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (attribs == null || attribs.Length == 0)
            {
                return unit.ToString();
            }

            // Uses the first Description attribute's text, and falls back to the plain enum name
            // if it is missing or null.
            return attribs.OfType<System.ComponentModel.DescriptionAttribute>().FirstOrDefault()?.Description ?? unit.ToString();
        }
    }
}
