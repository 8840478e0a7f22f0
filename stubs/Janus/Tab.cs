// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// a tab control that paints its tab strip and shows the selected page. Written from the program's callers only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    public enum TabVisualStyle { Standard, Office2003 }

    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; private set; }
    }

    public class UITabPage : Panel
    {
        private bool tabVisible = true;

        public bool TabVisible { get { return tabVisible; } set { tabVisible = value; if (Parent != null) { Parent.PerformLayout(); Parent.Invalidate(); } } }
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Key { get; set; }
        public string ToolTipText { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (Parent != null) Parent.Invalidate(); }
    }

    public class UITabPageCollection : Collection<UITabPage>
    {
        private readonly UITab owner;
        internal UITabPageCollection(UITab owner) { this.owner = owner; }

        public void AddRange(UITabPage[] p) { foreach (UITabPage x in p) Add(x); }

        protected override void InsertItem(int index, UITabPage item)
        {
            base.InsertItem(index, item);
            owner.PageAdded(item);
        }
    }

    public class UITab : Control, ISupportInitialize
    {
        private int selectedIndex = -1;
        private bool showTabs = true;

        public UITab()
        {
            TabPages = new UITabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public event TabEventHandler SelectedTabChanged;

        public UITabPageCollection TabPages { get; private set; }
        public bool ShowTabs { get { return showTabs; } set { showTabs = value; PerformLayout(); Invalidate(); } }
        public int FirstTabOffset { get; set; }
        public bool FocusOnClick { get; set; }
        public ImageList ImageList { get; set; }
        public Size ImageSize { get; set; }
        public Size ItemSize { get; set; }
        public Stream LayoutStream { get; set; }
        public bool MultiLine { get; set; }
        public bool ShowToolTips { get; set; }
        public TabSizeMode SizeMode { get; set; }
        public int TabStripOffset { get; set; }
        public bool UseThemes { get; set; }
        public TabVisualStyle VisualStyle { get; set; }

        /// <summary>Switches pages and raises SelectedTabChanged.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex || value < 0 || value >= TabPages.Count) return;
                selectedIndex = value;
                ShowSelected();
                if (SelectedTabChanged != null) SelectedTabChanged(this, new TabEventArgs(TabPages[value]));
            }
        }

        internal void PageAdded(UITabPage p)
        {
            if (p.Parent != this) Controls.Add(p);
            if (selectedIndex < 0) selectedIndex = 0;
            ShowSelected();
        }

        private void ShowSelected()
        {
            for (int i = 0; i < TabPages.Count; i++) TabPages[i].Visible = i == selectedIndex;
            PerformLayout();
            Invalidate();
        }

        private int StripHeight { get { return showTabs ? Math.Max(ItemSize.Height, Font.Height + 8) : 0; } }

        private Rectangle TabRect(int index)
        {
            int x = FirstTabOffset + 2;
            using (Graphics g = CreateGraphics())
                for (int i = 0; i < TabPages.Count; i++)
                {
                    if (!TabPages[i].TabVisible) continue;
                    int w = Math.Max(ItemSize.Width, TextRenderer.MeasureText(g, TabPages[i].Text, Font).Width + 16);
                    if (i == index) return new Rectangle(x, 0, w, StripHeight);
                    x += w;
                }
            return Rectangle.Empty;
        }

        public void BeginInit() { }
        public void EndInit() { ShowSelected(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = StripHeight;
            foreach (UITabPage p in TabPages) p.Bounds = new Rectangle(1, top + 1, Math.Max(0, Width - 2), Math.Max(0, Height - top - 2));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = StripHeight;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, top, Width - 1, Height - top - 1);
            if (!showTabs) return;
            for (int i = 0; i < TabPages.Count; i++)
            {
                Rectangle r = TabRect(i);
                if (r.IsEmpty) continue;
                e.Graphics.FillRectangle(i == selectedIndex ? SystemBrushes.Window : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                TextRenderer.DrawText(e.Graphics, TabPages[i].Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < TabPages.Count; i++)
                if (TabRect(i).Contains(e.Location)) { SelectedIndex = i; if (FocusOnClick) Focus(); return; }
        }
    }
}
