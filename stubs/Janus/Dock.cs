// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// docked panels and panel groups, built on docked WinForms controls. Written from the program's callers only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.Dock
{
    /// <summary>
    /// Docked panels and panel groups built on WinForms docking: adding a panel to a manager's or
    /// group's Panels collection links it to that owner, and the group also hosts it as a child
    /// control. The manager's EndInit puts each top-level panel that has no parent onto
    /// ContainerControl, styles every caption, lets each group read its designer layout and arrange
    /// its tiles or navigator buttons, then re-docks. After that, closing or hiding a panel
    /// re-docks the top-level panels, and the innermost shown panel fills the room the others
    /// leave, keeping any height share Fit recorded at each container layout. SaveLayoutFile writes
    /// one binary record per panel, depth first: id, closed flag, dock side, width, height and
    /// selected child's id. LoadLayoutFile reads those records back, matches panels by Guid, and
    /// skips records with no matching panel.
    /// </summary>
    public enum CaptionDoubleClickAction { Default, None, Hide }
    public enum PanelCaptionDisplayMode { Default, Text }
    public enum PanelCaptionStyle { Light, Dark }
    public enum PanelDockState { Docked, Floating }
    public enum PanelDockStyle { Left, Right, Top, Bottom, Fill }
    public enum PanelGroupStyle { OutlookNavigator, HorizontalTiles }
    public enum PanelInnerAreaStyle { Default, Window }
    public enum PanelVisualStyle { Standard, Office2003 }
    public enum TabDisplayMode { Default, None, Text }

    public delegate void PanelActionEventHandler(object sender, PanelActionEventArgs e);

    public class PanelActionEventArgs : EventArgs
    {
        public PanelActionEventArgs(UIPanelBase panel) { Panel = panel; }
        public UIPanelBase Panel { get; private set; }
    }

    public class PanelPadding
    {
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }

    public class PanelSettings
    {
        public UIFormatStyle ActiveCaptionFormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle CaptionFormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle DarkCaptionFormatStyle { get; } = new UIFormatStyle();
        public bool AutoHideButtonVisible { get; set; }
        public bool BorderCaption { get; set; }
        public int CaptionHeight { get; set; }
        public PanelCaptionStyle CaptionStyle { get; set; }
        public bool CaptionVisible { get; set; }
        public bool CloseButtonVisible { get; set; }
        public Size ImageSize { get; set; }
        public Size LargeImageSize { get; set; }
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }
        public bool UseActiveCaptionStyle { get; set; }
    }

    public class TabbedMdiSettings
    {
        public bool AllowDrag { get; set; }
        public Size ImageSize { get; set; }
        public int MaxTabSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public StringTrimming TabCaptionTrimming { get; set; }
        public bool UseFormIcons { get; set; }
        public PanelPadding WindowPadding { get; } = new PanelPadding();
    }

    public class UIPanelCollection : Collection<UIPanelBase>
    {
        private readonly UIPanelManager manager;
        private readonly UIPanelGroup group;
        internal UIPanelCollection(UIPanelManager manager, UIPanelGroup group) { this.manager = manager; this.group = group; }

        protected override void InsertItem(int index, UIPanelBase item)
        {
            base.InsertItem(index, item);
            if (manager != null) item.manager = manager;
            if (group != null) group.AddChild(item);
        }
    }

    /// <summary>What UIPanel and UIPanelGroup share: caption, closing, docking, activation.</summary>
    public abstract class UIPanelBase : Control, ISupportInitialize
    {
        internal UIPanelManager manager;
        internal UIPanelGroup group;
        internal Size dockSize;
        internal readonly Panel caption = new Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 20 };
        private readonly Label captionText = new Label { Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label closeButton = new Label { Dock = System.Windows.Forms.DockStyle.Right, Width = 18, Text = "\u00d7", TextAlign = ContentAlignment.MiddleCenter };
        private InheritableBoolean captionVisible, closeButtonVisible;
        private PanelDockStyle dockStyle;
        private bool closed;
        internal bool shown = true;

        protected UIPanelBase()
        {
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.Controls.Add(captionText);
            caption.Controls.Add(closeButton);
            Controls.Add(caption);
            captionText.Click += delegate { Activate(); };
            closeButton.Click += delegate { Closed = true; };
        }

        internal UIPanelManager Manager { get { return manager ?? (group == null ? null : group.Manager); } }

        public Guid Id { get; set; }
        public new Size MinimumSize { get; set; }
        public new Size MaximumSize { get; set; }
        public PanelDockState DockState { get; set; }

        public InheritableBoolean CaptionVisible { get { return captionVisible; } set { captionVisible = value; UpdateCaption(); } }
        public InheritableBoolean CloseButtonVisible
        {
            get { return closeButtonVisible; }
            set { closeButtonVisible = value; closeButton.Visible = value != InheritableBoolean.False; }
        }

        /// <summary>A closed panel is hidden; the other panels take its room.</summary>
        public bool Closed { get { return closed; } set { closed = value; UpdateVisible(); } }

        /// <summary>
        /// A stacked tile's new height moves the border it shares with the other tile, which takes
        /// the rest (left none, it hides). The filling panel keeps its new height's share of the
        /// room it has with the panels docked above and below it (see UIPanelManager.Fit).
        /// </summary>
        public new int Height
        {
            get { return base.Height; }
            set
            {
                if (group == null && Manager != null && Manager.Filler() == this) { Manager.Fit(value); return; }
                if (group == null || !group.Stacked) { base.Height = value; return; }
                int room = group.TileRoom;
                foreach (UIPanelBase p in group.Panels) { p.dockSize.Height = p == this ? Math.Min(value, room) : Math.Max(1, room - value); p.UpdateVisible(); }
                base.Height = dockSize.Height;
                group.PerformLayout();
            }
        }

        /// <summary>What the program last asked for (with Closed), not whether the form is on screen yet.</summary>
        public new bool Visible { get { return shown && !closed; } set { shown = value; UpdateVisible(); } }

        public PanelDockStyle DockStyle
        {
            get { return dockStyle; }
            set
            {
                if (Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right) dockSize.Width = Width;
                if (Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom) dockSize.Height = Height;
                dockStyle = value;
                if (group == null) ApplyDock(true);
                else group.Arrange();
            }
        }

        internal void SetDock(PanelDockStyle d, Size size)
        {
            dockSize = size;
            dockStyle = d;
            if (group == null) ApplyDock(true);
        }

        /// <summary>Docks the panel on its side, or lets it fill (see UIPanelManager.Filler); force re-applies its size.</summary>
        internal void ApplyDock(bool force)
        {
            System.Windows.Forms.DockStyle d = Manager != null && Manager.Filler() == this ? System.Windows.Forms.DockStyle.Fill
                : dockStyle == PanelDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                : dockStyle == PanelDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                : dockStyle == PanelDockStyle.Top ? System.Windows.Forms.DockStyle.Top
                : dockStyle == PanelDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                : System.Windows.Forms.DockStyle.Fill;
            if (!force && d == base.Dock) return;
            base.Dock = d;
            if ((base.Dock == System.Windows.Forms.DockStyle.Left || base.Dock == System.Windows.Forms.DockStyle.Right) && dockSize.Width > 0) Width = dockSize.Width;
            if ((base.Dock == System.Windows.Forms.DockStyle.Top || base.Dock == System.Windows.Forms.DockStyle.Bottom) && dockSize.Height > 0) Height = dockSize.Height;
        }

        internal void UpdateVisible()
        {
            base.Visible = shown && !closed && (group == null || group.Shows(this));
            if (group == null && Manager != null) Manager.Redock();
        }

        internal virtual string CaptionText { get { return Text; } }

        internal void UpdateCaption()
        {
            caption.Visible = captionVisible != InheritableBoolean.False && (group == null || group.GroupStyle != PanelGroupStyle.OutlookNavigator);
            captionText.Text = CaptionText;
        }

        internal void StyleCaption(UIFormatStyle s)
        {
            if (!s.BackColor.IsEmpty) caption.BackColor = s.BackColor;
            if (!s.ForeColor.IsEmpty) caption.ForeColor = s.ForeColor;
            if (s.Font != null) caption.Font = s.Font;
            if (s.FontBold == TriState.True) caption.Font = new Font(caption.Font, FontStyle.Bold);
            caption.Height = caption.Font.Height + 6;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateCaption();
            if (group != null) group.Arrange();
        }

        /// <summary>Selects the panel in its group (raising SelectedPanelChanged) and makes it the active one.</summary>
        public void Activate()
        {
            if (group != null) group.Select(this, true);
            UIPanelManager m = Manager;
            if (m != null) m.active = this;
        }

        public bool IsActive
        {
            get { return group != null ? group.SelectedPanel == this : Manager != null && Manager.active == this; }
        }

        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class UIPanel : UIPanelBase
    {
        private UIPanelInnerContainer inner;

        public UIPanelInnerContainer InnerContainer
        {
            get { return inner; }
            set
            {
                if (inner != null) Controls.Remove(inner);
                inner = value;
                if (value == null) return;
                value.Dock = System.Windows.Forms.DockStyle.Fill;
                Controls.Add(value);
                caption.SendToBack();
            }
        }

        public int CaptionHeight { get { return caption.Height; } set { if (value > 0) caption.Height = value; } }

        public InheritableBoolean AllowPanelDrag { get; set; }
        public InheritableBoolean AllowPanelDrop { get; set; }
        public InheritableBoolean AllowResize { get; set; }
        public bool AutoHide { get; set; }
        public InheritableBoolean AutoHideButtonVisible { get; set; }
        public TabDisplayMode AutoHideTabDisplay { get; set; }
        public PanelCaptionDisplayMode CaptionDisplayMode { get; set; }
        public CaptionDoubleClickAction CaptionDoubleClickAction { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public PanelInnerAreaStyle InnerAreaStyle { get; set; }
        public Icon LargeIcon { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public InheritableBoolean UseActiveCaptionStyle { get; set; }
    }

    /// <summary>
    /// Panels grouped in one place. OutlookNavigator shows the selected panel with a button per
    /// panel to pick another; HorizontalTiles shows them all, one below the other (or side by side
    /// when the designer laid them out so), sharing the room in the designer's proportions.
    /// </summary>
    public class UIPanelGroup : UIPanelBase
    {
        private readonly Panel buttons = new Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 0 };
        private PanelGroupStyle groupStyle;
        private bool? sideBySide;

        public UIPanelGroup()
        {
            Panels = new UIPanelCollection(null, this);
            Controls.Add(buttons);
            caption.BackColor = SystemColors.Control;
            caption.ForeColor = SystemColors.ControlText;
        }

        public event PanelActionEventHandler SelectedPanelChanged;

        public UIPanelCollection Panels { get; private set; }
        public UIPanelBase SelectedPanel { get; private set; }
        public PanelGroupStyle GroupStyle { get { return groupStyle; } set { groupStyle = value; Arrange(); } }
        public UIFormatStyle ActiveCaptionFormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle CaptionFormatStyle { get; } = new UIFormatStyle();
        public bool ShowOutlookNavigatorConfigureMenu { get; set; }
        public bool StaticGroup { get; set; }

        internal void AddChild(UIPanelBase p)
        {
            p.group = this;
            Controls.Add(p);
            if (SelectedPanel == null) SelectedPanel = p;
            Arrange();
        }

        /// <summary>
        /// A stacked tile left no room (a Height of 1) is hidden with its size kept, not laid out
        /// zero-high: Mono drops a size given to a zero-high window (the main window's autoscale at
        /// a restart), and the Left|Right-anchored fields in it then shrink to nothing.
        /// </summary>
        internal bool Shows(UIPanelBase p) { return groupStyle == PanelGroupStyle.OutlookNavigator ? SelectedPanel == p : !Stacked || p.dockSize.Height != 1; }

        internal void Select(UIPanelBase p, bool raise)
        {
            if (SelectedPanel == p || !Panels.Contains(p)) return;
            SelectedPanel = p;
            Arrange();
            if (raise && SelectedPanelChanged != null) SelectedPanelChanged(this, new PanelActionEventArgs(p));
        }

        internal override string CaptionText
        {
            get { return groupStyle == PanelGroupStyle.OutlookNavigator && SelectedPanel != null ? SelectedPanel.Text : Text; }
        }

        public override void EndInit()
        {
            // The designer's Locations tell whether the tiles sit side by side; read them once, before docking moves them.
            if (sideBySide == null && Panels.Count > 1) sideBySide = Panels[1].Left > Panels[0].Left && Panels[1].Top == Panels[0].Top;
            Arrange();
        }

        internal void Arrange()
        {
            bool nav = groupStyle == PanelGroupStyle.OutlookNavigator;
            SuspendLayout();
            buttons.Controls.Clear();
            ImageList il = Manager == null ? null : Manager.ImageList;
            for (int i = 0; i < Panels.Count; i++)
            {
                UIPanelBase p = Panels[i];
                if (nav) p.Dock = System.Windows.Forms.DockStyle.Fill;
                else if (i == 0) p.Dock = System.Windows.Forms.DockStyle.Fill;
                else
                {
                    Size ds = p.dockSize;
                    p.Dock = sideBySide == true ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Bottom;
                    if (sideBySide == true && ds.Width > 0) p.Width = ds.Width;
                    if (sideBySide != true && ds.Height > 0) ((Control)p).Height = ds.Height;
                }
                p.SendToBack();
                p.UpdateVisible();
                p.UpdateCaption();
                // A navigator shows no button for a pane the program hides.
                if (!nav || !p.shown) continue;
                UIPanel up = p as UIPanel;
                Button b = new Button { Text = p.Text, Dock = System.Windows.Forms.DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                if (up != null && il != null && up.ImageIndex >= 0 && up.ImageIndex < il.Images.Count) b.Image = il.Images[up.ImageIndex];
                if (p == SelectedPanel) b.Font = new Font(b.Font, FontStyle.Bold);
                b.Click += delegate { Select(p, true); };
                buttons.Controls.Add(b);
                b.BringToFront();
            }
            buttons.Height = 26 * buttons.Controls.Count;
            buttons.SendToBack();
            caption.SendToBack();
            UpdateCaption();
            ResumeLayout();
        }

        internal bool Stacked { get { return groupStyle != PanelGroupStyle.OutlookNavigator && sideBySide != true; } }

        internal int TileRoom { get { return DisplayRectangle.Height - (caption.Visible ? caption.Height : 0); } }

        /// <summary>
        /// Side by side, tiles share the group's width in the proportions the designer gave them.
        /// Stacked, the first tile keeps its height and the tiles below share the rest, so a
        /// height the program gave a tile's border holds as the group is resized.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            bool side = sideBySide == true;
            List<UIPanelBase> tiles = Panels == null || groupStyle == PanelGroupStyle.OutlookNavigator ? new List<UIPanelBase>() : Panels.Where(p => p.Visible).ToList();
            if (tiles.Count > 1 && tiles.All(p => (side ? p.dockSize.Width : p.dockSize.Height) > 0))
            {
                int total = tiles.Skip(side ? 0 : 1).Sum(p => side ? p.dockSize.Width : p.dockSize.Height);
                int room = side ? DisplayRectangle.Width : Math.Max(tiles.Count, TileRoom - tiles[0].dockSize.Height);
                SuspendLayout();
                foreach (UIPanelBase p in tiles.Skip(1))
                    if (side) p.Width = p.dockSize.Width * room / total; else ((Control)p).Height = Math.Max(1, p.dockSize.Height * room / total);
                ResumeLayout(false);
            }
            base.OnLayout(e);
        }
    }

    public class UIPanelInnerContainer : Panel
    {
    }

    /// <summary>
    /// Docks the panels on its ContainerControl from the designer's panel info, and saves/loads
    /// which panels are closed, their dock side, size and the selected panel of each group.
    /// </summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        internal UIPanelBase active;

        public UIPanelManager() { Panels = new UIPanelCollection(this, null); }
        public UIPanelManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public UIPanelCollection Panels { get; private set; }
        private Control container;
        public Control ContainerControl
        {
            get { return container; }
            set { container = value; if (value != null) value.Layout += delegate { Fit(0); }; }
        }
        public PanelSettings DefaultPanelSettings { get; } = new PanelSettings();
        public PanelPadding PanelPadding { get; } = new PanelPadding();
        public TabbedMdiSettings TabbedMdiSettings { get; } = new TabbedMdiSettings();
        public ImageList ImageList { get; set; }
        public ImageList LargeImageList { get; set; }
        public Stream LayoutStream { get; set; }
        public string BuiltInTextsData { get; set; }
        public bool TabbedMdi { get; set; }
        public bool UseThemes { get; set; }

        private IEnumerable<UIPanelBase> All(IEnumerable<UIPanelBase> panels)
        {
            foreach (UIPanelBase p in panels)
            {
                yield return p;
                UIPanelGroup g = p as UIPanelGroup;
                if (g != null) foreach (UIPanelBase c in All(g.Panels)) yield return c;
            }
        }

        private UIPanelBase Find(Guid id) { return All(Panels).FirstOrDefault(p => p.Id == id); }

        /// <summary>
        /// The panels leave no empty room on the container: unless a control there fills it, the
        /// innermost shown panel (docked last) takes what the others leave.
        /// </summary>
        internal UIPanelBase Filler()
        {
            if (ContainerControl == null) return null;
            foreach (Control k in ContainerControl.Controls)
            {
                UIPanelBase p = k as UIPanelBase;
                if (p == null && k.Dock == System.Windows.Forms.DockStyle.Fill) return null;
                if (p != null && p.manager == this && p.Visible) return p;
            }
            return null;
        }

        private double fillShare;

        /// <summary>
        /// A new height (above 0) for the filling panel sets its share of the room it has with the
        /// shown panels docked above and below it; the one nearest it takes the rest, now and at
        /// each layout of the container. A height that leaves them no room sets no share.
        /// </summary>
        internal void Fit(int height)
        {
            UIPanelBase filler = height > 0 || fillShare > 0 ? Filler() : null;
            if (filler == null) return;
            Func<Control, bool> across = c => c.Dock == System.Windows.Forms.DockStyle.Top || c.Dock == System.Windows.Forms.DockStyle.Bottom;
            List<UIPanelBase> others = ContainerControl.Controls.OfType<UIPanelBase>().Where(p => p != filler && p.manager == this && p.Visible && across(p)).ToList();
            int room = !ContainerControl.Visible ? filler.Height + others.Sum(p => p.Height)
                : ContainerControl.DisplayRectangle.Height - ContainerControl.Controls.Cast<Control>().Where(c => !(c is UIPanelBase) && c.Visible && across(c)).Sum(c => c.Height);
            if (height > 0) fillShare = height < room ? (double)height / room : 0;
            if (fillShare == 0 || others.Count == 0) return;
            int rest = room - (int)(fillShare * room) - others.Skip(1).Sum(p => p.Height);
            if (rest > 0 && rest != others[0].Height) others[0].Height = rest;
        }

        internal void Redock()
        {
            foreach (UIPanelBase p in Panels) p.ApplyDock(false);
        }

        public void BeginPanelInfo() { }
        public void EndPanelInfo() { }

        public void AddDockPanelInfo(Guid id, PanelDockStyle dock, Size size, bool visible)
        {
            UIPanelBase p = Find(id);
            if (p != null) p.SetDock(dock, size);
        }

        public void AddDockPanelInfo(Guid id, PanelGroupStyle style, PanelDockStyle dock, bool visible, Size size, bool x)
        {
            UIPanelGroup g = Find(id) as UIPanelGroup;
            if (g == null) return;
            g.GroupStyle = style;
            g.SetDock(dock, size);
        }

        /// <summary>A panel of a group; size is its extent along the tiles.</summary>
        public void AddDockPanelInfo(Guid id, Guid groupId, int size, bool selected)
        {
            UIPanelBase p = Find(id);
            if (p != null && size > 0) p.dockSize = new Size(size, size);
        }

        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle style, bool x, Point location, Size size, bool floating) { }

        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool floating)
        {
            UIPanel p = Find(id) as UIPanel;
            if (p != null) { p.FloatingLocation = location; p.FloatingSize = size; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (UIPanelBase p in Panels)
            {
                if (p.Parent == null && ContainerControl != null)
                {
                    ContainerControl.Controls.Add(p);
                    if (p.DockStyle == PanelDockStyle.Fill) p.BringToFront();
                }
            }
            // A group's caption takes its own style, not the panels' one.
            foreach (UIPanelBase p in All(Panels))
            {
                UIPanelGroup g = p as UIPanelGroup;
                p.StyleCaption(g == null ? DefaultPanelSettings.CaptionFormatStyle : g.CaptionFormatStyle);
                if (g != null) g.EndInit();
            }
            Redock();
        }

        public void SaveLayoutFile(Stream s)
        {
            BinaryWriter w = new BinaryWriter(s);
            List<UIPanelBase> all = All(Panels).ToList();
            w.Write("UIPanelLayout1");
            w.Write(all.Count);
            foreach (UIPanelBase p in all)
            {
                UIPanelGroup g = p as UIPanelGroup;
                w.Write(p.Id.ToString());
                w.Write(p.Closed);
                w.Write((int)p.DockStyle);
                w.Write(p.Width);
                w.Write(p.Height);
                w.Write(g != null && g.SelectedPanel != null ? g.SelectedPanel.Id.ToString() : "");
            }
            w.Flush();
        }

        public void LoadLayoutFile(Stream s)
        {
            BinaryReader r = new BinaryReader(s);
            if (r.ReadString() != "UIPanelLayout1") throw new InvalidDataException("Not a panel layout.");
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                UIPanelBase p = Find(new Guid(r.ReadString()));
                bool closed = r.ReadBoolean();
                PanelDockStyle dock = (PanelDockStyle)r.ReadInt32();
                Size size = new Size(r.ReadInt32(), r.ReadInt32());
                string selected = r.ReadString();
                if (p == null) continue;
                p.Closed = closed;
                // Only the extent out from its side is the panel's own (the container gives the other):
                // it keeps its earlier one for a side the other way, as the Week view's bottom.
                if (p.group == null) p.SetDock(dock, dock == PanelDockStyle.Left || dock == PanelDockStyle.Right ? new Size(size.Width, p.dockSize.Height) : new Size(p.dockSize.Width, size.Height));
                UIPanelGroup g = p as UIPanelGroup;
                UIPanelBase sel = selected.Length > 0 ? Find(new Guid(selected)) : null;
                if (g != null && sel != null) g.Select(sel, true);
            }
        }
    }
}
