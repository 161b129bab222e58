// Stand-in for the Vcl drawing types of the Mitov PlotLab charting components: no registry
// serves them, so these plain types hold what the program's designer and diagram controllers
// give them, and the stand-in charts draw with them.
using System.Drawing;

namespace Vcl
{
    public class VclFont
    {
        public VclFont()
        {
        }

        /// <summary>
        /// The form the designer writes: colour, face name, character set, pitch, a flag, size in
        /// points and style bits (1: bold).
        /// </summary>
        public VclFont(Color color, string name, int charset, int pitch, bool flag, int size, int style)
        {
            Color = color;
            Name = name;
            Size = size;
            Style = new FontStyles { Bold = (style & 1) != 0 };
        }

        public Color Color { get; set; } = Color.White;
        public string Name { get; set; } = "Arial";
        public int Size { get; set; } = 8;
        public FontStyles Style { get; set; } = new FontStyles();

        internal Font ToFont()
        {
            return new Font(Name, Size, Style.Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public class FontStyles
    {
        public bool Bold { get; set; }
    }

    public enum PenStyle
    {
        Solid,
        Clear
    }

    public enum BrushStyle
    {
        Solid
    }

    public class VclPen
    {
        public Color Color { get; set; } = Color.Green;
        public PenStyle Style { get; set; }
        public VclBinaryData InternalData { get; set; }
    }

    public class VclBrush
    {
        public Color Color { get; set; } = Color.Green;
        public BrushStyle Style { get; set; }
    }

    /// <summary>
    /// Designer data that the stand-in only holds.
    /// </summary>
    public class VclBinaryData
    {
    }
}

namespace OpenWire.Proxy
{
    public class PinList
    {
    }

    public class StatePin
    {
    }

    public class SinkPin
    {
    }
}

namespace Mitov.SignalLab
{
    public class OptionalLabel
    {
        public Vcl.VclFont Font { get; set; }
    }
}
