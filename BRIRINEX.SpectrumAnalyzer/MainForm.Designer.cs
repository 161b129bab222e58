namespace BRIRINEX.SpectrumAnalyzer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Mitov.PlotLab.ScopeDataView scopeDataView1 = new Mitov.PlotLab.ScopeDataView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground1 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings1 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen1 = new Vcl.VclPen();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Mitov.PlotLab.DataDisplayHighlighting dataDisplayHighlighting1 = new Mitov.PlotLab.DataDisplayHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting1 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting2 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting1 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting2 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting3 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting4 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting5 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint1 = new Mitov.PlotLab.ChannelMouseHitPoint();
            Mitov.SignalLab.OptionalLabel optionalLabel1 = new Mitov.SignalLab.OptionalLabel();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting6 = new Mitov.PlotLab.DisplayItemHighlighting();
            OpenWire.Proxy.PinList pinList1 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeLegendView scopeLegendView1 = new Mitov.PlotLab.ScopeLegendView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground2 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings1 = new Mitov.PlotLab.LegendViewButtonSettings();
            Mitov.PlotLab.LegendGroup legendGroup1 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel1 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup2 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel2 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup3 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel3 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup4 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel4 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup5 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel5 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup6 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel6 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup7 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel7 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayViewSize displayViewSize1 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.LegendGroup legendGroup8 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel8 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayTitle displayTitle1 = new Mitov.PlotLab.DisplayTitle();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground3 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayViewSize displayViewSize2 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayToolBar displayToolBar1 = new Mitov.PlotLab.DisplayToolBar();
            Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons1 = new Mitov.PlotLab.DisplayToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton1 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton2 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton3 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton4 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton5 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton6 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton7 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton8 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton9 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton10 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton11 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton12 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.ToolBarPosition toolBarPosition1 = new Mitov.PlotLab.ToolBarPosition();
            Mitov.PlotLab.DisplayTrails displayTrails1 = new Mitov.PlotLab.DisplayTrails();
            Mitov.PlotLab.ScopeXAxis scopeXAxis1 = new Mitov.PlotLab.ScopeXAxis();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel1 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground4 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings2 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen2 = new Vcl.VclPen();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen3 = new Vcl.VclPen();
            Mitov.PlotLab.AxisFormat axisFormat1 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks1 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart1 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue1 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange1 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue1 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue2 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue1 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.ScopeMaxSample scopeMaxSample1 = new Mitov.PlotLab.ScopeMaxSample();
            Mitov.PlotLab.AxisValue axisValue1 = new Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange2 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue3 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue4 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue2 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks1 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar1 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons1 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton13 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton14 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton15 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton16 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.ScopeXAxisUnitScale scopeXAxisUnitScale1 = new Mitov.PlotLab.ScopeXAxisUnitScale();
            Mitov.PlotLab.DisplayViewSize displayViewSize3 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom1 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange3 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue5 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue6 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin1 = new OpenWire.Proxy.StatePin();
            OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeYAxis scopeYAxis1 = new Mitov.PlotLab.ScopeYAxis();
            Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling1 = new Mitov.PlotLab.ScopeAutoScaling();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace1 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace2 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel2 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground5 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings2 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings2 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings4 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen4 = new Vcl.VclPen();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings5 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen5 = new Vcl.VclPen();
            Mitov.PlotLab.AxisFormat axisFormat2 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks2 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart2 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue2 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange4 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue7 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue8 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue3 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.AxisValue axisValue2 = new Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange5 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue9 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue10 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue4 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks2 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar2 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons2 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton17 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton18 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton19 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton20 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayViewSize displayViewSize4 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom2 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange6 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue11 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue12 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin2 = new OpenWire.Proxy.StatePin();
            Mitov.PlotLab.DisplayZoom displayZoom1 = new Mitov.PlotLab.DisplayZoom();
            Mitov.PlotLab.DisplayHighlighting displayHighlighting1 = new Mitov.PlotLab.DisplayHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting7 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting8 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting9 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting10 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint2 = new Mitov.PlotLab.ChannelMouseHitPoint();
            Mitov.SignalLab.OptionalLabel optionalLabel2 = new Mitov.SignalLab.OptionalLabel();
            OpenWire.Proxy.SinkPin sinkPin1 = new OpenWire.Proxy.SinkPin();
            Mitov.PlotLab.WaterfallLegendView waterfallLegendView1 = new Mitov.PlotLab.WaterfallLegendView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground6 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings2 = new Mitov.PlotLab.LegendViewButtonSettings();
            Mitov.PlotLab.LegendGroup legendGroup9 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel9 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup10 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel10 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup11 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel11 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup12 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel12 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayViewSize displayViewSize5 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.WaterfallDisplayLevelView waterfallDisplayLevelView1 = new Mitov.PlotLab.WaterfallDisplayLevelView();
            Mitov.PlotLab.LevelAxis levelAxis1 = new Mitov.PlotLab.LevelAxis();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground7 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings3 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.LevelDisplayLabel levelDisplayLabel1 = new Mitov.PlotLab.LevelDisplayLabel();
            Mitov.PlotLab.MajorTicks majorTicks3 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart3 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MinorTicks minorTicks3 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.DisplayViewSize displayViewSize6 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayTitle displayTitle2 = new Mitov.PlotLab.DisplayTitle();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground8 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayViewSize displayViewSize7 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayToolBar displayToolBar2 = new Mitov.PlotLab.DisplayToolBar();
            Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons2 = new Mitov.PlotLab.DisplayToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton21 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton22 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton23 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton24 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton25 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton26 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton27 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton28 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton29 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton30 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton31 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton32 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.ToolBarPosition toolBarPosition2 = new Mitov.PlotLab.ToolBarPosition();
            Mitov.PlotLab.DisplayTrails displayTrails2 = new Mitov.PlotLab.DisplayTrails();
            Mitov.PlotLab.WaterfallXAxis waterfallXAxis1 = new Mitov.PlotLab.WaterfallXAxis();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel3 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground9 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings4 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.AxisFormat axisFormat3 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks4 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart4 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue3 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange7 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue13 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue14 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue5 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.AxisValue axisValue3 = new Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange8 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue15 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue16 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue6 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks4 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar3 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons3 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton33 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton34 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton35 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton36 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayViewSize displayViewSize8 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom3 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange9 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue17 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue18 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin3 = new OpenWire.Proxy.StatePin();
            Mitov.PlotLab.WaterfallYAxis waterfallYAxis1 = new Mitov.PlotLab.WaterfallYAxis();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel4 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground10 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings5 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.AxisFormat axisFormat4 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks5 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart5 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue4 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange10 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue19 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue20 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue7 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.AxisValue axisValue4 = new Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange11 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue21 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue22 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue8 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks5 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar4 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons4 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton37 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton38 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton39 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton40 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayViewSize displayViewSize9 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom4 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange12 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue23 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue24 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin4 = new OpenWire.Proxy.StatePin();
            Mitov.PlotLab.DisplayZoom displayZoom2 = new Mitov.PlotLab.DisplayZoom();
            this.btnConnection = new System.Windows.Forms.Button();
            this.grpDeviceConnection = new System.Windows.Forms.GroupBox();
            this.panConnectionInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.labConnectionTypeText = new System.Windows.Forms.Label();
            this.labConnectionType = new System.Windows.Forms.Label();
            this.labConnectionStateText = new System.Windows.Forms.Label();
            this.labConnectionState = new System.Windows.Forms.Label();
            this.scDiagrams = new System.Windows.Forms.SplitContainer();
            this.grpDiagramSettings = new System.Windows.Forms.GroupBox();
            this.diagramSettingsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnClearMinHold = new System.Windows.Forms.Button();
            this.cbMinHoldEnabled = new System.Windows.Forms.CheckBox();
            this.labMaxHoldText = new System.Windows.Forms.Label();
            this.pbMaxHoldIcon = new System.Windows.Forms.PictureBox();
            this.pbBrightnessIcon = new System.Windows.Forms.PictureBox();
            this.labBrightnessText = new System.Windows.Forms.Label();
            this.labContrastText = new System.Windows.Forms.Label();
            this.pbContrastIcon = new System.Windows.Forms.PictureBox();
            this.trbBrightness = new System.Windows.Forms.TrackBar();
            this.pbMinHoldIcon = new System.Windows.Forms.PictureBox();
            this.labMinHoldText = new System.Windows.Forms.Label();
            this.cbMaxHoldEnabled = new System.Windows.Forms.CheckBox();
            this.btnClearMaxHold = new System.Windows.Forms.Button();
            this.diagramColorsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panMaxHoldColor = new System.Windows.Forms.Panel();
            this.panMinHoldColor = new System.Windows.Forms.Panel();
            this.panRawDataColor = new System.Windows.Forms.Panel();
            this.panSpectrumBandwidthColor = new System.Windows.Forms.Panel();
            this.panSpectrumTrxColor = new System.Windows.Forms.Panel();
            this.panWaterfallTrxColor = new System.Windows.Forms.Panel();
            this.labWaterfallTrxColorText = new System.Windows.Forms.Label();
            this.panSpectrumGridColor = new System.Windows.Forms.Panel();
            this.panSpectrumBackground = new System.Windows.Forms.Panel();
            this.labWaterfallBackgroundText = new System.Windows.Forms.Label();
            this.labSpectrumBackgroundText = new System.Windows.Forms.Label();
            this.labSpectrumGridColorText = new System.Windows.Forms.Label();
            this.panWaterfallBackground = new System.Windows.Forms.Panel();
            this.labSpectrumTrxColorText = new System.Windows.Forms.Label();
            this.labSpectrumBandwidthColorText = new System.Windows.Forms.Label();
            this.labRawDataColorText = new System.Windows.Forms.Label();
            this.labMinHoldColorText = new System.Windows.Forms.Label();
            this.labMaxHoldColorText = new System.Windows.Forms.Label();
            this.grpDeviceSettings = new System.Windows.Forms.GroupBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.scopeDiagram = new Mitov.PlotLab.Scope(this.components);
            this.waterfallDiagram = new Mitov.PlotLab.Waterfall(this.components);
            this.grpVersionInfo = new System.Windows.Forms.GroupBox();
            this.labSoftwareVersion = new System.Windows.Forms.Label();
            this.contrastSelector = new ContrastSelector();
            this.analyzerSettingsControl = new AnalyzerSettingsControl();
            this.grpDeviceConnection.SuspendLayout();
            this.panConnectionInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDiagrams)).BeginInit();
            this.scDiagrams.SuspendLayout();
            this.grpDiagramSettings.SuspendLayout();
            this.diagramSettingsLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxHoldIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBrightnessIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContrastIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinHoldIcon)).BeginInit();
            this.diagramColorsLayoutPanel.SuspendLayout();
            this.grpDeviceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scopeDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterfallDiagram)).BeginInit();
            this.grpVersionInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConnection
            // 
            this.btnConnection.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnConnection.AutoSize = true;
            this.btnConnection.Location = new System.Drawing.Point(737, 20);
            this.btnConnection.Name = "btnConnection";
            this.btnConnection.Size = new System.Drawing.Size(75, 23);
            this.btnConnection.TabIndex = 0;
            this.btnConnection.UseVisualStyleBackColor = true;
            this.btnConnection.Click += new System.EventHandler(this.btnConnection_Click);
            // 
            // grpDeviceConnection
            // 
            this.grpDeviceConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDeviceConnection.Controls.Add(this.panConnectionInfo);
            this.grpDeviceConnection.Controls.Add(this.btnConnection);
            this.grpDeviceConnection.Location = new System.Drawing.Point(214, 12);
            this.grpDeviceConnection.MinimumSize = new System.Drawing.Size(440, 54);
            this.grpDeviceConnection.Name = "grpDeviceConnection";
            this.grpDeviceConnection.Size = new System.Drawing.Size(823, 54);
            this.grpDeviceConnection.TabIndex = 1;
            this.grpDeviceConnection.TabStop = false;
            this.grpDeviceConnection.Text = "Device Connection";
            // 
            // panConnectionInfo
            // 
            this.panConnectionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panConnectionInfo.AutoSize = true;
            this.panConnectionInfo.Controls.Add(this.labConnectionTypeText);
            this.panConnectionInfo.Controls.Add(this.labConnectionType);
            this.panConnectionInfo.Controls.Add(this.labConnectionStateText);
            this.panConnectionInfo.Controls.Add(this.labConnectionState);
            this.panConnectionInfo.Location = new System.Drawing.Point(6, 25);
            this.panConnectionInfo.Name = "panConnectionInfo";
            this.panConnectionInfo.Size = new System.Drawing.Size(725, 13);
            this.panConnectionInfo.TabIndex = 3;
            this.panConnectionInfo.WrapContents = false;
            // 
            // labConnectionTypeText
            // 
            this.labConnectionTypeText.AutoSize = true;
            this.labConnectionTypeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labConnectionTypeText.Location = new System.Drawing.Point(3, 0);
            this.labConnectionTypeText.Name = "labConnectionTypeText";
            this.labConnectionTypeText.Size = new System.Drawing.Size(34, 13);
            this.labConnectionTypeText.TabIndex = 2;
            this.labConnectionTypeText.Text = "Type:";
            // 
            // labConnectionType
            // 
            this.labConnectionType.AutoSize = true;
            this.labConnectionType.Location = new System.Drawing.Point(43, 0);
            this.labConnectionType.Name = "labConnectionType";
            this.labConnectionType.Size = new System.Drawing.Size(0, 13);
            this.labConnectionType.TabIndex = 2;
            // 
            // labConnectionStateText
            // 
            this.labConnectionStateText.AutoSize = true;
            this.labConnectionStateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labConnectionStateText.Location = new System.Drawing.Point(61, 0);
            this.labConnectionStateText.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.labConnectionStateText.Name = "labConnectionStateText";
            this.labConnectionStateText.Size = new System.Drawing.Size(35, 13);
            this.labConnectionStateText.TabIndex = 2;
            this.labConnectionStateText.Text = "State:";
            // 
            // labConnectionState
            // 
            this.labConnectionState.AutoSize = true;
            this.labConnectionState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labConnectionState.Location = new System.Drawing.Point(102, 0);
            this.labConnectionState.Name = "labConnectionState";
            this.labConnectionState.Size = new System.Drawing.Size(0, 13);
            this.labConnectionState.TabIndex = 2;
            // 
            // scDiagrams
            // 
            this.scDiagrams.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scDiagrams.Location = new System.Drawing.Point(214, 72);
            this.scDiagrams.Name = "scDiagrams";
            this.scDiagrams.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scDiagrams.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scDiagrams.Size = new System.Drawing.Size(823, 515);
            this.scDiagrams.SplitterDistance = 258;
            this.scDiagrams.TabIndex = 5;
            // 
            // grpDiagramSettings
            // 
            this.grpDiagramSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDiagramSettings.Controls.Add(this.diagramSettingsLayoutPanel);
            this.grpDiagramSettings.Location = new System.Drawing.Point(214, 593);
            this.grpDiagramSettings.Name = "grpDiagramSettings";
            this.grpDiagramSettings.Size = new System.Drawing.Size(823, 122);
            this.grpDiagramSettings.TabIndex = 7;
            this.grpDiagramSettings.TabStop = false;
            this.grpDiagramSettings.Text = "Diagram Settings";
            // 
            // diagramSettingsLayoutPanel
            // 
            this.diagramSettingsLayoutPanel.ColumnCount = 8;
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramSettingsLayoutPanel.Controls.Add(this.btnClearMinHold, 6, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.cbMinHoldEnabled, 5, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.labMaxHoldText, 4, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.pbMaxHoldIcon, 3, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.pbBrightnessIcon, 0, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.labBrightnessText, 1, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.labContrastText, 1, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.pbContrastIcon, 0, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.trbBrightness, 2, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.contrastSelector, 2, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.pbMinHoldIcon, 3, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.labMinHoldText, 4, 1);
            this.diagramSettingsLayoutPanel.Controls.Add(this.cbMaxHoldEnabled, 5, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.btnClearMaxHold, 6, 0);
            this.diagramSettingsLayoutPanel.Controls.Add(this.diagramColorsLayoutPanel, 7, 0);
            this.diagramSettingsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramSettingsLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.diagramSettingsLayoutPanel.Name = "diagramSettingsLayoutPanel";
            this.diagramSettingsLayoutPanel.RowCount = 2;
            this.diagramSettingsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.diagramSettingsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.diagramSettingsLayoutPanel.Size = new System.Drawing.Size(817, 103);
            this.diagramSettingsLayoutPanel.TabIndex = 0;
            // 
            // btnClearMinHold
            // 
            this.btnClearMinHold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnClearMinHold.Location = new System.Drawing.Point(355, 65);
            this.btnClearMinHold.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnClearMinHold.Name = "btnClearMinHold";
            this.btnClearMinHold.Size = new System.Drawing.Size(42, 24);
            this.btnClearMinHold.TabIndex = 16;
            this.btnClearMinHold.Text = "Clear";
            this.btnClearMinHold.UseVisualStyleBackColor = true;
            this.btnClearMinHold.Click += new System.EventHandler(this.btnClearMinHold_Click);
            // 
            // cbMinHoldEnabled
            // 
            this.cbMinHoldEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbMinHoldEnabled.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbMinHoldEnabled.Location = new System.Drawing.Point(291, 65);
            this.cbMinHoldEnabled.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cbMinHoldEnabled.Name = "cbMinHoldEnabled";
            this.cbMinHoldEnabled.Size = new System.Drawing.Size(61, 24);
            this.cbMinHoldEnabled.TabIndex = 14;
            this.cbMinHoldEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbMinHoldEnabled.UseVisualStyleBackColor = true;
            this.cbMinHoldEnabled.CheckedChanged += new System.EventHandler(this.cbMinHoldEnabled_CheckedChanged);
            // 
            // labMaxHoldText
            // 
            this.labMaxHoldText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labMaxHoldText.AutoSize = true;
            this.labMaxHoldText.Location = new System.Drawing.Point(231, 19);
            this.labMaxHoldText.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labMaxHoldText.Name = "labMaxHoldText";
            this.labMaxHoldText.Size = new System.Drawing.Size(55, 13);
            this.labMaxHoldText.TabIndex = 11;
            this.labMaxHoldText.Text = "Max Hold:";
            // 
            // pbMaxHoldIcon
            // 
            this.pbMaxHoldIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbMaxHoldIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbMaxHoldIcon.Image = global::BRIRINEX.SpectrumAnalyzer.Properties.Resources.maxhold_icon;
            this.pbMaxHoldIcon.Location = new System.Drawing.Point(210, 17);
            this.pbMaxHoldIcon.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pbMaxHoldIcon.Name = "pbMaxHoldIcon";
            this.pbMaxHoldIcon.Size = new System.Drawing.Size(16, 16);
            this.pbMaxHoldIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbMaxHoldIcon.TabIndex = 9;
            this.pbMaxHoldIcon.TabStop = false;
            // 
            // pbBrightnessIcon
            // 
            this.pbBrightnessIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbBrightnessIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbBrightnessIcon.Image = global::BRIRINEX.SpectrumAnalyzer.Properties.Resources.brightness_icon;
            this.pbBrightnessIcon.Location = new System.Drawing.Point(10, 17);
            this.pbBrightnessIcon.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pbBrightnessIcon.Name = "pbBrightnessIcon";
            this.pbBrightnessIcon.Size = new System.Drawing.Size(16, 16);
            this.pbBrightnessIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBrightnessIcon.TabIndex = 6;
            this.pbBrightnessIcon.TabStop = false;
            // 
            // labBrightnessText
            // 
            this.labBrightnessText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labBrightnessText.AutoSize = true;
            this.labBrightnessText.Location = new System.Drawing.Point(31, 19);
            this.labBrightnessText.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labBrightnessText.Name = "labBrightnessText";
            this.labBrightnessText.Size = new System.Drawing.Size(59, 13);
            this.labBrightnessText.TabIndex = 0;
            this.labBrightnessText.Text = "Brightness:";
            // 
            // labContrastText
            // 
            this.labContrastText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labContrastText.AutoSize = true;
            this.labContrastText.Location = new System.Drawing.Point(31, 70);
            this.labContrastText.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labContrastText.Name = "labContrastText";
            this.labContrastText.Size = new System.Drawing.Size(49, 13);
            this.labContrastText.TabIndex = 4;
            this.labContrastText.Text = "Contrast:";
            // 
            // pbContrastIcon
            // 
            this.pbContrastIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbContrastIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbContrastIcon.Image = global::BRIRINEX.SpectrumAnalyzer.Properties.Resources.contrast_icon;
            this.pbContrastIcon.Location = new System.Drawing.Point(10, 69);
            this.pbContrastIcon.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pbContrastIcon.Name = "pbContrastIcon";
            this.pbContrastIcon.Size = new System.Drawing.Size(16, 16);
            this.pbContrastIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbContrastIcon.TabIndex = 5;
            this.pbContrastIcon.TabStop = false;
            // 
            // trbBrightness
            // 
            this.trbBrightness.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.trbBrightness.AutoSize = false;
            this.trbBrightness.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbBrightness.LargeChange = 0;
            this.trbBrightness.Location = new System.Drawing.Point(93, 13);
            this.trbBrightness.Maximum = 100;
            this.trbBrightness.Name = "trbBrightness";
            this.trbBrightness.Size = new System.Drawing.Size(104, 24);
            this.trbBrightness.SmallChange = 0;
            this.trbBrightness.TabIndex = 7;
            this.trbBrightness.TickFrequency = 10;
            this.trbBrightness.Value = 50;
            // 
            // pbMinHoldIcon
            // 
            this.pbMinHoldIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbMinHoldIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbMinHoldIcon.Image = global::BRIRINEX.SpectrumAnalyzer.Properties.Resources.minhold_icon;
            this.pbMinHoldIcon.Location = new System.Drawing.Point(210, 69);
            this.pbMinHoldIcon.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pbMinHoldIcon.Name = "pbMinHoldIcon";
            this.pbMinHoldIcon.Size = new System.Drawing.Size(16, 16);
            this.pbMinHoldIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbMinHoldIcon.TabIndex = 10;
            this.pbMinHoldIcon.TabStop = false;
            // 
            // labMinHoldText
            // 
            this.labMinHoldText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labMinHoldText.AutoSize = true;
            this.labMinHoldText.Location = new System.Drawing.Point(231, 70);
            this.labMinHoldText.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labMinHoldText.Name = "labMinHoldText";
            this.labMinHoldText.Size = new System.Drawing.Size(52, 13);
            this.labMinHoldText.TabIndex = 12;
            this.labMinHoldText.Text = "Min Hold:";
            // 
            // cbMaxHoldEnabled
            // 
            this.cbMaxHoldEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbMaxHoldEnabled.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbMaxHoldEnabled.Location = new System.Drawing.Point(291, 13);
            this.cbMaxHoldEnabled.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cbMaxHoldEnabled.Name = "cbMaxHoldEnabled";
            this.cbMaxHoldEnabled.Size = new System.Drawing.Size(61, 24);
            this.cbMaxHoldEnabled.TabIndex = 13;
            this.cbMaxHoldEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbMaxHoldEnabled.UseVisualStyleBackColor = true;
            this.cbMaxHoldEnabled.CheckedChanged += new System.EventHandler(this.cbMaxHoldEnabled_CheckedChanged);
            // 
            // btnClearMaxHold
            // 
            this.btnClearMaxHold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnClearMaxHold.Location = new System.Drawing.Point(355, 13);
            this.btnClearMaxHold.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnClearMaxHold.Name = "btnClearMaxHold";
            this.btnClearMaxHold.Size = new System.Drawing.Size(42, 24);
            this.btnClearMaxHold.TabIndex = 15;
            this.btnClearMaxHold.Text = "Clear";
            this.btnClearMaxHold.UseVisualStyleBackColor = true;
            this.btnClearMaxHold.Click += new System.EventHandler(this.btnClearMaxHold_Click);
            // 
            // diagramColorsLayoutPanel
            // 
            this.diagramColorsLayoutPanel.ColumnCount = 6;
            this.diagramColorsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramColorsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramColorsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramColorsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramColorsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramColorsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.diagramColorsLayoutPanel.Controls.Add(this.panMaxHoldColor, 5, 2);
            this.diagramColorsLayoutPanel.Controls.Add(this.panMinHoldColor, 5, 1);
            this.diagramColorsLayoutPanel.Controls.Add(this.panRawDataColor, 5, 0);
            this.diagramColorsLayoutPanel.Controls.Add(this.panSpectrumBandwidthColor, 3, 2);
            this.diagramColorsLayoutPanel.Controls.Add(this.panSpectrumTrxColor, 3, 1);
            this.diagramColorsLayoutPanel.Controls.Add(this.panWaterfallTrxColor, 3, 0);
            this.diagramColorsLayoutPanel.Controls.Add(this.labWaterfallTrxColorText, 2, 0);
            this.diagramColorsLayoutPanel.Controls.Add(this.panSpectrumGridColor, 1, 2);
            this.diagramColorsLayoutPanel.Controls.Add(this.panSpectrumBackground, 1, 1);
            this.diagramColorsLayoutPanel.Controls.Add(this.labWaterfallBackgroundText, 0, 0);
            this.diagramColorsLayoutPanel.Controls.Add(this.labSpectrumBackgroundText, 0, 1);
            this.diagramColorsLayoutPanel.Controls.Add(this.labSpectrumGridColorText, 0, 2);
            this.diagramColorsLayoutPanel.Controls.Add(this.panWaterfallBackground, 1, 0);
            this.diagramColorsLayoutPanel.Controls.Add(this.labSpectrumTrxColorText, 2, 1);
            this.diagramColorsLayoutPanel.Controls.Add(this.labSpectrumBandwidthColorText, 2, 2);
            this.diagramColorsLayoutPanel.Controls.Add(this.labRawDataColorText, 4, 0);
            this.diagramColorsLayoutPanel.Controls.Add(this.labMinHoldColorText, 4, 1);
            this.diagramColorsLayoutPanel.Controls.Add(this.labMaxHoldColorText, 4, 2);
            this.diagramColorsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramColorsLayoutPanel.Location = new System.Drawing.Point(407, 0);
            this.diagramColorsLayoutPanel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.diagramColorsLayoutPanel.Name = "diagramColorsLayoutPanel";
            this.diagramColorsLayoutPanel.RowCount = 3;
            this.diagramSettingsLayoutPanel.SetRowSpan(this.diagramColorsLayoutPanel, 2);
            this.diagramColorsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.diagramColorsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.diagramColorsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.diagramColorsLayoutPanel.Size = new System.Drawing.Size(465, 103);
            this.diagramColorsLayoutPanel.TabIndex = 17;
            // 
            // panMaxHoldColor
            // 
            this.panMaxHoldColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panMaxHoldColor.BackColor = System.Drawing.Color.Red;
            this.panMaxHoldColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMaxHoldColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panMaxHoldColor.Location = new System.Drawing.Point(386, 78);
            this.panMaxHoldColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panMaxHoldColor.Name = "panMaxHoldColor";
            this.panMaxHoldColor.Size = new System.Drawing.Size(15, 15);
            this.panMaxHoldColor.TabIndex = 17;
            this.panMaxHoldColor.Click += new System.EventHandler(this.panMaxHoldColor_Click);
            // 
            // panMinHoldColor
            // 
            this.panMinHoldColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panMinHoldColor.BackColor = System.Drawing.Color.Blue;
            this.panMinHoldColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMinHoldColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panMinHoldColor.Location = new System.Drawing.Point(386, 43);
            this.panMinHoldColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panMinHoldColor.Name = "panMinHoldColor";
            this.panMinHoldColor.Size = new System.Drawing.Size(15, 15);
            this.panMinHoldColor.TabIndex = 16;
            this.panMinHoldColor.Click += new System.EventHandler(this.panMinHoldColor_Click);
            // 
            // panRawDataColor
            // 
            this.panRawDataColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panRawDataColor.BackColor = System.Drawing.Color.White;
            this.panRawDataColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRawDataColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panRawDataColor.Location = new System.Drawing.Point(386, 9);
            this.panRawDataColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panRawDataColor.Name = "panRawDataColor";
            this.panRawDataColor.Size = new System.Drawing.Size(15, 15);
            this.panRawDataColor.TabIndex = 15;
            this.panRawDataColor.Click += new System.EventHandler(this.panRawDataColor_Click);
            // 
            // panSpectrumBandwidthColor
            // 
            this.panSpectrumBandwidthColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panSpectrumBandwidthColor.BackColor = System.Drawing.Color.SkyBlue;
            this.panSpectrumBandwidthColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSpectrumBandwidthColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panSpectrumBandwidthColor.Location = new System.Drawing.Point(276, 78);
            this.panSpectrumBandwidthColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panSpectrumBandwidthColor.Name = "panSpectrumBandwidthColor";
            this.panSpectrumBandwidthColor.Size = new System.Drawing.Size(15, 15);
            this.panSpectrumBandwidthColor.TabIndex = 11;
            this.panSpectrumBandwidthColor.Click += new System.EventHandler(this.panSpectrumBandwidthColor_Click);
            // 
            // panSpectrumTrxColor
            // 
            this.panSpectrumTrxColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panSpectrumTrxColor.BackColor = System.Drawing.Color.Blue;
            this.panSpectrumTrxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSpectrumTrxColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panSpectrumTrxColor.Location = new System.Drawing.Point(276, 43);
            this.panSpectrumTrxColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panSpectrumTrxColor.Name = "panSpectrumTrxColor";
            this.panSpectrumTrxColor.Size = new System.Drawing.Size(15, 15);
            this.panSpectrumTrxColor.TabIndex = 10;
            this.panSpectrumTrxColor.Click += new System.EventHandler(this.panSpectrumTrxColor_Click);
            // 
            // panWaterfallTrxColor
            // 
            this.panWaterfallTrxColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panWaterfallTrxColor.BackColor = System.Drawing.Color.Orange;
            this.panWaterfallTrxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWaterfallTrxColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panWaterfallTrxColor.Location = new System.Drawing.Point(276, 9);
            this.panWaterfallTrxColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panWaterfallTrxColor.Name = "panWaterfallTrxColor";
            this.panWaterfallTrxColor.Size = new System.Drawing.Size(15, 15);
            this.panWaterfallTrxColor.TabIndex = 9;
            this.panWaterfallTrxColor.Click += new System.EventHandler(this.panWaterfallTrxColor_Click);
            // 
            // labWaterfallTrxColorText
            // 
            this.labWaterfallTrxColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labWaterfallTrxColorText.AutoSize = true;
            this.labWaterfallTrxColorText.Location = new System.Drawing.Point(141, 10);
            this.labWaterfallTrxColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labWaterfallTrxColorText.Name = "labWaterfallTrxColorText";
            this.labWaterfallTrxColorText.Size = new System.Drawing.Size(104, 13);
            this.labWaterfallTrxColorText.TabIndex = 6;
            this.labWaterfallTrxColorText.Text = "Waterfall TRX Color:";
            // 
            // panSpectrumGridColor
            // 
            this.panSpectrumGridColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panSpectrumGridColor.BackColor = System.Drawing.Color.Gray;
            this.panSpectrumGridColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSpectrumGridColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panSpectrumGridColor.Location = new System.Drawing.Point(116, 78);
            this.panSpectrumGridColor.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panSpectrumGridColor.Name = "panSpectrumGridColor";
            this.panSpectrumGridColor.Size = new System.Drawing.Size(15, 15);
            this.panSpectrumGridColor.TabIndex = 5;
            this.panSpectrumGridColor.Click += new System.EventHandler(this.panSpectrumGridColor_Click);
            // 
            // panSpectrumBackground
            // 
            this.panSpectrumBackground.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panSpectrumBackground.BackColor = System.Drawing.Color.Black;
            this.panSpectrumBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSpectrumBackground.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panSpectrumBackground.Location = new System.Drawing.Point(116, 43);
            this.panSpectrumBackground.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panSpectrumBackground.Name = "panSpectrumBackground";
            this.panSpectrumBackground.Size = new System.Drawing.Size(15, 15);
            this.panSpectrumBackground.TabIndex = 4;
            this.panSpectrumBackground.Click += new System.EventHandler(this.panSpectrumBackground_Click);
            // 
            // labWaterfallBackgroundText
            // 
            this.labWaterfallBackgroundText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labWaterfallBackgroundText.AutoSize = true;
            this.labWaterfallBackgroundText.Location = new System.Drawing.Point(0, 10);
            this.labWaterfallBackgroundText.Margin = new System.Windows.Forms.Padding(0);
            this.labWaterfallBackgroundText.Name = "labWaterfallBackgroundText";
            this.labWaterfallBackgroundText.Size = new System.Drawing.Size(113, 13);
            this.labWaterfallBackgroundText.TabIndex = 0;
            this.labWaterfallBackgroundText.Text = "Waterfall Background:";
            // 
            // labSpectrumBackgroundText
            // 
            this.labSpectrumBackgroundText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labSpectrumBackgroundText.AutoSize = true;
            this.labSpectrumBackgroundText.Location = new System.Drawing.Point(0, 44);
            this.labSpectrumBackgroundText.Margin = new System.Windows.Forms.Padding(0);
            this.labSpectrumBackgroundText.Name = "labSpectrumBackgroundText";
            this.labSpectrumBackgroundText.Size = new System.Drawing.Size(116, 13);
            this.labSpectrumBackgroundText.TabIndex = 1;
            this.labSpectrumBackgroundText.Text = "Spectrum Background:";
            // 
            // labSpectrumGridColorText
            // 
            this.labSpectrumGridColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labSpectrumGridColorText.AutoSize = true;
            this.labSpectrumGridColorText.Location = new System.Drawing.Point(0, 79);
            this.labSpectrumGridColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labSpectrumGridColorText.Name = "labSpectrumGridColorText";
            this.labSpectrumGridColorText.Size = new System.Drawing.Size(104, 13);
            this.labSpectrumGridColorText.TabIndex = 2;
            this.labSpectrumGridColorText.Text = "Spectrum Grid Color:";
            // 
            // panWaterfallBackground
            // 
            this.panWaterfallBackground.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panWaterfallBackground.BackColor = System.Drawing.Color.Black;
            this.panWaterfallBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWaterfallBackground.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panWaterfallBackground.Location = new System.Drawing.Point(116, 9);
            this.panWaterfallBackground.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panWaterfallBackground.Name = "panWaterfallBackground";
            this.panWaterfallBackground.Size = new System.Drawing.Size(15, 15);
            this.panWaterfallBackground.TabIndex = 3;
            this.panWaterfallBackground.Click += new System.EventHandler(this.panWaterfallBackground_Click);
            // 
            // labSpectrumTrxColorText
            // 
            this.labSpectrumTrxColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labSpectrumTrxColorText.AutoSize = true;
            this.labSpectrumTrxColorText.Location = new System.Drawing.Point(141, 44);
            this.labSpectrumTrxColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labSpectrumTrxColorText.Name = "labSpectrumTrxColorText";
            this.labSpectrumTrxColorText.Size = new System.Drawing.Size(107, 13);
            this.labSpectrumTrxColorText.TabIndex = 7;
            this.labSpectrumTrxColorText.Text = "Spectrum TRX Color:";
            // 
            // labSpectrumBandwidthColorText
            // 
            this.labSpectrumBandwidthColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labSpectrumBandwidthColorText.AutoSize = true;
            this.labSpectrumBandwidthColorText.Location = new System.Drawing.Point(141, 79);
            this.labSpectrumBandwidthColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labSpectrumBandwidthColorText.Name = "labSpectrumBandwidthColorText";
            this.labSpectrumBandwidthColorText.Size = new System.Drawing.Size(135, 13);
            this.labSpectrumBandwidthColorText.TabIndex = 8;
            this.labSpectrumBandwidthColorText.Text = "Spectrum Bandwidth Color:";
            // 
            // labRawDataColorText
            // 
            this.labRawDataColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labRawDataColorText.AutoSize = true;
            this.labRawDataColorText.Location = new System.Drawing.Point(301, 10);
            this.labRawDataColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labRawDataColorText.Name = "labRawDataColorText";
            this.labRawDataColorText.Size = new System.Drawing.Size(85, 13);
            this.labRawDataColorText.TabIndex = 12;
            this.labRawDataColorText.Text = "Raw Data Color:";
            // 
            // labMinHoldColorText
            // 
            this.labMinHoldColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labMinHoldColorText.AutoSize = true;
            this.labMinHoldColorText.Location = new System.Drawing.Point(301, 44);
            this.labMinHoldColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labMinHoldColorText.Name = "labMinHoldColorText";
            this.labMinHoldColorText.Size = new System.Drawing.Size(79, 13);
            this.labMinHoldColorText.TabIndex = 13;
            this.labMinHoldColorText.Text = "Min Hold Color:";
            // 
            // labMaxHoldColorText
            // 
            this.labMaxHoldColorText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labMaxHoldColorText.AutoSize = true;
            this.labMaxHoldColorText.Location = new System.Drawing.Point(301, 79);
            this.labMaxHoldColorText.Margin = new System.Windows.Forms.Padding(0);
            this.labMaxHoldColorText.Name = "labMaxHoldColorText";
            this.labMaxHoldColorText.Size = new System.Drawing.Size(82, 13);
            this.labMaxHoldColorText.TabIndex = 14;
            this.labMaxHoldColorText.Text = "Max Hold Color:";
            // 
            // grpDeviceSettings
            // 
            this.grpDeviceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDeviceSettings.AutoSize = true;
            this.grpDeviceSettings.Controls.Add(this.analyzerSettingsControl);
            this.grpDeviceSettings.Location = new System.Drawing.Point(12, 72);
            this.grpDeviceSettings.Name = "grpDeviceSettings";
            this.grpDeviceSettings.Size = new System.Drawing.Size(196, 592);
            this.grpDeviceSettings.TabIndex = 8;
            this.grpDeviceSettings.TabStop = false;
            this.grpDeviceSettings.Text = "Device Settings";
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::BRIRINEX.SpectrumAnalyzer.Properties.Resources.bririnex_logo_small;
            this.pbLogo.Location = new System.Drawing.Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(196, 54);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 2;
            this.pbLogo.TabStop = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 729);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1049, 22);
            this.statusStrip.TabIndex = 9;
            // 
            // scopeDiagram
            // 
            this.scopeDiagram.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            displayViewBackground1.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            scopeDataView1.Background = displayViewBackground1;
            vclPen1.Color = System.Drawing.Color.FromArgb(0, 128, 0);
            vclPen1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen1.InternalData")));
            displayGridLineSettings1.Pen = vclPen1;
            scopeDataView1.Border = displayGridLineSettings1;
            this.scopeDiagram.DataView = scopeDataView1;
            this.scopeDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            channelItemHighlighting1.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.ChannelLinks = channelItemHighlighting1;
            channelItemHighlighting2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.Channels = channelItemHighlighting2;
            displayItemHighlighting1.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.CursorLinks = displayItemHighlighting1;
            displayItemHighlighting2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.Cursors = displayItemHighlighting2;
            displayItemHighlighting3.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.Ellipses = displayItemHighlighting3;
            displayItemHighlighting4.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.Labels = displayItemHighlighting4;
            displayItemHighlighting5.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.Markers = displayItemHighlighting5;
            channelMouseHitPoint1.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            optionalLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            channelMouseHitPoint1.PointLabel = optionalLabel1;
            dataDisplayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
            displayItemHighlighting6.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            dataDisplayHighlighting1.Zones = displayItemHighlighting6;
            this.scopeDiagram.Highlighting = dataDisplayHighlighting1;
            this.scopeDiagram.InputPins = pinList1;
            displayViewBackground2.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            scopeLegendView1.Background = displayViewBackground2;
            legendViewButtonSettings1.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            legendViewButtonSettings1.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            legendViewButtonSettings1.Cursor = System.Windows.Forms.Cursors.Default;
            legendViewButtonSettings1.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            legendViewButtonSettings1.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            legendViewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            legendViewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            legendViewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            legendViewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            scopeLegendView1.Buttons = legendViewButtonSettings1;
            displayLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup1.Caption = displayLabel1;
            legendGroup1.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.ChannelLinks = legendGroup1;
            displayLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup2.Caption = displayLabel2;
            legendGroup2.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Channels = legendGroup2;
            displayLabel3.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup3.Caption = displayLabel3;
            legendGroup3.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.CursorLinks = legendGroup3;
            displayLabel4.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup4.Caption = displayLabel4;
            legendGroup4.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Cursors = legendGroup4;
            displayLabel5.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup5.Caption = displayLabel5;
            legendGroup5.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Ellipses = legendGroup5;
            scopeLegendView1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            scopeLegendView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView1.InternalData")));
            displayLabel6.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup6.Caption = displayLabel6;
            legendGroup6.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Labels = legendGroup6;
            displayLabel7.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup7.Caption = displayLabel7;
            legendGroup7.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.MarkerGroups = legendGroup7;
            displayViewSize1.Size = 100U;
            scopeLegendView1.ViewSize = displayViewSize1;
            displayLabel8.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup8.Caption = displayLabel8;
            legendGroup8.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Zones = legendGroup8;
            this.scopeDiagram.Legend = scopeLegendView1;
            this.scopeDiagram.Location = new System.Drawing.Point(0, 0);
            this.scopeDiagram.Name = "scopeDiagram";
            this.scopeDiagram.RefreshInterval = 100U;
            this.scopeDiagram.Size = new System.Drawing.Size(450, 280);
            this.scopeDiagram.SizeLimit = 0U;
            this.scopeDiagram.TabIndex = 0;
            displayViewBackground3.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            displayTitle1.Background = displayViewBackground3;
            displayTitle1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 21, 1);
            displayTitle1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("displayTitle1.InternalData")));
            displayTitle1.Text = "Scope";
            displayViewSize2.Size = 100U;
            displayTitle1.ViewSize = displayViewSize2;
            this.scopeDiagram.Title = displayTitle1;
            displayToolBar1.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            displayToolBar1.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            displayToolBarButtons1.Copy = displayToolBarButton1;
            displayToolBarButtons1.Hold = displayToolBarButton2;
            displayToolBarButtons1.Print = displayToolBarButton3;
            displayToolBarButtons1.Save = displayToolBarButton4;
            displayToolBarButtons1.Setup = displayToolBarButton5;
            displayToolBarButtons1.XYZoomOn = displayToolBarButton6;
            displayToolBarButtons1.ZoomIn = displayToolBarButton7;
            displayToolBarButtons1.ZoomMode = displayToolBarButton8;
            displayToolBarButtons1.ZoomNext = displayToolBarButton9;
            displayToolBarButtons1.ZoomOff = displayToolBarButton10;
            displayToolBarButtons1.ZoomOut = displayToolBarButton11;
            displayToolBarButtons1.ZoomPrevious = displayToolBarButton12;
            displayToolBar1.Buttons = displayToolBarButtons1;
            displayToolBar1.Cursor = System.Windows.Forms.Cursors.Default;
            displayToolBar1.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            displayToolBar1.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            displayToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            displayToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
            displayToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            displayToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
            toolBarPosition1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("toolBarPosition1.InternalData")));
            displayToolBar1.Position = toolBarPosition1;
            this.scopeDiagram.ToolBar = displayToolBar1;
            displayTrails1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            displayTrails1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            this.scopeDiagram.Trails = displayTrails1;
            displayTitleLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            scopeXAxis1.AxisLabel = displayTitleLabel1;
            displayViewBackground4.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            scopeXAxis1.Background = displayViewBackground4;
            viewButtonSettings1.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            viewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            viewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            viewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            scopeXAxis1.Button = viewButtonSettings1;
            scopeXAxis1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
            vclPen2.Color = System.Drawing.Color.FromArgb(0, 128, 0);
            vclPen2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen2.InternalData")));
            displayGridLineSettings2.Pen = vclPen2;
            displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings2;
            vclPen3.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            vclPen3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen3.InternalData")));
            displayGridLineSettings3.Pen = vclPen3;
            displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings3;
            scopeXAxis1.DataView = displayGridDirectionalLinesSettings1;
            scopeXAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            axisFormat1.Precision = 3;
            scopeXAxis1.Format = axisFormat1;
            scopeXAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis1.InternalData")));
            ticksStart1.StartFrom = 0D;
            majorTicks1.StartFrom = ticksStart1;
            majorTicks1.Step = 10D;
            scopeXAxis1.MajorTicks = majorTicks1;
            maxAxisValue1.DataValue = 1024D;
            displayOptionalValue1.Enabled = false;
            displayOptionalValue1.Value = 1000D;
            displayValueRange1.High = displayOptionalValue1;
            displayOptionalValue2.Enabled = false;
            displayOptionalValue2.Value = -1000D;
            displayValueRange1.Low = displayOptionalValue2;
            maxAxisValue1.Range = displayValueRange1;
            basicAxisValue1.Value = 1024D;
            maxAxisValue1.Tick = basicAxisValue1;
            maxAxisValue1.Value = 1024D;
            scopeXAxis1.Max = maxAxisValue1;
            scopeMaxSample1.Value = 1024U;
            scopeXAxis1.MaxSample = scopeMaxSample1;
            axisValue1.DataValue = 0D;
            displayOptionalValue3.Enabled = false;
            displayOptionalValue3.Value = 1000D;
            displayValueRange2.High = displayOptionalValue3;
            displayOptionalValue4.Enabled = false;
            displayOptionalValue4.Value = -1000D;
            displayValueRange2.Low = displayOptionalValue4;
            axisValue1.Range = displayValueRange2;
            basicAxisValue2.Value = 0D;
            axisValue1.Tick = basicAxisValue2;
            axisValue1.Value = 0D;
            scopeXAxis1.Min = axisValue1;
            scopeXAxis1.MinorTicks = minorTicks1;
            axisToolBar1.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar1.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            axisToolBarButtons1.ZoomIn = displayToolBarButton13;
            axisToolBarButtons1.ZoomOff = displayToolBarButton14;
            axisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
            axisToolBarButtons1.ZoomOut = displayToolBarButton16;
            axisToolBar1.Buttons = axisToolBarButtons1;
            axisToolBar1.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar1.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar1.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
            axisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            axisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
            scopeXAxis1.ToolBar = axisToolBar1;
            scopeXAxis1.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
            displayViewSize3.Size = 100U;
            scopeXAxis1.ViewSize = displayViewSize3;
            displayOptionalValue5.Enabled = false;
            displayOptionalValue5.Value = 100000000D;
            displayValueRange3.High = displayOptionalValue5;
            displayOptionalValue6.Enabled = true;
            displayOptionalValue6.Value = 1E-07D;
            displayValueRange3.Low = displayOptionalValue6;
            displayAxisZoom1.Range = displayValueRange3;
            scopeXAxis1.Zooming = displayAxisZoom1;
            scopeXAxis1.ZoomPin = statePin1;
            this.scopeDiagram.XAxis = scopeXAxis1;
            this.scopeDiagram.XInputPins = pinList2;
            scopeAutoScaling1.MaxHistory = 20U;
            scopeAutoScalingSpace1.Space = 20U;
            scopeAutoScalingSpace1.Threshold = 10U;
            scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
            scopeAutoScalingSpace2.Space = 20U;
            scopeAutoScalingSpace2.Threshold = 10U;
            scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
            scopeYAxis1.AutoScaling = scopeAutoScaling1;
            displayTitleLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            displayTitleLabel2.Text = "Y Axis";
            scopeYAxis1.AxisLabel = displayTitleLabel2;
            displayViewBackground5.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            scopeYAxis1.Background = displayViewBackground5;
            viewButtonSettings2.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            viewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            viewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            viewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            scopeYAxis1.Button = viewButtonSettings2;
            scopeYAxis1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            scopeYAxis1.CursorSettings = displayAxisCursorSettings2;
            vclPen4.Color = System.Drawing.Color.FromArgb(0, 128, 0);
            vclPen4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen4.InternalData")));
            displayGridLineSettings4.Pen = vclPen4;
            displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings4;
            vclPen5.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            vclPen5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen5.InternalData")));
            displayGridLineSettings5.Pen = vclPen5;
            displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings5;
            scopeYAxis1.DataView = displayGridDirectionalLinesSettings2;
            scopeYAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            axisFormat2.Precision = 3;
            scopeYAxis1.Format = axisFormat2;
            scopeYAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis1.InternalData")));
            ticksStart2.StartFrom = 0D;
            majorTicks2.StartFrom = ticksStart2;
            majorTicks2.Step = 10D;
            scopeYAxis1.MajorTicks = majorTicks2;
            maxAxisValue2.DataValue = 1000D;
            displayOptionalValue7.Enabled = false;
            displayOptionalValue7.Value = 1000D;
            displayValueRange4.High = displayOptionalValue7;
            displayOptionalValue8.Enabled = false;
            displayOptionalValue8.Value = -1000D;
            displayValueRange4.Low = displayOptionalValue8;
            maxAxisValue2.Range = displayValueRange4;
            basicAxisValue3.Value = 0D;
            maxAxisValue2.Tick = basicAxisValue3;
            maxAxisValue2.Value = 1000D;
            scopeYAxis1.Max = maxAxisValue2;
            axisValue2.DataValue = -1000D;
            displayOptionalValue9.Enabled = false;
            displayOptionalValue9.Value = 1000D;
            displayValueRange5.High = displayOptionalValue9;
            displayOptionalValue10.Enabled = false;
            displayOptionalValue10.Value = -1000D;
            displayValueRange5.Low = displayOptionalValue10;
            axisValue2.Range = displayValueRange5;
            basicAxisValue4.Value = 0D;
            axisValue2.Tick = basicAxisValue4;
            axisValue2.Value = -1000D;
            scopeYAxis1.Min = axisValue2;
            scopeYAxis1.MinorTicks = minorTicks2;
            axisToolBar2.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar2.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            axisToolBarButtons2.ZoomIn = displayToolBarButton17;
            axisToolBarButtons2.ZoomOff = displayToolBarButton18;
            axisToolBarButtons2.ZoomOneDir = displayToolBarButton19;
            axisToolBarButtons2.ZoomOut = displayToolBarButton20;
            axisToolBar2.Buttons = axisToolBarButtons2;
            axisToolBar2.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar2.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar2.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
            axisToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            axisToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
            scopeYAxis1.ToolBar = axisToolBar2;
            scopeYAxis1.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            displayViewSize4.Size = 100U;
            scopeYAxis1.ViewSize = displayViewSize4;
            displayOptionalValue11.Enabled = false;
            displayOptionalValue11.Value = 100000000D;
            displayValueRange6.High = displayOptionalValue11;
            displayOptionalValue12.Enabled = true;
            displayOptionalValue12.Value = 1E-07D;
            displayValueRange6.Low = displayOptionalValue12;
            displayAxisZoom2.Range = displayValueRange6;
            scopeYAxis1.Zooming = displayAxisZoom2;
            scopeYAxis1.ZoomPin = statePin2;
            this.scopeDiagram.YAxis = scopeYAxis1;
            displayZoom1.SelectionColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.scopeDiagram.Zooming = displayZoom1;
            // 
            // waterfallDiagram
            // 
            this.waterfallDiagram.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.waterfallDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            displayItemHighlighting7.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            displayHighlighting1.CursorLinks = displayItemHighlighting7;
            displayItemHighlighting8.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            displayHighlighting1.Cursors = displayItemHighlighting8;
            displayItemHighlighting9.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            displayHighlighting1.Labels = displayItemHighlighting9;
            displayItemHighlighting10.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            displayHighlighting1.Markers = displayItemHighlighting10;
            channelMouseHitPoint2.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            optionalLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            channelMouseHitPoint2.PointLabel = optionalLabel2;
            displayHighlighting1.MouseHitPoint = channelMouseHitPoint2;
            this.waterfallDiagram.Highlighting = displayHighlighting1;
            this.waterfallDiagram.InputPin = sinkPin1;
            displayViewBackground6.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            waterfallLegendView1.Background = displayViewBackground6;
            legendViewButtonSettings2.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            legendViewButtonSettings2.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            legendViewButtonSettings2.Cursor = System.Windows.Forms.Cursors.Default;
            legendViewButtonSettings2.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            legendViewButtonSettings2.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            legendViewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            legendViewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            legendViewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            legendViewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            waterfallLegendView1.Buttons = legendViewButtonSettings2;
            displayLabel9.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup9.Caption = displayLabel9;
            legendGroup9.Cursor = System.Windows.Forms.Cursors.Default;
            waterfallLegendView1.CursorLinks = legendGroup9;
            displayLabel10.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup10.Caption = displayLabel10;
            legendGroup10.Cursor = System.Windows.Forms.Cursors.Default;
            waterfallLegendView1.Cursors = legendGroup10;
            waterfallLegendView1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            waterfallLegendView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("waterfallLegendView1.InternalData")));
            displayLabel11.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup11.Caption = displayLabel11;
            legendGroup11.Cursor = System.Windows.Forms.Cursors.Default;
            waterfallLegendView1.Labels = legendGroup11;
            displayLabel12.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            legendGroup12.Caption = displayLabel12;
            legendGroup12.Cursor = System.Windows.Forms.Cursors.Default;
            waterfallLegendView1.MarkerGroups = legendGroup12;
            displayViewSize5.Size = 100U;
            waterfallLegendView1.ViewSize = displayViewSize5;
            this.waterfallDiagram.Legend = waterfallLegendView1;
            levelAxis1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            levelAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            levelAxis1.Max = 1000D;
            levelAxis1.Min = 0D;
            waterfallDisplayLevelView1.Axis = levelAxis1;
            displayViewBackground7.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            waterfallDisplayLevelView1.Background = displayViewBackground7;
            viewButtonSettings3.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings3.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            viewButtonSettings3.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            viewButtonSettings3.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            viewButtonSettings3.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            waterfallDisplayLevelView1.Button = viewButtonSettings3;
            waterfallDisplayLevelView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("waterfallDisplayLevelView1.InternalData")));
            levelDisplayLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            waterfallDisplayLevelView1.LevelLabel = levelDisplayLabel1;
            ticksStart3.StartFrom = 0D;
            majorTicks3.StartFrom = ticksStart3;
            majorTicks3.Step = 10D;
            waterfallDisplayLevelView1.MajorTicks = majorTicks3;
            waterfallDisplayLevelView1.MinorTicks = minorTicks3;
            waterfallDisplayLevelView1.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            displayViewSize6.Size = 100U;
            waterfallDisplayLevelView1.ViewSize = displayViewSize6;
            this.waterfallDiagram.Levels = waterfallDisplayLevelView1;
            this.waterfallDiagram.Location = new System.Drawing.Point(0, 0);
            this.waterfallDiagram.Name = "waterfallDiagram";
            this.waterfallDiagram.RefreshInterval = 100U;
            this.waterfallDiagram.Size = new System.Drawing.Size(450, 280);
            this.waterfallDiagram.TabIndex = 0;
            displayViewBackground8.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            displayTitle2.Background = displayViewBackground8;
            displayTitle2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 21, 1);
            displayTitle2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("displayTitle2.InternalData")));
            displayTitle2.Text = "Waterfall";
            displayViewSize7.Size = 100U;
            displayTitle2.ViewSize = displayViewSize7;
            this.waterfallDiagram.Title = displayTitle2;
            displayToolBar2.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            displayToolBar2.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            displayToolBarButtons2.Copy = displayToolBarButton21;
            displayToolBarButtons2.Hold = displayToolBarButton22;
            displayToolBarButtons2.Print = displayToolBarButton23;
            displayToolBarButtons2.Save = displayToolBarButton24;
            displayToolBarButtons2.Setup = displayToolBarButton25;
            displayToolBarButtons2.XYZoomOn = displayToolBarButton26;
            displayToolBarButtons2.ZoomIn = displayToolBarButton27;
            displayToolBarButtons2.ZoomMode = displayToolBarButton28;
            displayToolBarButtons2.ZoomNext = displayToolBarButton29;
            displayToolBarButtons2.ZoomOff = displayToolBarButton30;
            displayToolBarButtons2.ZoomOut = displayToolBarButton31;
            displayToolBarButtons2.ZoomPrevious = displayToolBarButton32;
            displayToolBar2.Buttons = displayToolBarButtons2;
            displayToolBar2.Cursor = System.Windows.Forms.Cursors.Default;
            displayToolBar2.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            displayToolBar2.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            displayToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            displayToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
            displayToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            displayToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
            toolBarPosition2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("toolBarPosition2.InternalData")));
            displayToolBar2.Position = toolBarPosition2;
            this.waterfallDiagram.ToolBar = displayToolBar2;
            displayTrails2.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            displayTrails2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            this.waterfallDiagram.Trails = displayTrails2;
            displayTitleLabel3.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            waterfallXAxis1.AxisLabel = displayTitleLabel3;
            displayViewBackground9.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            waterfallXAxis1.Background = displayViewBackground9;
            viewButtonSettings4.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings4.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            viewButtonSettings4.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            viewButtonSettings4.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            viewButtonSettings4.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            waterfallXAxis1.Button = viewButtonSettings4;
            waterfallXAxis1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            waterfallXAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            axisFormat3.Precision = 0;
            waterfallXAxis1.Format = axisFormat3;
            waterfallXAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("waterfallXAxis1.InternalData")));
            ticksStart4.StartFrom = 0D;
            majorTicks4.StartFrom = ticksStart4;
            majorTicks4.Step = 10D;
            waterfallXAxis1.MajorTicks = majorTicks4;
            maxAxisValue3.DataValue = 1024D;
            displayOptionalValue13.Enabled = false;
            displayOptionalValue13.Value = 1000D;
            displayValueRange7.High = displayOptionalValue13;
            displayOptionalValue14.Enabled = false;
            displayOptionalValue14.Value = -1000D;
            displayValueRange7.Low = displayOptionalValue14;
            maxAxisValue3.Range = displayValueRange7;
            basicAxisValue5.Value = 1024D;
            maxAxisValue3.Tick = basicAxisValue5;
            maxAxisValue3.Value = 1024D;
            waterfallXAxis1.Max = maxAxisValue3;
            axisValue3.DataValue = 0D;
            displayOptionalValue15.Enabled = false;
            displayOptionalValue15.Value = 1000D;
            displayValueRange8.High = displayOptionalValue15;
            displayOptionalValue16.Enabled = false;
            displayOptionalValue16.Value = -1000D;
            displayValueRange8.Low = displayOptionalValue16;
            axisValue3.Range = displayValueRange8;
            basicAxisValue6.Value = 0D;
            axisValue3.Tick = basicAxisValue6;
            axisValue3.Value = 0D;
            waterfallXAxis1.Min = axisValue3;
            waterfallXAxis1.MinorTicks = minorTicks4;
            axisToolBar3.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar3.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            axisToolBarButtons3.ZoomIn = displayToolBarButton33;
            axisToolBarButtons3.ZoomOff = displayToolBarButton34;
            axisToolBarButtons3.ZoomOneDir = displayToolBarButton35;
            axisToolBarButtons3.ZoomOut = displayToolBarButton36;
            axisToolBar3.Buttons = axisToolBarButtons3;
            axisToolBar3.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar3.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar3.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar3.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar3.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
            axisToolBar3.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            axisToolBar3.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
            waterfallXAxis1.ToolBar = axisToolBar3;
            waterfallXAxis1.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            displayViewSize8.Size = 100U;
            waterfallXAxis1.ViewSize = displayViewSize8;
            displayOptionalValue17.Enabled = false;
            displayOptionalValue17.Value = 100000000D;
            displayValueRange9.High = displayOptionalValue17;
            displayOptionalValue18.Enabled = true;
            displayOptionalValue18.Value = 1E-07D;
            displayValueRange9.Low = displayOptionalValue18;
            displayAxisZoom3.Range = displayValueRange9;
            waterfallXAxis1.Zooming = displayAxisZoom3;
            waterfallXAxis1.ZoomPin = statePin3;
            this.waterfallDiagram.XAxis = waterfallXAxis1;
            displayTitleLabel4.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 13, 1);
            waterfallYAxis1.AxisLabel = displayTitleLabel4;
            displayViewBackground10.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            waterfallYAxis1.Background = displayViewBackground10;
            viewButtonSettings5.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings5.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            viewButtonSettings5.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
            viewButtonSettings5.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            viewButtonSettings5.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
            waterfallYAxis1.Button = viewButtonSettings5;
            waterfallYAxis1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            waterfallYAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", 1, 0, true, 11, 0);
            axisFormat4.Precision = 3;
            waterfallYAxis1.Format = axisFormat4;
            waterfallYAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("waterfallYAxis1.InternalData")));
            ticksStart5.StartFrom = 0D;
            majorTicks5.StartFrom = ticksStart5;
            majorTicks5.Step = 10D;
            waterfallYAxis1.MajorTicks = majorTicks5;
            maxAxisValue4.DataValue = 1000D;
            displayOptionalValue19.Enabled = false;
            displayOptionalValue19.Value = 1000D;
            displayValueRange10.High = displayOptionalValue19;
            displayOptionalValue20.Enabled = false;
            displayOptionalValue20.Value = -1000D;
            displayValueRange10.Low = displayOptionalValue20;
            maxAxisValue4.Range = displayValueRange10;
            basicAxisValue7.Value = 500D;
            maxAxisValue4.Tick = basicAxisValue7;
            maxAxisValue4.Value = 1000D;
            waterfallYAxis1.Max = maxAxisValue4;
            axisValue4.DataValue = -1000D;
            displayOptionalValue21.Enabled = false;
            displayOptionalValue21.Value = 1000D;
            displayValueRange11.High = displayOptionalValue21;
            displayOptionalValue22.Enabled = false;
            displayOptionalValue22.Value = -1000D;
            displayValueRange11.Low = displayOptionalValue22;
            axisValue4.Range = displayValueRange11;
            basicAxisValue8.Value = 0D;
            axisValue4.Tick = basicAxisValue8;
            axisValue4.Value = -1000D;
            waterfallYAxis1.Min = axisValue4;
            waterfallYAxis1.MinorTicks = minorTicks5;
            axisToolBar4.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar4.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
            axisToolBarButtons4.ZoomIn = displayToolBarButton37;
            axisToolBarButtons4.ZoomOff = displayToolBarButton38;
            axisToolBarButtons4.ZoomOneDir = displayToolBarButton39;
            axisToolBarButtons4.ZoomOut = displayToolBarButton40;
            axisToolBar4.Buttons = axisToolBarButtons4;
            axisToolBar4.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar4.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
            axisToolBar4.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar4.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
            axisToolBar4.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
            axisToolBar4.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
            axisToolBar4.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
            waterfallYAxis1.ToolBar = axisToolBar4;
            waterfallYAxis1.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            displayViewSize9.Size = 100U;
            waterfallYAxis1.ViewSize = displayViewSize9;
            displayOptionalValue23.Enabled = false;
            displayOptionalValue23.Value = 100000000D;
            displayValueRange12.High = displayOptionalValue23;
            displayOptionalValue24.Enabled = true;
            displayOptionalValue24.Value = 1E-07D;
            displayValueRange12.Low = displayOptionalValue24;
            displayAxisZoom4.Range = displayValueRange12;
            waterfallYAxis1.Zooming = displayAxisZoom4;
            waterfallYAxis1.ZoomPin = statePin4;
            this.waterfallDiagram.YAxis = waterfallYAxis1;
            displayZoom2.SelectionColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.waterfallDiagram.Zooming = displayZoom2;
            // 
            // grpVersionInfo
            // 
            this.grpVersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpVersionInfo.Controls.Add(this.labSoftwareVersion);
            this.grpVersionInfo.Location = new System.Drawing.Point(12, 670);
            this.grpVersionInfo.Name = "grpVersionInfo";
            this.grpVersionInfo.Size = new System.Drawing.Size(196, 45);
            this.grpVersionInfo.TabIndex = 10;
            this.grpVersionInfo.TabStop = false;
            this.grpVersionInfo.Text = "Version Info";
            // 
            // labSoftwareVersion
            // 
            this.labSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labSoftwareVersion.Location = new System.Drawing.Point(3, 16);
            this.labSoftwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.labSoftwareVersion.Name = "labSoftwareVersion";
            this.labSoftwareVersion.Size = new System.Drawing.Size(190, 26);
            this.labSoftwareVersion.TabIndex = 0;
            this.labSoftwareVersion.Text = "X.X.X.X";
            this.labSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contrastSelector
            // 
            this.contrastSelector.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.contrastSelector.Location = new System.Drawing.Point(93, 57);
            this.contrastSelector.Name = "contrastSelector";
            this.contrastSelector.Size = new System.Drawing.Size(104, 40);
            this.contrastSelector.TabIndex = 8;
            this.contrastSelector.SelectorChanged += new ContrastSelector.SelectorChangedHandler(this.contrastSelector_SelectorChanged);
            // 
            // analyzerSettingsControl
            // 
            this.analyzerSettingsControl.AutoSize = true;
            this.analyzerSettingsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analyzerSettingsControl.Location = new System.Drawing.Point(3, 16);
            this.analyzerSettingsControl.Name = "analyzerSettingsControl";
            this.analyzerSettingsControl.Size = new System.Drawing.Size(190, 573);
            this.analyzerSettingsControl.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 751);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.grpDiagramSettings);
            this.Controls.Add(this.grpDeviceSettings);
            this.Controls.Add(this.scDiagrams);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.grpDeviceConnection);
            this.Controls.Add(this.grpVersionInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIRINEX Spectrum Analyzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.grpDeviceConnection.ResumeLayout(false);
            this.grpDeviceConnection.PerformLayout();
            this.panConnectionInfo.ResumeLayout(false);
            this.panConnectionInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDiagrams)).EndInit();
            this.scDiagrams.ResumeLayout(false);
            this.grpDiagramSettings.ResumeLayout(false);
            this.diagramSettingsLayoutPanel.ResumeLayout(false);
            this.diagramSettingsLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxHoldIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBrightnessIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContrastIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinHoldIcon)).EndInit();
            this.diagramColorsLayoutPanel.ResumeLayout(false);
            this.diagramColorsLayoutPanel.PerformLayout();
            this.grpDeviceSettings.ResumeLayout(false);
            this.grpDeviceSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scopeDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterfallDiagram)).EndInit();
            this.grpVersionInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnConnection;
        private System.Windows.Forms.GroupBox grpDeviceConnection;
        private System.Windows.Forms.Label labConnectionType;
        private System.Windows.Forms.Label labConnectionTypeText;
        private System.Windows.Forms.Label labConnectionState;
        private System.Windows.Forms.Label labConnectionStateText;
        private System.Windows.Forms.FlowLayoutPanel panConnectionInfo;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.SplitContainer scDiagrams;
        private System.Windows.Forms.GroupBox grpDiagramSettings;
        private System.Windows.Forms.GroupBox grpDeviceSettings;
        private System.Windows.Forms.TableLayoutPanel diagramSettingsLayoutPanel;
        private System.Windows.Forms.Label labBrightnessText;
        private System.Windows.Forms.Label labContrastText;
        private System.Windows.Forms.PictureBox pbContrastIcon;
        private System.Windows.Forms.PictureBox pbBrightnessIcon;
        private System.Windows.Forms.TrackBar trbBrightness;
        private ContrastSelector contrastSelector;
        private System.Windows.Forms.PictureBox pbMaxHoldIcon;
        private System.Windows.Forms.PictureBox pbMinHoldIcon;
        private System.Windows.Forms.Label labMaxHoldText;
        private System.Windows.Forms.Label labMinHoldText;
        private System.Windows.Forms.Button btnClearMinHold;
        private System.Windows.Forms.CheckBox cbMinHoldEnabled;
        private System.Windows.Forms.CheckBox cbMaxHoldEnabled;
        private System.Windows.Forms.Button btnClearMaxHold;
        private AnalyzerSettingsControl analyzerSettingsControl;
        private System.Windows.Forms.TableLayoutPanel diagramColorsLayoutPanel;
        private System.Windows.Forms.Label labWaterfallBackgroundText;
        private System.Windows.Forms.Label labSpectrumBackgroundText;
        private System.Windows.Forms.Label labSpectrumGridColorText;
        private System.Windows.Forms.Panel panSpectrumGridColor;
        private System.Windows.Forms.Panel panSpectrumBackground;
        private System.Windows.Forms.Panel panWaterfallBackground;
        private System.Windows.Forms.Label labWaterfallTrxColorText;
        private System.Windows.Forms.Panel panSpectrumBandwidthColor;
        private System.Windows.Forms.Panel panSpectrumTrxColor;
        private System.Windows.Forms.Panel panWaterfallTrxColor;
        private System.Windows.Forms.Label labSpectrumTrxColorText;
        private System.Windows.Forms.Label labSpectrumBandwidthColorText;
        private System.Windows.Forms.Label labRawDataColorText;
        private System.Windows.Forms.Label labMinHoldColorText;
        private System.Windows.Forms.Label labMaxHoldColorText;
        private System.Windows.Forms.Panel panRawDataColor;
        private System.Windows.Forms.Panel panMaxHoldColor;
        private System.Windows.Forms.Panel panMinHoldColor;
        private System.Windows.Forms.StatusStrip statusStrip;
        private Mitov.PlotLab.Scope scopeDiagram;
        private Mitov.PlotLab.Waterfall waterfallDiagram;
        private System.Windows.Forms.GroupBox grpVersionInfo;
        private System.Windows.Forms.Label labSoftwareVersion;
    }
}
