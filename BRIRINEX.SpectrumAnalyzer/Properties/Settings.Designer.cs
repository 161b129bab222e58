//------------------------------------------------------------------------------
// The program's user settings: window, device settings and diagram colours, saved on close.
//------------------------------------------------------------------------------

namespace BRIRINEX.SpectrumAnalyzer.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1240, 840")]
        public System.Drawing.Size WindowSize {
            get {
                return ((System.Drawing.Size)(this["WindowSize"]));
            }
            set {
                this["WindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10, 10")]
        public System.Drawing.Point WindowLocation {
            get {
                return ((System.Drawing.Point)(this["WindowLocation"]));
            }
            set {
                this["WindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WindowMaximized {
            get {
                return ((bool)(this["WindowMaximized"]));
            }
            set {
                this["WindowMaximized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.1 MHz")]
        public string CenterFrequency {
            get {
                return ((string)(this["CenterFrequency"]));
            }
            set {
                this["CenterFrequency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.1 MHz")]
        public string TransceiverFrequency {
            get {
                return ((string)(this["TransceiverFrequency"]));
            }
            set {
                this["TransceiverFrequency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.0985 MHz")]
        public string FilterBandwidthLow {
            get {
                return ((string)(this["FilterBandwidthLow"]));
            }
            set {
                this["FilterBandwidthLow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.1015 MHz")]
        public string FilterBandwidthHigh {
            get {
                return ((string)(this["FilterBandwidthHigh"]));
            }
            set {
                this["FilterBandwidthHigh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Span100KHz")]
        public global::BRIRINEX.Control.SelectorValues.AnalyzerScanWidth ScanWidth {
            get {
                return ((global::BRIRINEX.Control.SelectorValues.AnalyzerScanWidth)(this["ScanWidth"]));
            }
            set {
                this["ScanWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Minus20DBm")]
        public global::BRIRINEX.Control.SelectorValues.AnalyzerRefLevel RefLevel {
            get {
                return ((global::BRIRINEX.Control.SelectorValues.AnalyzerRefLevel)(this["RefLevel"]));
            }
            set {
                this["RefLevel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Range100dB")]
        public global::BRIRINEX.Control.SelectorValues.AnalyzerLevelRange LevelRange {
            get {
                return ((global::BRIRINEX.Control.SelectorValues.AnalyzerLevelRange)(this["LevelRange"]));
            }
            set {
                this["LevelRange"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DecibelMilliwatts")]
        public global::BRIRINEX.Control.SelectorValues.AnalyzerSignalStrength SignalStrengthUnit {
            get {
                return ((global::BRIRINEX.Control.SelectorValues.AnalyzerSignalStrength)(this["SignalStrengthUnit"]));
            }
            set {
                this["SignalStrengthUnit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AverageOff")]
        public global::BRIRINEX.Control.SelectorValues.AnalyzerExponentialAverage ExponentialAverage {
            get {
                return ((global::BRIRINEX.Control.SelectorValues.AnalyzerExponentialAverage)(this["ExponentialAverage"]));
            }
            set {
                this["ExponentialAverage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float AntennaFactor {
            get {
                return ((float)(this["AntennaFactor"]));
            }
            set {
                this["AntennaFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoiseBlankerEnabled {
            get {
                return ((bool)(this["NoiseBlankerEnabled"]));
            }
            set {
                this["NoiseBlankerEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public System.Drawing.Color WaterfallBackColor {
            get {
                return ((System.Drawing.Color)(this["WaterfallBackColor"]));
            }
            set {
                this["WaterfallBackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public System.Drawing.Color SpectrumBackColor {
            get {
                return ((System.Drawing.Color)(this["SpectrumBackColor"]));
            }
            set {
                this["SpectrumBackColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public System.Drawing.Color SpectrumGridColor {
            get {
                return ((System.Drawing.Color)(this["SpectrumGridColor"]));
            }
            set {
                this["SpectrumGridColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public System.Drawing.Color WaterfallTRXCursorColor {
            get {
                return ((System.Drawing.Color)(this["WaterfallTRXCursorColor"]));
            }
            set {
                this["WaterfallTRXCursorColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public System.Drawing.Color SpectrumTRXCursorColor {
            get {
                return ((System.Drawing.Color)(this["SpectrumTRXCursorColor"]));
            }
            set {
                this["SpectrumTRXCursorColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40, 40, 96")]
        public System.Drawing.Color SpectrumFilterBandwidthZoneColor {
            get {
                return ((System.Drawing.Color)(this["SpectrumFilterBandwidthZoneColor"]));
            }
            set {
                this["SpectrumFilterBandwidthZoneColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public System.Drawing.Color DataChannelColor {
            get {
                return ((System.Drawing.Color)(this["DataChannelColor"]));
            }
            set {
                this["DataChannelColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DodgerBlue")]
        public System.Drawing.Color MinHoldChannelColor {
            get {
                return ((System.Drawing.Color)(this["MinHoldChannelColor"]));
            }
            set {
                this["MinHoldChannelColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public System.Drawing.Color MaxHoldChannelColor {
            get {
                return ((System.Drawing.Color)(this["MaxHoldChannelColor"]));
            }
            set {
                this["MaxHoldChannelColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Line")]
        public global::Mitov.PlotLab.ScopeChannelMode DataChannelMode {
            get {
                return ((global::Mitov.PlotLab.ScopeChannelMode)(this["DataChannelMode"]));
            }
            set {
                this["DataChannelMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public global::Mitov.PlotLab.ScopeShadeMode DataChannelShade {
            get {
                return ((global::Mitov.PlotLab.ScopeShadeMode)(this["DataChannelShade"]));
            }
            set {
                this["DataChannelShade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public uint DataChannelWidth {
            get {
                return ((uint)(this["DataChannelWidth"]));
            }
            set {
                this["DataChannelWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Line")]
        public global::Mitov.PlotLab.ScopeChannelMode MinHoldChannelMode {
            get {
                return ((global::Mitov.PlotLab.ScopeChannelMode)(this["MinHoldChannelMode"]));
            }
            set {
                this["MinHoldChannelMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public global::Mitov.PlotLab.ScopeShadeMode MinHoldChannelShade {
            get {
                return ((global::Mitov.PlotLab.ScopeShadeMode)(this["MinHoldChannelShade"]));
            }
            set {
                this["MinHoldChannelShade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public uint MinHoldChannelWidth {
            get {
                return ((uint)(this["MinHoldChannelWidth"]));
            }
            set {
                this["MinHoldChannelWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Line")]
        public global::Mitov.PlotLab.ScopeChannelMode MaxHoldChannelMode {
            get {
                return ((global::Mitov.PlotLab.ScopeChannelMode)(this["MaxHoldChannelMode"]));
            }
            set {
                this["MaxHoldChannelMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public global::Mitov.PlotLab.ScopeShadeMode MaxHoldChannelShade {
            get {
                return ((global::Mitov.PlotLab.ScopeShadeMode)(this["MaxHoldChannelShade"]));
            }
            set {
                this["MaxHoldChannelShade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public uint MaxHoldChannelWidth {
            get {
                return ((uint)(this["MaxHoldChannelWidth"]));
            }
            set {
                this["MaxHoldChannelWidth"] = value;
            }
        }
    }
}
