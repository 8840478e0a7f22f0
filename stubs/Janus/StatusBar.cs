// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// a status bar that paints its panels left to right. Written from the program's callers only.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.StatusBar
{
    public enum StatusBarPanelType { Text, Control }

    public class UIStatusBarPanel
    {
        internal UIStatusBar owner;
        private string text;
        private int width = 100;
        private bool visible = true;
        private Control control;

        private void Changed() { if (owner != null) { owner.PerformLayout(); owner.Invalidate(); } }

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Control Control { get { return control; } set { control = value; if (owner != null) owner.Attach(this); } }
        public HorizontalAlignment Alignment { get; set; }
        public Color BorderColor { get; set; }
        public bool DrawBorder { get; set; } = true;
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int MinWidth { get; set; }
        public StatusBarPanelType PanelType { get; set; }
        public int ProgressBarMaxValue { get; set; }
        public int ProgressBarMinValue { get; set; }
        public int ProgressBarValue { get; set; }
        public string ToolTipText { get; set; }
    }

    public class UIStatusBarPanelCollection : Collection<UIStatusBarPanel>
    {
        private readonly UIStatusBar owner;
        internal UIStatusBarPanelCollection(UIStatusBar owner) { this.owner = owner; }

        public UIStatusBarPanel this[string key] { get { return this.FirstOrDefault(p => p.Key == key); } }
        public void AddRange(UIStatusBarPanel[] p) { foreach (UIStatusBarPanel x in p) Add(x); }

        protected override void InsertItem(int index, UIStatusBarPanel item)
        {
            base.InsertItem(index, item);
            owner.Attach(item);
        }
    }

    public class UIStatusBar : Control
    {
        public UIStatusBar()
        {
            Panels = new UIStatusBarPanelCollection(this);
            Dock = DockStyle.Bottom;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public UIStatusBarPanelCollection Panels { get; private set; }
        public ImageList ImageList { get; set; }
        public Size ImageSize { get; set; }
        public Color PanelsBorderColor { get; set; }
        public bool ShowToolTips { get; set; }
        public bool UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }

        internal void Attach(UIStatusBarPanel p)
        {
            p.owner = this;
            if (p.Control != null && p.Control.Parent != this) Controls.Add(p.Control);
            PerformLayout();
            Invalidate();
        }

        private Rectangle PanelRect(UIStatusBarPanel p)
        {
            int x = 0;
            foreach (UIStatusBarPanel q in Panels.Where(q => q.Visible))
            {
                int w = System.Math.Max(q.Width, q.MinWidth);
                if (q == p) return new Rectangle(x, 1, w - 2, Height - 3);
                x += w;
            }
            return Rectangle.Empty;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (UIStatusBarPanel p in Panels.Where(p => p.Control != null))
            {
                p.Control.Visible = p.Visible;
                Rectangle r = PanelRect(p);
                r.Inflate(-2, -1);
                p.Control.Bounds = r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (UIStatusBarPanel p in Panels.Where(p => p.Visible))
            {
                Rectangle r = PanelRect(p);
                if (p.DrawBorder)
                    using (Pen pen = new Pen(!p.BorderColor.IsEmpty ? p.BorderColor : !PanelsBorderColor.IsEmpty ? PanelsBorderColor : SystemColors.ControlDark))
                        e.Graphics.DrawRectangle(pen, r);
                Image img = p.Image ?? (p.Icon != null ? p.Icon.ToBitmap() : null);
                if (img == null && ImageList != null && p.ImageIndex >= 0 && p.ImageIndex < ImageList.Images.Count) img = ImageList.Images[p.ImageIndex];
                if (img != null)
                {
                    e.Graphics.DrawImage(img, r.X + 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                    r = new Rectangle(r.X + img.Width + 2, r.Y, r.Width - img.Width - 2, r.Height);
                }
                if (p.Control != null || string.IsNullOrEmpty(p.Text)) continue;
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
                    | (p.Alignment == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : p.Alignment == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, p.Text, p.FormatStyle.Font ?? Font, r, p.FormatStyle.ForeColor.IsEmpty ? ForeColor : p.FormatStyle.ForeColor, f);
            }
        }
    }
}
