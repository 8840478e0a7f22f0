// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// the buttons, check boxes, radio buttons, group box and combo box of Janus.Windows.EditControls,
// built on the ordinary WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.EditControls
{
    public enum ComboStyle { Combo, DropDownList }
    public enum FrameStyle { Frame, None }
    public enum ImageHorizontalAlignment { Empty, Near, Center, Far }

    /// <summary>A Button (so Enter/Esc and DialogResult work as usual) with the Janus image options.</summary>
    public class UIButton : Button
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTipText = "";
        ImageHorizontalAlignment imageAlignment;

        public UIButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }

        public string AssociatedUICommand { get; set; }
        public int DisabledImageIndex { get; set; }
        public int HotImageIndex { get; set; }
        public int PressedImageIndex { get; set; }
        public Size ImageSize { get; set; }
        public bool UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public ImageHorizontalAlignment ImageHorizontalAlignment
        {
            get { return imageAlignment; }
            set
            {
                imageAlignment = value;
                TextImageRelation = value == ImageHorizontalAlignment.Far ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value ?? ""; tips.SetToolTip(this, toolTipText); }
        }

        // An ImageIndex past the list's images shows none; Mono would fail to paint the button.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (ImageList != null && ImageIndex >= ImageList.Images.Count) ImageIndex = -1;
            base.OnPaint(e);
        }
    }

    public class UICheckBox : CheckBox
    {
        /// <summary>True only in the Checked state: an Indeterminate box (IndeterminatedValue) is not checked.</summary>
        public new bool Checked { get { return CheckState == CheckState.Checked; } set { base.Checked = value; } }
        public object CheckedValue { get; set; }
        public object UncheckedValue { get; set; }
        public object IndeterminatedValue { get; set; }
        public ImageHorizontalAlignment ImageAlignment { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    public class UIRadioButton : RadioButton
    {
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>A GroupBox; with FrameStyle.None it draws neither frame nor caption and keeps no room for them.</summary>
    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        FrameStyle frameStyle;

        public FrameStyle FrameStyle
        {
            get { return frameStyle; }
            set { frameStyle = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get { return frameStyle == FrameStyle.None ? ClientRectangle : base.DisplayRectangle; }
        }

        public Janus.Windows.UI.Dock.PanelVisualStyle VisualStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (frameStyle != FrameStyle.None)
                base.OnPaint(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UIComboBoxItem
    {
        readonly UIFormatStyle formatStyle = new UIFormatStyle();

        public string Text { get; set; }
        public object Value { get; set; }
        public UIFormatStyle FormatStyle { get { return formatStyle; } }

        public override string ToString() { return Text ?? ""; }
    }

    public class UIComboBoxItemCollection
    {
        internal readonly List<UIComboBoxItem> List = new List<UIComboBoxItem>();
        readonly UIComboBox owner;

        internal UIComboBoxItemCollection(UIComboBox owner) { this.owner = owner; }

        public int Count { get { return List.Count; } }
        public UIComboBoxItem this[int index] { get { return List[index]; } }

        public UIComboBoxItem Add(string text, object value)
        {
            UIComboBoxItem item = new UIComboBoxItem();
            item.Text = text;
            item.Value = value;
            List.Add(item);
            owner.ShowItems();
            return item;
        }

        public void AddRange(UIComboBoxItem[] items) { List.AddRange(items); owner.ShowItems(); }
        public void Clear() { List.Clear(); owner.ShowItems(); }
    }

    /// <summary>
    /// A ComboBox holding either its own items (Text/Value) or the rows of DataSource/DataMember,
    /// read through BindingContext[DataSource, DataMember] (a CurrencyManager.Refresh() reloads it).
    /// SelectedValue keeps an assigned value that matches no item.
    /// </summary>
    public class UIComboBox : Control
    {
        readonly ComboBox box = new ComboBox();
        readonly UIComboBoxItemCollection items;
        readonly UIFormatStyle itemsFormatStyle = new UIFormatStyle();
        ComboStyle comboStyle;
        object dataSource, assigned, lastValue;
        string dataMember = "", displayMember = "", valueMember = "";
        CurrencyManager cm;
        BindingContext ownContext;
        bool updating;
        int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public UIComboBox()
        {
            items = new UIComboBoxItemCollection(this);
            SetStyle(ControlStyles.Selectable, false);
            box.Dock = DockStyle.Fill;
            box.SelectedIndexChanged += delegate
            {
                if (updating) return;
                if (box.SelectedIndex >= 0) assigned = null;
                RaiseChanges();
            };
            box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Controls.Add(box);
        }

        public CharacterCasing CharacterCasing { get; set; }
        public Font DropListFont { get; set; }
        public bool HasImage { get; set; }
        public bool HasText { get; set; }
        public ImageList ImageList { get; set; }
        public bool IncludeLiterals { get; set; }
        public bool Sorted { get; set; }
        public bool UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public UIFormatStyle ItemsFormatStyle { get { return itemsFormatStyle; } }
        public UIComboBoxItemCollection Items { get { return items; } }

        public ComboStyle ComboStyle
        {
            get { return comboStyle; }
            set
            {
                comboStyle = value;
                box.DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Fill(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Fill(); } }

        public override string Text
        {
            // Once the dialog has closed, the inner box has no window and reads empty: the
            // selected item still tells the text.
            get { return box.IsHandleCreated || box.SelectedIndex < 0 ? box.Text : box.GetItemText(box.Items[box.SelectedIndex]); }
            set { box.Text = value; }
        }

        public int SelectedIndex
        {
            get { return box.SelectedIndex; }
            set { assigned = null; box.SelectedIndex = value; RaiseChanges(); }
        }

        public UIComboBoxItem SelectedItem
        {
            get { return box.SelectedIndex >= 0 ? items[box.SelectedIndex] : null; }
        }

        public object SelectedValue
        {
            get { return box.SelectedIndex >= 0 ? items[box.SelectedIndex].Value : assigned; }
            set { SelectValue(value); }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Bind();
        }

        void Bind()
        {
            if (cm != null)
            {
                cm.ItemChanged -= ListChanged;
                if (cm.List is IBindingList) ((IBindingList)cm.List).ListChanged -= RowsChanged;
            }
            cm = null;
            if (dataSource != null)
            {
                BindingContext context = BindingContext ?? (ownContext ?? (ownContext = new BindingContext()));
                cm = (CurrencyManager)context[dataSource, dataMember];
                cm.ItemChanged += ListChanged;
                // Mono's manager reports no edit of a row's value, so the list itself is watched.
                if (cm.List is IBindingList) ((IBindingList)cm.List).ListChanged += RowsChanged;
            }
            Fill();
        }

        void ListChanged(object sender, ItemChangedEventArgs e) { Fill(); }
        void RowsChanged(object sender, ListChangedEventArgs e) { Fill(); }

        // Rebuilds the items from the bound rows (when bound) and shows them.
        void Fill()
        {
            if (cm != null)
            {
                PropertyDescriptorCollection props = cm.GetItemProperties();
                PropertyDescriptor text = displayMember == "" ? null : props.Find(displayMember, true);
                PropertyDescriptor value = valueMember == "" ? null : props.Find(valueMember, true);
                items.List.Clear();
                foreach (object row in cm.List)
                {
                    UIComboBoxItem item = new UIComboBoxItem();
                    item.Text = Convert.ToString(text != null ? text.GetValue(row) : row);
                    item.Value = value != null ? value.GetValue(row) : row;
                    items.List.Add(item);
                }
            }
            ShowItems();
        }

        internal void ShowItems()
        {
            object keep = lastValue;
            // An editable combo keeps the text typed over its selection.
            string text = Text;
            bool typed = comboStyle == ComboStyle.Combo && text != (box.SelectedIndex >= 0 ? box.GetItemText(box.Items[box.SelectedIndex]) : "");
            updating = true;
            box.BeginUpdate();
            box.Items.Clear();
            box.Items.AddRange(items.List.ToArray());
            box.EndUpdate();
            updating = false;
            SelectValue(keep);
            if (typed) box.Text = text;
        }

        void SelectValue(object value)
        {
            int index = -1;
            for (int i = 0; i < items.Count && value != null && index < 0; i++)
                if (Equals(items[i].Value, value) || Convert.ToString(items[i].Value) == Convert.ToString(value))
                    index = i;
            updating = true;
            box.SelectedIndex = index;
            updating = false;
            assigned = index < 0 ? value : null;
            RaiseChanges();
        }

        void RaiseChanges()
        {
            object value = SelectedValue;
            if (box.SelectedIndex != lastIndex)
            {
                lastIndex = box.SelectedIndex;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
            if (!Equals(value, lastValue))
            {
                lastValue = value;
                if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
            }
        }
    }
}
