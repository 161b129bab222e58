// Stand-in for the settings objects of the Mitov PlotLab charting components: the designer's
// fonts, pens, legends, toolbars and axes are held here; the stand-in charts draw the title,
// axes, grid and levels from the few members their controllers set.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OpenWire.Proxy;
using Vcl;

namespace Mitov.PlotLab
{
    /// <summary>
    /// Plain property bags with no behaviour: setting a member only stores it, and nothing here
    /// checks a value or draws. Most nested settings start as null, and only a few start filled in,
    /// such as the axis fonts and labels, the Scope axes' grid pens, axis Min at 0 with Max and its
    /// DataValue at 1, a level axis from 0 to 1, a level bar width of 10 and a view size of 100.
    /// </summary>
    public enum DisplayAxisTicksMode
    {
        KeepValue
    }

    public enum ViewAlign
    {
        Right
    }

    public class DisplayViewBackground
    {
        public Color Color { get; set; }
    }

    public class DisplayViewSize
    {
        public uint Size { get; set; } = 100;
        public bool AutoSize { get; set; }
    }

    public class DisplayLabel
    {
        public VclFont Font { get; set; } = new VclFont();
    }

    public class DisplayTitleLabel : DisplayLabel
    {
        public string Text { get; set; }
    }

    public class LevelDisplayLabel : DisplayTitleLabel
    {
    }

    public class DisplayTitle : DisplayTitleLabel
    {
        public DisplayViewBackground Background { get; set; }
        public VclBinaryData InternalData { get; set; }
        public DisplayViewSize ViewSize { get; set; }
    }

    public class DisplayGridLineSettings
    {
        public VclPen Pen { get; set; } = new VclPen();
    }

    public class DisplayGridDirectionalLinesSettings
    {
        public DisplayGridLineSettings Lines { get; set; } = new DisplayGridLineSettings();
        public DisplayGridLineSettings ZeroLine { get; set; }
    }

    public class ScopeDataView
    {
        public DisplayViewBackground Background { get; set; }
        public DisplayGridLineSettings Border { get; set; } = new DisplayGridLineSettings();
    }

    public class DisplayZoom
    {
        public Color SelectionColor { get; set; }
        public bool MouseWheelEnabled { get; set; }
        public bool MouseZoom { get; set; }
        public bool KeyboardZoom { get; set; }
    }

    public class DisplayItemHighlighting
    {
        public Color Color { get; set; }
    }

    public class ChannelItemHighlighting : DisplayItemHighlighting
    {
    }

    public class ChannelMouseHitPoint : DisplayItemHighlighting
    {
        public Mitov.SignalLab.OptionalLabel PointLabel { get; set; }
    }

    public class DisplayHighlighting
    {
        public DisplayItemHighlighting CursorLinks { get; set; }
        public DisplayItemHighlighting Cursors { get; set; }
        public DisplayItemHighlighting Labels { get; set; }
        public DisplayItemHighlighting Markers { get; set; }
        public ChannelMouseHitPoint MouseHitPoint { get; set; }
    }

    public class DataDisplayHighlighting : DisplayHighlighting
    {
        public ChannelItemHighlighting ChannelLinks { get; set; }
        public ChannelItemHighlighting Channels { get; set; }
        public DisplayItemHighlighting Ellipses { get; set; }
        public DisplayItemHighlighting Zones { get; set; }
    }

    public class ViewButtonSettings
    {
        public Cursor Cursor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverColor { get; set; }
    }

    public class LegendViewButtonSettings : ViewButtonSettings
    {
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
    }

    public class LegendGroup
    {
        public DisplayLabel Caption { get; set; }
        public Cursor Cursor { get; set; }
    }

    public class WaterfallLegendView
    {
        public DisplayViewBackground Background { get; set; }
        public LegendViewButtonSettings Buttons { get; set; }
        public LegendGroup CursorLinks { get; set; }
        public LegendGroup Cursors { get; set; }
        public VclFont Font { get; set; }
        public VclBinaryData InternalData { get; set; }
        public LegendGroup Labels { get; set; }
        public LegendGroup MarkerGroups { get; set; }
        public DisplayViewSize ViewSize { get; set; } = new DisplayViewSize();
    }

    public class ScopeLegendView : WaterfallLegendView
    {
        public LegendGroup ChannelLinks { get; set; }
        public LegendGroup Channels { get; set; }
        public LegendGroup Ellipses { get; set; }
        public LegendGroup Zones { get; set; }
    }

    public class DisplayToolBarButton
    {
    }

    public class DisplayToolBarButtons
    {
        public DisplayToolBarButton Copy { get; set; }
        public DisplayToolBarButton Hold { get; set; }
        public DisplayToolBarButton Print { get; set; }
        public DisplayToolBarButton Save { get; set; }
        public DisplayToolBarButton Setup { get; set; }
        public DisplayToolBarButton XYZoomOn { get; set; }
        public DisplayToolBarButton ZoomIn { get; set; }
        public DisplayToolBarButton ZoomMode { get; set; }
        public DisplayToolBarButton ZoomNext { get; set; }
        public DisplayToolBarButton ZoomOff { get; set; }
        public DisplayToolBarButton ZoomOut { get; set; }
        public DisplayToolBarButton ZoomPrevious { get; set; }
    }

