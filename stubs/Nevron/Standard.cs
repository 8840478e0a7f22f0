// Stand-in for the commercial Nevron chart, which can't be had (see the README): the header
// labels and the enums the wellness chart sets, and the namespaces the program only imports.
using System.Collections.Generic;

namespace Nevron.Standard
{
    public class NBackground { }
    public class NWatermarkCollection { }

    public class NBackplane
    {
        public bool Visible { get; set; } = true;
    }

    public class NTextProps
    {
        public NBackplane Backplane { get; } = new NBackplane();
        public Nevron.NChart.NFillEffect FillEffect { get; } = new Nevron.NChart.NFillEffect();
        public Nevron.GraphicsCore.HorzAlign HorzAlign { get; set; }
        public Nevron.NChart.NShadow Shadow { get; } = new Nevron.NChart.NShadow();
        public Nevron.GraphicsCore.VertAlign VertAlign { get; set; }
    }

    /// <summary>A header: its text, drawn centred above the chart.</summary>
    public class NLabel
    {
        internal readonly string Text;

        internal NLabel(string text) { Text = text; }

        public int HorizontalMargin { get; set; }
        public NTextProps TextProps { get; } = new NTextProps();
        public int VerticalMargin { get; set; }
    }

    public class NLabelCollection
    {
        internal readonly List<NLabel> Items = new List<NLabel>();

        public NLabel AddHeader(string s)
        {
            NLabel label = new NLabel(s);
            Items.Add(label);
            return label;
        }

        public void Clear() { Items.Clear(); }
    }
}

namespace Nevron.GraphicsCore
{
    public enum GradientStyle { ForwardDiagonal }
    public enum GradientVariant { Default }
    public enum HorzAlign { Center }
    public enum ShadowType { None, Gradient }
    public enum VertAlign { Center }
}

namespace Nevron.Utility
{
    public enum ValueFormat { General, Date }
}

// Namespaces the program imports without using a type from them; each needs one type to exist.
namespace Nevron.Chart { public static class NevronChartStandIn { } }
namespace Nevron.Chart.WinForm { public static class NevronChartWinFormStandIn { } }
namespace Nevron.Chart.SoftCube { public static class NevronSoftCubeStandIn { } }
namespace Nevron.Data { public static class NevronDataStandIn { } }
namespace Nevron.UI.WinForm.Controls { public static class NevronUIControlsStandIn { } }
