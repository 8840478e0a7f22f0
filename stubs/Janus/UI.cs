// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// the formatting and enums of Janus.Windows.UI that the program's designers set.
using System.Drawing;

namespace Janus.Windows.UI
{
    public enum AlphaMode { Transparent, Opaque, UseAlpha }
    public enum InheritableBoolean { Default, True, False }
    public enum TriState { Empty, True, False }
    public enum VisualStyle { Standard, Office2003, Office2007, OfficeXP, VS2005 }

    /// <summary>Colours and font of a bar, panel or button; kept for the control that owns it.</summary>
    public class UIFormatStyle
    {
        public int Alpha { get; set; }
        public Color BackColor { get; set; }
        public AlphaMode BackColorAlphaMode { get; set; }
        public Color BackColorGradient { get; set; }
        public float Blend { get; set; }
        public Font Font { get; set; }
        public TriState FontBold { get; set; }
        public Color ForeColor { get; set; }
    }
}