    public class AxisToolBarButtons
    {
        public DisplayToolBarButton ZoomIn { get; set; }
        public DisplayToolBarButton ZoomOff { get; set; }
        public DisplayToolBarButton ZoomOneDir { get; set; }
        public DisplayToolBarButton ZoomOut { get; set; }
    }

    public class ToolBarPosition
    {
        public VclBinaryData InternalData { get; set; }
    }

    public class AxisToolBar
    {
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public AxisToolBarButtons Buttons { get; set; }
        public Cursor Cursor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownButtonColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverButtonColor { get; set; }
    }

    public class DisplayToolBar : AxisToolBar
    {
        public new DisplayToolBarButtons Buttons { get; set; }
        public ToolBarPosition Position { get; set; }
    }

    public class DisplayTrails
    {
        public Color Color { get; set; }
        public VclFont Font { get; set; }
    }

    public class AxisFormat
    {
        public int Precision { get; set; }
    }

    public class TicksStart
    {
        public double StartFrom { get; set; }
    }

    public class MajorTicks
    {
        public TicksStart StartFrom { get; set; }
        public double Step { get; set; }
    }

    public class MinorTicks
    {
    }

    public class DisplayOptionalValue
    {
        public bool Enabled { get; set; }
        public double Value { get; set; }
    }

    public class DisplayValueRange
    {
        public DisplayOptionalValue High { get; set; }
        public DisplayOptionalValue Low { get; set; }
    }

    public class DisplayAxisZoom
    {
        public DisplayValueRange Range { get; set; }
    }

    public class DisplayAxisCursorSettings
    {
    }

    public class ScopeXAxisUnitScale
    {
    }

    public class ScopeMaxSample
    {
        public uint Value { get; set; }
    }

    public class ScopeAutoScalingSpace
    {
        public uint Space { get; set; }
        public uint Threshold { get; set; }
    }

    public class ScopeAutoScaling
    {
        public bool Enabled { get; set; }
        public uint MaxHistory { get; set; }
        public ScopeAutoScalingSpace SpaceAbove { get; set; }
        public ScopeAutoScalingSpace SpaceBelow { get; set; }
    }

    public class BasicAxisValue
    {
        public double Value { get; set; }
        public bool AutoScale { get; set; }
    }

    /// <summary>
    /// One end of an axis: Value is the level shown there, DataValue the value of the data's first
    /// or last sample, Tick the value of its outermost tick.
    /// </summary>
    public class AxisValue : BasicAxisValue
    {
        public double DataValue { get; set; }
        public DisplayValueRange Range { get; set; }
        public BasicAxisValue Tick { get; set; } = new BasicAxisValue();
    }

    public class MaxAxisValue : AxisValue
    {
    }

    public class WaterfallXAxis
    {
        public DisplayTitleLabel AxisLabel { get; set; } = new DisplayTitleLabel();
        public DisplayViewBackground Background { get; set; }
        public ViewButtonSettings Button { get; set; }
        public Color Color { get; set; } = Color.White;
        public VclFont Font { get; set; } = new VclFont();
        public AxisFormat Format { get; set; }
        public VclBinaryData InternalData { get; set; }
        public MajorTicks MajorTicks { get; set; }
        public AxisValue Min { get; set; } = new AxisValue();
        public MaxAxisValue Max { get; set; } = new MaxAxisValue { Value = 1, DataValue = 1 };
        public MinorTicks MinorTicks { get; set; }
        public AxisToolBar ToolBar { get; set; }
        public Color TrackColor { get; set; }
        public DisplayViewSize ViewSize { get; set; }
        public DisplayAxisZoom Zooming { get; set; }
        public StatePin ZoomPin { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class WaterfallYAxis : WaterfallXAxis
    {
    }

    public class ScopeYAxis : WaterfallXAxis
    {
        public ScopeAutoScaling AutoScaling { get; set; } = new ScopeAutoScaling();
        public DisplayAxisCursorSettings CursorSettings { get; set; }
        public DisplayGridDirectionalLinesSettings DataView { get; set; } = new DisplayGridDirectionalLinesSettings();
    }

    public class ScopeXAxis : ScopeYAxis
    {
        public ScopeMaxSample MaxSample { get; set; }
        public DisplayAxisTicksMode TicksMode { get; set; }
        public ScopeXAxisUnitScale UnitScale { get; set; }
    }

    public class LevelAxis
    {
        public Color Color { get; set; } = Color.White;
        public VclFont Font { get; set; } = new VclFont();
        public double Min { get; set; }
        public double Max { get; set; } = 1;
        public bool Autoscale { get; set; }
    }

    public class LevelDisplayColor
    {
        public Color Color { get; set; }
    }

    /// <summary>
    /// The waterfall's level bar: Colors run from Axis.Min to Axis.Max.
    /// </summary>
    public class WaterfallDisplayLevelView
    {
        public ViewAlign Align { get; set; }
        public LevelAxis Axis { get; set; } = new LevelAxis();
        public DisplayViewBackground Background { get; set; }
        public int BarWidth { get; set; } = 10;
        public ViewButtonSettings Button { get; set; }
        public List<LevelDisplayColor> Colors { get; } = new List<LevelDisplayColor>();
        public VclBinaryData InternalData { get; set; }
        public LevelDisplayLabel LevelLabel { get; set; } = new LevelDisplayLabel();
        public MajorTicks MajorTicks { get; set; }
        public MinorTicks MinorTicks { get; set; }
        public Color TrackColor { get; set; }
        public DisplayViewSize ViewSize { get; set; }
    }
}
