// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// the edit controls of Janus.Windows.GridEX.EditControls, each a UserControl around a plain
// WinForms box. Text/Value raise <Prop>Changed so data bindings work both ways.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class EditBox : UserControl
    {
        readonly TextBox box = new TextBox();

        public EditBox()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Size = new Size(100, 20);
            box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
        }

        [Browsable(true), Bindable(true)]
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; } }
        public ScrollBars ScrollBars { get { return box.ScrollBars; } set { box.ScrollBars = value; } }
        public TextAlignment TextAlignment { get { return Align.From(box.TextAlign); } set { box.TextAlign = Align.To(value); } }
        public VisualStyle VisualStyle { get; set; }

        public void SelectAll() { box.SelectAll(); }

        // Only a colour set on the box itself reaches the text box, not one inherited from the parent.
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; box.BackColor = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public class IntegerUpDown : UserControl
    {
        readonly NumericUpDown box = new NumericUpDown();

        public IntegerUpDown()
        {
            box.Minimum = int.MinValue;
            box.Maximum = int.MaxValue;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Size = new Size(100, 20);
            box.ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }

        public event EventHandler ValueChanged;

        // Mono's box keeps typed text out of Value until it validates it: the text is read here.
        [Bindable(true)]
        public int Value
        {
            get
            {
                decimal d;
                if (decimal.TryParse(box.Text, out d) && d != box.Value) Value = (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, d));
                return (int)box.Value;
            }
            set { box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value)); }
        }
        public int Maximum { get { return (int)box.Maximum; } set { box.Maximum = value; } }
        public int Minimum { get { return (int)box.Minimum; } set { box.Minimum = value; } }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public TextAlignment TextAlignment { get { return Align.From(box.TextAlign); } set { box.TextAlign = Align.To(value); } }
        public VisualStyle VisualStyle { get; set; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>A decimal box; an empty box is DBNull with NullBehavior AllowDBNull, else 0.</summary>
    public class NumericEditBox : UserControl
    {
        readonly TextBox box = new TextBox();

        public NumericEditBox()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Size = new Size(100, 20);
            box.TextChanged += delegate
            {
                OnTextChanged(EventArgs.Empty);
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            };
        }

        public event EventHandler ValueChanged;

        [Browsable(true)]
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public NumericEditNullBehavior NullBehavior { get; set; }

        [Bindable(true)]
        public object Value
        {
            get
            {
                decimal d;
                if (decimal.TryParse(box.Text.Trim(), out d)) return d;
                return NullBehavior == NumericEditNullBehavior.AllowDBNull ? (object)DBNull.Value : 0m;
            }
            set { box.Text = value == null || value == DBNull.Value ? "" : Convert.ToDecimal(value).ToString(); }
        }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public TextAlignment TextAlignment { get { return Align.From(box.TextAlign); } set { box.TextAlign = Align.To(value); } }
        public VisualStyle VisualStyle { get; set; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>Steps through a value list; Value is the chosen item's Value (DBNull when none).</summary>
    public class ValueListUpDown : UserControl
    {
        readonly DomainUpDown box = new FocusingUpDown();

        // Mono's arrows, unlike Windows' ones, take no focus: the box would never validate and write its value.
        class FocusingUpDown : DomainUpDown
        {
            public override void UpButton() { Focus(); base.UpButton(); }
            public override void DownButton() { Focus(); base.DownButton(); }
        }

        public ValueListUpDown()
        {
            box.ReadOnly = true;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Size = new Size(100, 20);
            ValueList = new GridEXValueListItemCollection(Fill);
            box.SelectedItemChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }

        public event EventHandler ValueChanged;

        public GridEXValueListItemCollection ValueList { get; private set; }

        [Bindable(true)]
        public object Value
        {
            get
            {
                GridEXValueListItem item = box.SelectedItem as GridEXValueListItem;
                return item == null ? DBNull.Value : item.Value;
            }
            set
            {
                int index = -1;
                for (int i = 0; i < box.Items.Count; i++)
                    if (Convert.ToString(((GridEXValueListItem)box.Items[i]).Value) == Convert.ToString(value)) index = i;
                box.SelectedIndex = index;
                if (index < 0) box.Text = "";
            }
        }
        public TextAlignment TextAlignment { get { return Align.From(box.TextAlign); } set { box.TextAlign = Align.To(value); } }
        public UpDownStyle UpDownStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }

        void Fill()
        {
            box.Items.Clear();
            foreach (GridEXValueListItem item in ValueList) box.Items.Add(item);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public class GridEXValueListItemCollection : IEnumerable
    {
        readonly List<GridEXValueListItem> items = new List<GridEXValueListItem>();
        readonly Action changed;
        internal GridEXValueListItemCollection(Action changed) { this.changed = changed; }

        public void AddRange(GridEXValueListItem[] range)
        {
            items.AddRange(range);
            changed();
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    static class Align
    {
        internal static HorizontalAlignment To(TextAlignment a)
        {
            return a == TextAlignment.Center ? HorizontalAlignment.Center : a == TextAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        internal static TextAlignment From(HorizontalAlignment a)
        {
            return a == HorizontalAlignment.Center ? TextAlignment.Center : a == HorizontalAlignment.Right ? TextAlignment.Far : TextAlignment.Near;
        }
    }
}
