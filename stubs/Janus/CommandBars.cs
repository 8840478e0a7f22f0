// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// menu bar, toolbars and commands, built on ToolStrip. Written from the program's callers only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.CommandBars
{
    public enum BarsDockStyle { Top, Bottom, Left, Right }
    public enum CommandBarType { Toolbar, Menu }
    public enum CommandMergeType { None, MergeItems }
    public enum CommandStyle { Default, Image, Text, ImageAndText, TextImage }
    public enum CommandType { Command, CheckButton, Combo, Separator }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(UICommand command) { Command = command; }
        public UICommand Command { get; private set; }
    }

    /// <summary>Commands of a manager, a bar or a parent command; looked up by Key.</summary>
    public class UICommandCollection : Collection<UICommand>
    {
        private readonly UICommandManager manager;
        internal UICommandCollection(UICommandManager manager) { this.manager = manager; }

        public UICommand this[string key] { get { return this.FirstOrDefault(c => c.Key == key); } }
        public void AddRange(UICommand[] c) { foreach (UICommand x in c) Add(x); }

        protected override void InsertItem(int index, UICommand item)
        {
            base.InsertItem(index, item);
            if (manager != null) item.Manager = manager;
        }
    }

    public class UICommandBarCollection : Collection<UICommandBar>
    {
        private readonly UIRebar rebar;
        internal UICommandBarCollection(UIRebar rebar) { this.rebar = rebar; }

        public void AddRange(UICommandBar[] c) { foreach (UICommandBar x in c) Add(x); }

        protected override void InsertItem(int index, UICommandBar item)
        {
            base.InsertItem(index, item);
            if (rebar != null && item.Parent != rebar) rebar.Controls.Add(item);
        }
    }

    /// <summary>
    /// A command. The manager holds the master of each Key (text, image, Click handler); bars and
    /// parent commands hold copies that share its Key. A copy's own settings win over the master's.
    /// </summary>
    public class UICommand : Component
    {
        private InheritableBoolean visible, enabled, isChecked;
        private CommandStyle commandStyle;
        private string text, toolTipText;
        private Image image;
        private int imageIndex = -1;

        public UICommand(string key)
        {
            Key = key;
            Commands = new UICommandCollection(null);
        }

        internal UICommandManager Manager { get; set; }

        public event CommandEventHandler Click;
        internal void OnClick(CommandEventArgs e) { if (Click != null) Click(this, e); }

        private void Changed() { if (Manager != null) Manager.Refresh(this); }

        public string Key { get; set; }
        public string Name { get; set; }
        public UICommandCollection Commands { get; private set; }
        public CommandType CommandType { get; set; }
        public Shortcut Shortcut { get; set; }

        public InheritableBoolean Visible { get { return visible; } set { visible = value; Changed(); } }
        public InheritableBoolean Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public InheritableBoolean Checked { get { return isChecked; } set { isChecked = value; Changed(); } }
        public CommandStyle CommandStyle { get { return commandStyle; } set { commandStyle = value; Changed(); } }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Changed(); } }

        public InheritableBoolean AllowFloatingChildren { get; set; }
        public InheritableBoolean DefaultItem { get; set; }
        public InheritableBoolean IsEditableControl { get; set; }
        public InheritableBoolean MdiList { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        public object ControlValue { get; set; }
        public int ControlWidth { get; set; }
        public Cursor Cursor { get; set; }
        public int DaysForInfrequency { get; set; }
        public Icon Icon { get; set; }
        public Color ImageReplaceableColor { get; set; }
        public int DisabledImageIndex { get; set; } = -1;
        public int HotImageIndex { get; set; } = -1;
        public int SelectedImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public int LargeDisabledImageIndex { get; set; } = -1;
        public int LargeHotImageIndex { get; set; } = -1;
        public int LargeSelectedImageIndex { get; set; } = -1;
        public int MergeOrder { get; set; }
        public CommandMergeType MergeType { get; set; }
    }

    /// <summary>Only holds the image settings the designers give it.</summary>
    public class UIContextMenu
    {
        public ImageList ImageList { get; set; }
        public ImageList LargeImageList { get; set; }
        public Size LargeImageSize { get; set; }
        public Size SmallImageSize { get; set; }
    }

    /// <summary>
    /// Owns the commands and bars of a container: puts the bars in their rebars, the rebars on the
    /// ContainerControl, routes clicks and shortcuts by Key to the master command.
    /// </summary>
    public class UICommandManager : Component, ISupportInitialize
    {
        private bool attached;

        public UICommandManager() { Commands = new UICommandCollection(this); CommandBars = new UICommandBarCollection(null); EditContextMenu = new UIContextMenu(); }
        public UICommandManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public event CommandEventHandler CommandClick;

        public UICommandCollection Commands { get; private set; }
        public UICommandBarCollection CommandBars { get; private set; }
        public UIContextMenu EditContextMenu { get; private set; }
        public Control ContainerControl { get; set; }
        public UIRebar TopRebar { get; set; }
        public UIRebar BottomRebar { get; set; }
        public UIRebar LeftRebar { get; set; }
        public UIRebar RightRebar { get; set; }
        public ImageList ImageList { get; set; }
        public ImageList LargeImageList { get; set; }
        public CommandStyle CommandsStyle { get; set; }

        public InheritableBoolean AllowClose { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public bool AllowMerge { get; set; }
        public bool AlwaysShowFullMenus { get; set; }
        public string BuiltInTextsData { get; set; }
        public int DaysForInfrequency { get; set; }
        public Guid Id { get; set; }
        public Size LargeImageSize { get; set; }
        public Size SmallImageSize { get; set; }
        public Stream LayoutStream { get; set; }
        public bool LockCommandBars { get; set; }
        public int ShowFullMenuDelay { get; set; }
        public bool ShowQuickCustomizeMenu { get; set; }
        public bool ShowShortcutInToolTips { get; set; }
        public bool ShowToolTips { get; set; }
        public bool UseFontInFontNames { get; set; }
        public bool UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            attached = true;
            foreach (UICommandBar bar in CommandBars)
            {
                if (bar.CommandManager == null) bar.CommandManager = this;
                UIRebar r = RebarFor(bar.DockStyle);
                if (bar.Parent == null && r != null) r.Controls.Add(bar);
                bar.Build();
            }
            PlaceRebars();
            managers.Add(this);
            if (filter == null) Application.AddMessageFilter(filter = new ShortcutFilter());
        }

        internal UIRebar RebarFor(BarsDockStyle d)
        {
            return d == BarsDockStyle.Left ? LeftRebar : d == BarsDockStyle.Right ? RightRebar : d == BarsDockStyle.Bottom ? BottomRebar : TopRebar;
        }

        /// <summary>
        /// The rebars go on the container, docked before everything else: top outermost, then a
        /// status bar at the bottom, so both span the whole width, then the others.
        /// </summary>
        internal void PlaceRebars()
        {
            Control c = ContainerControl;
            if (c == null) return;
            foreach (UIRebar r in new[] { LeftRebar, RightRebar, BottomRebar }) PlaceOutermost(c, r);
            foreach (Control s in new System.Collections.ArrayList(c.Controls))
                if (s is Janus.Windows.UI.StatusBar.UIStatusBar && s.Dock == DockStyle.Bottom) PlaceOutermost(c, s);
            PlaceOutermost(c, TopRebar);
        }

        static void PlaceOutermost(Control container, Control c)
        {
            if (c == null) return;
            if (c.Parent == null) container.Controls.Add(c);
            if (c.Parent == container) container.Controls.SetChildIndex(c, container.Controls.Count - 1);
        }

        internal UICommand Master(UICommand c)
        {
            return (c.Key == null ? null : Commands[c.Key]) ?? c;
        }

        /// <summary>Re-applies text, image, state of the bar items showing the changed command.</summary>
        internal void Refresh(UICommand changed)
        {
            if (!attached) return;
            foreach (UICommandBar bar in CommandBars)
            {
                bar.Apply(bar.Items, false, changed);
                // A shown or hidden item changes the bar's length.
                if (bar.Parent != null) bar.Parent.PerformLayout();
            }
        }

        internal void Invoke(UICommand c)
        {
            UICommand m = Master(c);
            if (Pick(c.Enabled, m.Enabled) == InheritableBoolean.False) return;
            CommandType type = c.CommandType != CommandType.Command ? c.CommandType : m.CommandType;
            if (type == CommandType.CheckButton)
                m.Checked = m.Checked == InheritableBoolean.True ? InheritableBoolean.False : InheritableBoolean.True;
            PushFocusedField();
            CommandEventArgs e = new CommandEventArgs(m);
            if (c != m) c.OnClick(e);
            m.OnClick(e);
            if (CommandClick != null) CommandClick(this, e);
        }

        /// <summary>
        /// A bar click leaves the focus where it is, and Mono's ContainerControl.Validate does
        /// nothing, so the field being edited is written to its data before the command runs.
        /// </summary>
        void PushFocusedField()
        {
            Form f = ContainerControl == null ? null : ContainerControl.FindForm();
            Control c = f == null ? null : f.ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            for (; c != null && c != f; c = c.Parent)
                foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        internal static InheritableBoolean Pick(InheritableBoolean own, InheritableBoolean master)
        {
            return own != InheritableBoolean.Default ? own : master;
        }

        /// <summary>Runs the command whose shortcut is the key; true when there is one.</summary>
        private bool RunShortcut(Keys key)
        {
            foreach (UICommand m in Commands)
            {
                if (m.Shortcut == Shortcut.None || (Keys)m.Shortcut != key) continue;
                if (m.Visible == InheritableBoolean.False || m.Enabled == InheritableBoolean.False) continue;
                Invoke(m);
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            managers.Remove(this);
            base.Dispose(disposing);
        }

        private static readonly List<UICommandManager> managers = new List<UICommandManager>();
        private static ShortcutFilter filter;

        /// <summary>
        /// Shortcuts go to the managers whose container holds the focused control, innermost first.
        /// A message filter, as Mono's grids keep their keys from the form's KeyPreview.
        /// </summary>
        private class ShortcutFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104) return false;
                Keys key = ((Keys)(int)m.WParam.ToInt64() & Keys.KeyCode) | Control.ModifierKeys;
                // A removed control may keep Mono's focus: the active form's own commands still apply.
                List<Control> around = new List<Control>();
                for (Control c = Control.FromChildHandle(m.HWnd); c != null; c = c.Parent) around.Add(c);
                if (!around.Contains(Form.ActiveForm)) around.Add(Form.ActiveForm);
                foreach (Control c in around)
                    foreach (UICommandManager mgr in managers.ToArray())
                        if (c != null && mgr.ContainerControl == c && mgr.RunShortcut(key)) return true;
                return false;
            }
        }
    }

    /// <summary>A menu bar or toolbar: a ToolStrip whose items are built from its command copies.</summary>
    public class UICommandBar : ToolStrip, ISupportInitialize
    {
        private BarsDockStyle dockStyle;
        internal bool Shown = true;

        public UICommandBar()
        {
            Commands = new UICommandCollection(null);
            Dock = System.Windows.Forms.DockStyle.None;
            AutoSize = false;
            GripStyle = ToolStripGripStyle.Hidden;
        }

        public UICommandManager CommandManager { get; set; }
        public UICommandCollection Commands { get; private set; }
        public CommandBarType CommandBarType { get; set; }
        public string Key { get; set; }
        public int RowIndex { get; set; }
        public int OriginalRowIndex { get; set; }
        public ImageList LargeImageList { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public InheritableBoolean ShowAddRemoveButton { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public InheritableBoolean ShowToolTips
        {
            get { return ShowItemToolTips ? InheritableBoolean.True : InheritableBoolean.False; }
            set { ShowItemToolTips = value != InheritableBoolean.False; }
        }

        /// <summary>Moves the bar to the manager's rebar on that side.</summary>
        public BarsDockStyle DockStyle
        {
            get { return dockStyle; }
            set
            {
                dockStyle = value;
                UIRebar r = CommandManager == null ? null : CommandManager.RebarFor(value);
                if (r == null || Parent == r) return;
                r.Controls.Add(this);
                CommandManager.PlaceRebars();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void SetVisibleCore(bool value)
        {
            Shown = value;
            base.SetVisibleCore(value);
            if (Parent != null) Parent.PerformLayout();
        }

        internal void Build()
        {
            Items.Clear();
            bool menu = CommandBarType == CommandBarType.Menu;
            // Menus show no tips.
            if (menu) ShowItemToolTips = false;
            foreach (UICommand c in Commands) Items.Add(MakeItem(c, menu, 0));
            Apply(Items, false, null);
            if (Parent != null) Parent.PerformLayout();
        }

        private ToolStripItem MakeItem(UICommand c, bool menu, int depth)
        {
            UICommandManager mgr = CommandManager;
            if (c.Manager == null) c.Manager = mgr;
            UICommand m = mgr.Master(c);
            ToolStripItem item;
            if (c.CommandType == CommandType.Separator || m.CommandType == CommandType.Separator)
                item = new ToolStripSeparator();
            else
            {
                UICommandCollection kids = c.Commands.Count > 0 || depth > 8 ? c.Commands : m.Commands;
                ToolStripDropDownItem drop = menu ? new ToolStripMenuItem() : kids.Count > 0 ? (ToolStripDropDownItem)new ToolStripDropDownButton() : null;
                item = drop ?? (ToolStripItem)new ToolStripButton();
                if (drop != null) drop.DropDown.ShowItemToolTips = false;
                foreach (UICommand k in kids) drop.DropDownItems.Add(MakeItem(k, true, depth + 1));
                // Mono leaves a button's tip up when its command closes the window: the bar lets go of the mouse first.
                if (kids.Count == 0) item.Click += delegate { OnMouseLeave(EventArgs.Empty); mgr.Invoke(c); };
            }
            item.Tag = c;
            return item;
        }

        internal void Apply(ToolStripItemCollection items, bool dropDown, UICommand changed)
        {
            UICommandManager mgr = CommandManager;
            foreach (ToolStripItem item in items)
            {
                UICommand c = item.Tag as UICommand;
                if (c == null) continue;
                UICommand m = mgr.Master(c);
                if (changed == null || changed == c || changed == m) ApplyOne(item, c, m, dropDown);
                ToolStripDropDownItem d = item as ToolStripDropDownItem;
                if (d != null) Apply(d.DropDownItems, true, changed);
            }
        }

        private void ApplyOne(ToolStripItem item, UICommand c, UICommand m, bool dropDown)
        {
            UICommandManager mgr = CommandManager;
            item.Available = UICommandManager.Pick(c.Visible, m.Visible) != InheritableBoolean.False;
            if (item is ToolStripSeparator) return;
            item.Enabled = UICommandManager.Pick(c.Enabled, m.Enabled) != InheritableBoolean.False;
            bool check = UICommandManager.Pick(c.Checked, m.Checked) == InheritableBoolean.True;
            if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = check;
            if (item is ToolStripButton) ((ToolStripButton)item).Checked = check;

            string text = c.Text ?? m.Text ?? c.Key;
            item.Text = text;
            item.ToolTipText = c.ToolTipText ?? m.ToolTipText ?? text.Replace("&&", "\u0001").Replace("&", "").Replace('\u0001', '&');
            Image img = c.Image ?? m.Image;
            if (img == null) img = Pick(ImageList ?? mgr.ImageList, c.ImageIndex) ?? Pick(mgr.ImageList, m.ImageIndex);
            if (img == null && (c.Icon ?? m.Icon) != null) img = (c.Icon ?? m.Icon).ToBitmap();
            item.Image = img;

            CommandStyle style = c.CommandStyle != CommandStyle.Default ? c.CommandStyle : m.CommandStyle != CommandStyle.Default ? m.CommandStyle : mgr.CommandsStyle;
            if (img == null || style == CommandStyle.Text) item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (style == CommandStyle.Image && !dropDown) item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            ToolStripMenuItem mi = item as ToolStripMenuItem;
            Shortcut sc = m.Shortcut != Shortcut.None ? m.Shortcut : c.Shortcut;
            // Digit keys read "Ctrl+1", not the key name "Ctrl+D1".
            if (mi != null && sc != Shortcut.None) mi.ShortcutKeyDisplayString = System.Text.RegularExpressions.Regex.Replace(new KeysConverter().ConvertToString((Keys)sc), @"\bD(\d)$", "$1");
        }

        private static Image Pick(ImageList list, int index)
        {
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }
    }

    /// <summary>A band docked on one side of the container; lays its bars out in rows by RowIndex.</summary>
    public class UIRebar : Control, ISupportInitialize
    {
        private bool inLayout;

        public UIRebar() { CommandBars = new UICommandBarCollection(this); }

        public UICommandBarCollection CommandBars { get; private set; }
        public UICommandManager CommandManager { get; set; }
        public InheritableBoolean UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (inLayout) return;
            inLayout = true;
            try
            {
                bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
                int across = 0, along = 0, thick = 0, row = int.MinValue;
                foreach (UICommandBar b in Controls.OfType<UICommandBar>().Where(b => b.Shown).OrderBy(b => b.RowIndex))
                {
                    ToolStripLayoutStyle ls = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    if (b.LayoutStyle != ls) b.LayoutStyle = ls;
                    if (b.RowIndex != row) { across += thick; thick = 0; along = 0; row = b.RowIndex; }
                    Size p = b.GetPreferredSize(Size.Empty);
                    int len = vertical ? p.Height : p.Width, th = vertical ? p.Width : p.Height;
                    if (b.CommandBarType == CommandBarType.Menu) len = Math.Max(len, (vertical ? Height : Width) - along);
                    b.Bounds = vertical ? new Rectangle(across, along, th, len) : new Rectangle(along, across, len, th);
                    along += len;
                    thick = Math.Max(thick, th);
                }
                across += thick;
                if (vertical && Width != across) Width = across;
                if (!vertical && Height != across) Height = across;
            }
            finally { inLayout = false; }
        }
    }
}
