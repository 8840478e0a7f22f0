// Stand-in for the commercial Nevron chart, which can't be had (see the README): it keeps the
// series, points and header the program gives it and draws each series as a polyline over plain axes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Nevron.NChart
{
    public enum AxisScaleMode { Numeric, Logarithmic, DateTime }
    public enum ChartToolbarButtons { globe, globeLabel, view2D, showSceneEditor, printPreview, print, saveAsImage, saveAsXML, loadFromXML, loadFromXMLWithData }
    public enum LineSeriesStyle { Plain }
    public enum SeriesType { Line, Area }
    public enum StandardAxis { PrimaryX, PrimaryY }

    public class NInteractivityOperationsCollection { }
    public class NLegendCollection { }
    public class NSettings { }

    public class NFillEffect
    {
        public Color Color { get; set; } = Color.Black;

        /// <summary>Only the begin colour is kept: an area is filled with it, lightened.</summary>
        public void SetGradient(Nevron.GraphicsCore.GradientStyle style, Nevron.GraphicsCore.GradientVariant variant, Color begin, Color end)
        {
            // Only the begin colour is kept, and style, variant and end are ignored. Nevron fills
            // with a gradient from begin to end.
            Color = begin;
        }
    }

    public class NShadow
    {
        public Color Color { get; set; }
        public int FadeArea { get; set; }
        public PointF Offset { get; set; }
        public Nevron.GraphicsCore.ShadowType Type { get; set; }
    }

    public class NLineBorder
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
    }

    public class NValueFormatter
    {
        public string CustomFormat { get; set; }
        public Nevron.Utility.ValueFormat Format { get; set; }
    }

    public class NAxis
    {
        public AxisScaleMode ScaleMode { get; set; }
        public NValueFormatter ValueFormat { get; } = new NValueFormatter();
    }

    /// <summary>A series keeps its (x, y) points in the order given.</summary>
    public abstract class NSeriesBase
    {
        internal readonly List<PointF> Points = new List<PointF>();

        public bool UseXValues { get; set; }

        public void AddXY(double y, double x)
        {
            Points.Add(new PointF((float)x, (float)y));
        }

        internal abstract Pen MakePen();
        internal virtual Color Fill { get { return Color.Empty; } }

        /// <summary>
        /// Plots the points (by X, or by index without X values) scaled into the area, a lone value
        /// in the middle, with the axes and their lowest and highest values (X in the axis format).
        /// </summary>
        internal void Draw(Graphics g, Rectangle area, Font font, NAxis xAxis)
        {
            if (Points.Count == 0) return;
            List<PointF> pts = new List<PointF>();
            for (int i = 0; i < Points.Count; i++)
                pts.Add(new PointF(UseXValues ? Points[i].X : i, Points[i].Y));
            pts.Sort((a, b) => a.X.CompareTo(b.X));
            float minX = pts[0].X, maxX = pts[pts.Count - 1].X, minY = float.MaxValue, maxY = float.MinValue;
            foreach (PointF p in pts) { minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y); }
            PointF[] screen = new PointF[pts.Count];
            for (int i = 0; i < pts.Count; i++)
                screen[i] = new PointF(area.Left + Share(pts[i].X, minX, maxX) * area.Width, area.Bottom - Share(pts[i].Y, minY, maxY) * area.Height);
            g.DrawLines(SystemPens.ControlDark, new[] { new Point(area.Left, area.Top), new Point(area.Left, area.Bottom), new Point(area.Right, area.Bottom) });
            TextFormatFlags right = TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(g, maxY.ToString("0.##"), font, new Rectangle(0, (int)screen.Min(p => p.Y) - 10, area.Left - 4, 20), SystemColors.ControlText, right);
            TextRenderer.DrawText(g, minY.ToString("0.##"), font, new Rectangle(0, (int)screen.Max(p => p.Y) - 10, area.Left - 4, 20), SystemColors.ControlText, right);
            TextRenderer.DrawText(g, XText(minX, xAxis), font, new Point((int)screen[0].X, area.Bottom + 2), SystemColors.ControlText);
            if (maxX > minX) TextRenderer.DrawText(g, XText(maxX, xAxis), font, new Rectangle(area.Left, area.Bottom + 2, area.Width, 20), SystemColors.ControlText, TextFormatFlags.Right);
            if (!Fill.IsEmpty && screen.Length > 1)
                using (Brush b = new SolidBrush(Fill))
                    g.FillPolygon(b, screen.Concat(new[] { new PointF(screen[screen.Length - 1].X, area.Bottom), new PointF(screen[0].X, area.Bottom) }).ToArray());
            using (Pen pen = MakePen())
            {
                if (screen.Length > 1) g.DrawLines(pen, screen);
                else g.DrawEllipse(pen, screen[0].X - 2, screen[0].Y - 2, 4, 4);
            }
        }

        static float Share(float v, float min, float max) { return max > min ? (v - min) / (max - min) : 0.5f; }

        string XText(float x, NAxis axis)
        {
            if (!UseXValues || axis.ValueFormat.Format != Nevron.Utility.ValueFormat.Date) return x.ToString("0.##");
            return DateTime.FromOADate(x).ToString(axis.ValueFormat.CustomFormat ?? "d");
        }
    }

    public class NLineSeries : NSeriesBase
    {
        public NLineBorder LineBorder { get; } = new NLineBorder();
        public LineSeriesStyle LineStyle { get; set; }
        public NShadow Shadow { get; } = new NShadow();

        internal override Pen MakePen() { return new Pen(LineBorder.Color, LineBorder.Width); }
    }

    public class NAreaSeries : NSeriesBase
    {
        public NFillEffect AreaFillEffect { get; } = new NFillEffect();

        internal override Pen MakePen() { return new Pen(AreaFillEffect.Color, 2); }
        internal override Color Fill { get { return Color.FromArgb(96, AreaFillEffect.Color); } }
    }

    public class NSeriesCollection
    {
        internal readonly List<NSeriesBase> Items = new List<NSeriesBase>();

        /// <summary>Creates, keeps and returns a series of the class matching the type.</summary>
        public NSeriesBase Add(SeriesType type)
        {
            NSeriesBase s = type == SeriesType.Area ? (NSeriesBase)new NAreaSeries() : new NLineSeries();
            Items.Add(s);
            return s;
        }

        public void Clear() { Items.Clear(); }
    }

    public class NChart
    {
        readonly Dictionary<StandardAxis, NAxis> axes = new Dictionary<StandardAxis, NAxis>();

        public NSeriesCollection Series { get; } = new NSeriesCollection();

        public NAxis Axis(StandardAxis a)
        {
            NAxis axis;
            if (!axes.TryGetValue(a, out axis)) axes[a] = axis = new NAxis();
            return axis;
        }
    }

    /// <summary>Always holds one chart, so Charts[0] exists from the start.</summary>
    public class NChartCollection
    {
        readonly List<NChart> items = new List<NChart> { new NChart() };

        public NChart this[int index] { get { return items[index]; } }
    }

    /// <summary>The chart area: the header labels on top, then every series of Charts[0].</summary>
    public class NChartControl : Control
    {
        NChartCollection charts = new NChartCollection();
        Nevron.Standard.NLabelCollection labels = new Nevron.Standard.NLabelCollection();

        public NChartControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        // The designer assigns these from resources the stand-in can't read: null keeps the defaults.
        public Nevron.Standard.NBackground Background { get; set; }
        public NChartCollection Charts { get { return charts; } set { if (value != null) charts = value; } }
        public NInteractivityOperationsCollection InteractivityOperations { get; set; }
        public Nevron.Standard.NLabelCollection Labels { get { return labels; } set { if (value != null) labels = value; } }
        public NLegendCollection Legends { get; set; }
        public NSettings Settings { get; set; }
        public Nevron.Standard.NWatermarkCollection Watermarks { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = 4;
            foreach (Nevron.Standard.NLabel label in labels.Items)
            {
                Size size = TextRenderer.MeasureText(label.Text, Font);
                TextRenderer.DrawText(e.Graphics, label.Text, Font, new Rectangle(0, top, Width, size.Height),
                    label.TextProps.FillEffect.Color, TextFormatFlags.HorizontalCenter);
                top += size.Height + label.VerticalMargin;
            }
            Rectangle area = Rectangle.FromLTRB(60, top + 16, Width - 20, Height - Font.Height - 14);
            if (area.Width < 2 || area.Height < 2) return;
            foreach (NSeriesBase s in charts[0].Series.Items) s.Draw(e.Graphics, area, Font, charts[0].Axis(StandardAxis.PrimaryX));
        }
    }

    public class NButtonsConfig
    {
        internal readonly List<ChartToolbarButtons> Items = new List<ChartToolbarButtons>();

        public void Add(ChartToolbarButtons b) { Items.Add(b); }
    }

    /// <summary>Keeps its settings; it shows no buttons.</summary>
    public class NChartToolbarControl : Control
    {
        public Size ButtonSize { get; set; }
        public NButtonsConfig ButtonsConfig { get; } = new NButtonsConfig();
        public NChartControl ChartControl { get; set; }
        public float ChartSizeStep { get; set; }
        public float ElevationStep { get; set; }
        public float OffsetStep { get; set; }
        public float RotationStep { get; set; }
        public float ZoomStep { get; set; }
    }
}
