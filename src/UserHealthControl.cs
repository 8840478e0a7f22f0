using System;

namespace EvveVik {
    /// <summary>
    /// Edits one event's health record, bound to the Event and UserHealth tables of
    /// Controller.WorkoutDataSet.
    /// </summary>
    public class UserHealthControl : System.Windows.Forms.UserControl {
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UICommand save;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand save1;
        private System.ComponentModel.IContainer components;
        private string eventID;
        private dsWorkouts.EventRow er; private dsWorkouts.UserHealthRow uhr;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManagerHealth;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.UI.Tab.UITab uiTabHealth;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageEvent;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblDiast;
        private System.Windows.Forms.TextBox textBoxUHID;
        private System.Windows.Forms.TextBox textBoxEventID;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownDiastolic;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownSystolic;
        private System.Windows.Forms.Label lblSyst;
        private System.Windows.Forms.Label labelHR;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownHR;
        private System.Windows.Forms.Label labelSleep;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditSleep;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditCalories;
        private System.Windows.Forms.Label labelCalories;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numbericEditBF;
        private System.Windows.Forms.Label labelBF;
        private System.Windows.Forms.Label labelWeigth;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxNotes;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingManagerBase manager;
        private Janus.Windows.UI.StatusBar.UIStatusBar uiStatusBarJournal;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPagePhoto;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageNotes;
        private System.Windows.Forms.ToolTip toolTip1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBoxWeight;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBoxPhotoID;
        private System.Windows.Forms.PictureBox pbPhoto;
        private Janus.Windows.EditControls.UIButton uiButtonClear;
        private Janus.Windows.EditControls.UIButton uiButtonLoad; private Janus.Windows.EditControls.UIComboBox cbComp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbComp;
        String photoID = "";
        public UserHealthControl() {
            InitializeComponent();
        }
        public UserHealthControl(string EventID) {
            InitializeComponent();
            eventID = EventID;
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Runs only from Load; binding the same property twice throws, so this must not be called
        /// again on the same control.
        /// </summary>
        private void BindControls() {
            textBoxEventID.DataBindings.Add("Text",Controller.WorkoutDataSet.Event, "EventID");
            editBoxNotes.DataBindings.Add("Text",Controller.WorkoutDataSet.Event, "Notes");
            intUpDownDiastolic.DataBindings.Add("Value",Controller.WorkoutDataSet.UserHealth, "BPDia");
            textBoxUHID.DataBindings.Add("Text",Controller.WorkoutDataSet.UserHealth, "UserHealthID");
            // Value, not Text: Mono's picker reads text back only in its own display format.
            dateTimePicker1.DataBindings.Add("Value", Controller.WorkoutDataSet.Event, "StartDate");
            numericEditBoxWeight.DataBindings.Add("Value", Controller.WorkoutDataSet.UserHealth, "Weight");
            numbericEditBF.DataBindings.Add("Value", Controller.WorkoutDataSet.UserHealth, "BFPercent");
            numericEditCalories.DataBindings.Add("Value", Controller.WorkoutDataSet.UserHealth, "Calories");
            numericEditSleep.DataBindings.Add("Value", Controller.WorkoutDataSet.UserHealth, "Sleep");
            intUpDownHR.DataBindings.Add("Value",Controller.WorkoutDataSet.UserHealth, "HR");
            intUpDownSystolic.DataBindings.Add("Value", Controller.WorkoutDataSet.UserHealth, "BPSys");
            textBoxPhotoID.DataBindings.Add("Text", Controller.WorkoutDataSet.UserHealth, "PhotoID");
        }
		
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EvveVik.UserHealthControl));
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.save1 = new Janus.Windows.UI.CommandBars.UICommand("save");
            this.save = new Janus.Windows.UI.CommandBars.UICommand("save");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiPanelManagerHealth = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiTabHealth = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPageEvent = new Janus.Windows.UI.Tab.UITabPage();
            this.numericEditBoxWeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblDiast = new System.Windows.Forms.Label();
            this.textBoxUHID = new System.Windows.Forms.TextBox();
            this.textBoxEventID = new System.Windows.Forms.TextBox();
            this.intUpDownDiastolic = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.intUpDownSystolic = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.lblSyst = new System.Windows.Forms.Label();
            this.labelHR = new System.Windows.Forms.Label();
            this.intUpDownHR = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelSleep = new System.Windows.Forms.Label();
            this.numericEditSleep = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditCalories = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.labelCalories = new System.Windows.Forms.Label();
            this.numbericEditBF = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.labelBF = new System.Windows.Forms.Label();
            this.labelWeigth = new System.Windows.Forms.Label();
            this.uiTabPageNotes = new Janus.Windows.UI.Tab.UITabPage();
            this.editBoxNotes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiTabPagePhoto = new Janus.Windows.UI.Tab.UITabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbComp = new Janus.Windows.EditControls.UIComboBox();
            this.pbComp = new System.Windows.Forms.PictureBox();
            this.textBoxPhotoID = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiButtonClear = new Janus.Windows.EditControls.UIButton();
            this.uiButtonLoad = new Janus.Windows.EditControls.UIButton();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.uiStatusBarJournal = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManagerHealth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHealth)).BeginInit();
            this.uiTabHealth.SuspendLayout();
            this.uiTabPageEvent.SuspendLayout();
            this.uiTabPageNotes.SuspendLayout();
            this.uiTabPagePhoto.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowMerge = ((bool)(resources.GetObject("uiCommandManager1.AllowMerge")));
            this.uiCommandManager1.AlwaysShowFullMenus = ((bool)(resources.GetObject("uiCommandManager1.AlwaysShowFullMenus")));
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.BuiltInTextsData = resources.GetString("uiCommandManager1.BuiltInTextsData");
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
                    this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                    this.save});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.DaysForInfrequency = ((int)(resources.GetObject("uiCommandManager1.DaysForInfrequency")));
            this.uiCommandManager1.EditContextMenu.ImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiCommandManager1.EditContextMenu.ImageList")));
            this.uiCommandManager1.EditContextMenu.LargeImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiCommandManager1.EditContextMenu.LargeImageList")));
            this.uiCommandManager1.EditContextMenu.LargeImageSize = ((System.Drawing.Size)(resources.GetObject("uiCommandManager1.EditContextMenu.LargeImageSize")));
            this.uiCommandManager1.EditContextMenu.SmallImageSize = ((System.Drawing.Size)(resources.GetObject("uiCommandManager1.EditContextMenu.SmallImageSize")));
            this.uiCommandManager1.Id = new System.Guid("c9cfaf83-a435-42e7-9ffc-8dfda72f3bcb");
            this.uiCommandManager1.ImageList = this.imageList1;
            this.uiCommandManager1.LargeImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiCommandManager1.LargeImageList")));
            this.uiCommandManager1.LargeImageSize = ((System.Drawing.Size)(resources.GetObject("uiCommandManager1.LargeImageSize")));
            this.uiCommandManager1.LayoutStream = ((System.IO.Stream)(resources.GetObject("uiCommandManager1.LayoutStream")));
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = ((bool)(resources.GetObject("uiCommandManager1.LockCommandBars")));
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowFullMenuDelay = ((int)(resources.GetObject("uiCommandManager1.ShowFullMenuDelay")));
            this.uiCommandManager1.ShowQuickCustomizeMenu = ((bool)(resources.GetObject("uiCommandManager1.ShowQuickCustomizeMenu")));
            this.uiCommandManager1.ShowShortcutInToolTips = ((bool)(resources.GetObject("uiCommandManager1.ShowShortcutInToolTips")));
            this.uiCommandManager1.ShowToolTips = ((bool)(resources.GetObject("uiCommandManager1.ShowToolTips")));
            this.uiCommandManager1.SmallImageSize = ((System.Drawing.Size)(resources.GetObject("uiCommandManager1.SmallImageSize")));
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            this.uiCommandManager1.UseFontInFontNames = ((bool)(resources.GetObject("uiCommandManager1.UseFontInFontNames")));
            this.uiCommandManager1.UseThemes = ((bool)(resources.GetObject("uiCommandManager1.UseThemes")));
            this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.AccessibleDescription = resources.GetString("BottomRebar1.AccessibleDescription");
            this.BottomRebar1.AccessibleName = resources.GetString("BottomRebar1.AccessibleName");
            this.BottomRebar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BottomRebar1.Anchor")));
            this.BottomRebar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomRebar1.BackgroundImage")));
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BottomRebar1.Dock")));
            this.BottomRebar1.Enabled = ((bool)(resources.GetObject("BottomRebar1.Enabled")));
            this.BottomRebar1.Font = ((System.Drawing.Font)(resources.GetObject("BottomRebar1.Font")));
            this.BottomRebar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BottomRebar1.ImeMode")));
            this.BottomRebar1.Location = ((System.Drawing.Point)(resources.GetObject("BottomRebar1.Location")));
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BottomRebar1.RightToLeft")));
            this.BottomRebar1.Size = ((System.Drawing.Size)(resources.GetObject("BottomRebar1.Size")));
            this.BottomRebar1.TabIndex = ((int)(resources.GetObject("BottomRebar1.TabIndex")));
            this.BottomRebar1.Text = resources.GetString("BottomRebar1.Text");
            this.toolTip1.SetToolTip(this.BottomRebar1, resources.GetString("BottomRebar1.ToolTip"));
            this.BottomRebar1.Visible = ((bool)(resources.GetObject("BottomRebar1.Visible")));
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.AccessibleDescription = resources.GetString("uiCommandBar1.AccessibleDescription");
            this.uiCommandBar1.AccessibleName = resources.GetString("uiCommandBar1.AccessibleName");
            this.uiCommandBar1.AllowDelete = ((bool)(resources.GetObject("uiCommandBar1.AllowDelete")));
            this.uiCommandBar1.AllowRename = ((bool)(resources.GetObject("uiCommandBar1.AllowRename")));
            this.uiCommandBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiCommandBar1.Anchor")));
            this.uiCommandBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiCommandBar1.BackgroundImage")));
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                    this.save1});
            this.uiCommandBar1.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("uiCommandBar1.Cursor")));
            this.uiCommandBar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiCommandBar1.Dock")));
            this.uiCommandBar1.Enabled = ((bool)(resources.GetObject("uiCommandBar1.Enabled")));
            this.uiCommandBar1.FloatingLocation = ((System.Drawing.Point)(resources.GetObject("uiCommandBar1.FloatingLocation")));
            this.uiCommandBar1.FloatingSize = ((System.Drawing.Size)(resources.GetObject("uiCommandBar1.FloatingSize")));
            this.uiCommandBar1.Font = ((System.Drawing.Font)(resources.GetObject("uiCommandBar1.Font")));
            this.uiCommandBar1.ImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiCommandBar1.ImageList")));
            this.uiCommandBar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiCommandBar1.ImeMode")));
            this.uiCommandBar1.Key = "CommandBar1";
            this.uiCommandBar1.LargeImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiCommandBar1.LargeImageList")));
            this.uiCommandBar1.Location = ((System.Drawing.Point)(resources.GetObject("uiCommandBar1.Location")));
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.OriginalRowIndex = -1;
            this.uiCommandBar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiCommandBar1.RightToLeft")));
            this.uiCommandBar1.RowIndex = ((int)(resources.GetObject("uiCommandBar1.RowIndex")));
            this.uiCommandBar1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.Size = ((System.Drawing.Size)(resources.GetObject("uiCommandBar1.Size")));
            this.uiCommandBar1.TabIndex = ((int)(resources.GetObject("uiCommandBar1.TabIndex")));
            this.uiCommandBar1.Text = resources.GetString("uiCommandBar1.Text");
            this.toolTip1.SetToolTip(this.uiCommandBar1, resources.GetString("uiCommandBar1.ToolTip"));
            this.uiCommandBar1.Visible = ((bool)(resources.GetObject("uiCommandBar1.Visible")));
            this.uiCommandBar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // save1
            // 
            this.save1.AllowFloatingChildren = Janus.Windows.UI.InheritableBoolean.False;
            this.save1.CategoryName = resources.GetString("save1.CategoryName");
            this.save1.Checked = Janus.Windows.UI.InheritableBoolean.False;
            this.save1.ControlValue = resources.GetObject("save1.ControlValue");
            this.save1.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("save1.Cursor")));
            this.save1.DaysForInfrequency = ((int)(resources.GetObject("save1.DaysForInfrequency")));
            this.save1.DefaultItem = Janus.Windows.UI.InheritableBoolean.False;
            this.save1.Description = resources.GetString("save1.Description");
            this.save1.DisabledImageIndex = ((int)(resources.GetObject("save1.DisabledImageIndex")));
            this.save1.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            this.save1.HotImageIndex = ((int)(resources.GetObject("save1.HotImageIndex")));
            this.save1.Icon = ((System.Drawing.Icon)(resources.GetObject("save1.Icon")));
            this.save1.Image = ((System.Drawing.Image)(resources.GetObject("save1.Image")));
            this.save1.ImageIndex = ((int)(resources.GetObject("save1.ImageIndex")));
            this.save1.ImageReplaceableColor = ((System.Drawing.Color)(resources.GetObject("save1.ImageReplaceableColor")));
            this.save1.Key = "save";
            this.save1.LargeDisabledImageIndex = ((int)(resources.GetObject("save1.LargeDisabledImageIndex")));
            this.save1.LargeHotImageIndex = ((int)(resources.GetObject("save1.LargeHotImageIndex")));
            this.save1.LargeImageIndex = ((int)(resources.GetObject("save1.LargeImageIndex")));
            this.save1.LargeSelectedImageIndex = ((int)(resources.GetObject("save1.LargeSelectedImageIndex")));
            this.save1.MdiList = Janus.Windows.UI.InheritableBoolean.False;
            this.save1.MergeOrder = ((int)(resources.GetObject("save1.MergeOrder")));
            this.save1.MergeType = Janus.Windows.UI.CommandBars.CommandMergeType.MergeItems;
            this.save1.Name = "save1";
            this.save1.SelectedImageIndex = ((int)(resources.GetObject("save1.SelectedImageIndex")));
            this.save1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("save1.Shortcut")));
            this.save1.Text = resources.GetString("save1.Text");
            this.save1.ToolTipText = resources.GetString("save1.ToolTipText");
            this.save1.Visible = Janus.Windows.UI.InheritableBoolean.True;
            // 
            // save
            // 
            this.save.AllowFloatingChildren = Janus.Windows.UI.InheritableBoolean.False;
            this.save.CategoryName = resources.GetString("save.CategoryName");
            this.save.Checked = Janus.Windows.UI.InheritableBoolean.False;
            this.save.ControlValue = resources.GetObject("save.ControlValue");
            this.save.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("save.Cursor")));
            this.save.DaysForInfrequency = ((int)(resources.GetObject("save.DaysForInfrequency")));
            this.save.DefaultItem = Janus.Windows.UI.InheritableBoolean.False;
            this.save.Description = resources.GetString("save.Description");
            this.save.DisabledImageIndex = ((int)(resources.GetObject("save.DisabledImageIndex")));
            this.save.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            this.save.HotImageIndex = ((int)(resources.GetObject("save.HotImageIndex")));
            this.save.Icon = ((System.Drawing.Icon)(resources.GetObject("save.Icon")));
            this.save.Image = ((System.Drawing.Image)(resources.GetObject("save.Image")));
            this.save.ImageIndex = ((int)(resources.GetObject("save.ImageIndex")));
            this.save.ImageReplaceableColor = ((System.Drawing.Color)(resources.GetObject("save.ImageReplaceableColor")));
            this.save.Key = "save";
            this.save.LargeDisabledImageIndex = ((int)(resources.GetObject("save.LargeDisabledImageIndex")));
            this.save.LargeHotImageIndex = ((int)(resources.GetObject("save.LargeHotImageIndex")));
            this.save.LargeImageIndex = ((int)(resources.GetObject("save.LargeImageIndex")));
            this.save.LargeSelectedImageIndex = ((int)(resources.GetObject("save.LargeSelectedImageIndex")));
            this.save.MdiList = Janus.Windows.UI.InheritableBoolean.False;
            this.save.MergeOrder = ((int)(resources.GetObject("save.MergeOrder")));
            this.save.MergeType = Janus.Windows.UI.CommandBars.CommandMergeType.MergeItems;
            this.save.Name = "save";
            this.save.SelectedImageIndex = ((int)(resources.GetObject("save.SelectedImageIndex")));
            this.save.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("save.Shortcut")));
            this.save.Text = resources.GetString("save.Text");
            this.save.ToolTipText = resources.GetString("save.ToolTipText");
            this.save.Visible = Janus.Windows.UI.InheritableBoolean.True;
            this.save.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.save_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.AccessibleDescription = resources.GetString("LeftRebar1.AccessibleDescription");
            this.LeftRebar1.AccessibleName = resources.GetString("LeftRebar1.AccessibleName");
            this.LeftRebar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LeftRebar1.Anchor")));
            this.LeftRebar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LeftRebar1.BackgroundImage")));
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LeftRebar1.Dock")));
            this.LeftRebar1.Enabled = ((bool)(resources.GetObject("LeftRebar1.Enabled")));
            this.LeftRebar1.Font = ((System.Drawing.Font)(resources.GetObject("LeftRebar1.Font")));
            this.LeftRebar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LeftRebar1.ImeMode")));
            this.LeftRebar1.Location = ((System.Drawing.Point)(resources.GetObject("LeftRebar1.Location")));
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LeftRebar1.RightToLeft")));
            this.LeftRebar1.Size = ((System.Drawing.Size)(resources.GetObject("LeftRebar1.Size")));
            this.LeftRebar1.TabIndex = ((int)(resources.GetObject("LeftRebar1.TabIndex")));
            this.LeftRebar1.Text = resources.GetString("LeftRebar1.Text");
            this.toolTip1.SetToolTip(this.LeftRebar1, resources.GetString("LeftRebar1.ToolTip"));
            this.LeftRebar1.Visible = ((bool)(resources.GetObject("LeftRebar1.Visible")));
            // 
            // RightRebar1
            // 
            this.RightRebar1.AccessibleDescription = resources.GetString("RightRebar1.AccessibleDescription");
            this.RightRebar1.AccessibleName = resources.GetString("RightRebar1.AccessibleName");
            this.RightRebar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RightRebar1.Anchor")));
            this.RightRebar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RightRebar1.BackgroundImage")));
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RightRebar1.Dock")));
            this.RightRebar1.Enabled = ((bool)(resources.GetObject("RightRebar1.Enabled")));
            this.RightRebar1.Font = ((System.Drawing.Font)(resources.GetObject("RightRebar1.Font")));
            this.RightRebar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RightRebar1.ImeMode")));
            this.RightRebar1.Location = ((System.Drawing.Point)(resources.GetObject("RightRebar1.Location")));
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RightRebar1.RightToLeft")));
            this.RightRebar1.Size = ((System.Drawing.Size)(resources.GetObject("RightRebar1.Size")));
            this.RightRebar1.TabIndex = ((int)(resources.GetObject("RightRebar1.TabIndex")));
            this.RightRebar1.Text = resources.GetString("RightRebar1.Text");
            this.toolTip1.SetToolTip(this.RightRebar1, resources.GetString("RightRebar1.ToolTip"));
            this.RightRebar1.Visible = ((bool)(resources.GetObject("RightRebar1.Visible")));
            // 
            // TopRebar1
            // 
            this.TopRebar1.AccessibleDescription = resources.GetString("TopRebar1.AccessibleDescription");
            this.TopRebar1.AccessibleName = resources.GetString("TopRebar1.AccessibleName");
            this.TopRebar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TopRebar1.Anchor")));
            this.TopRebar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TopRebar1.BackgroundImage")));
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
                    this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TopRebar1.Dock")));
            this.TopRebar1.Enabled = ((bool)(resources.GetObject("TopRebar1.Enabled")));
            this.TopRebar1.Font = ((System.Drawing.Font)(resources.GetObject("TopRebar1.Font")));
            this.TopRebar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TopRebar1.ImeMode")));
            this.TopRebar1.Location = ((System.Drawing.Point)(resources.GetObject("TopRebar1.Location")));
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TopRebar1.RightToLeft")));
            this.TopRebar1.Size = ((System.Drawing.Size)(resources.GetObject("TopRebar1.Size")));
            this.TopRebar1.TabIndex = ((int)(resources.GetObject("TopRebar1.TabIndex")));
            this.TopRebar1.Text = resources.GetString("TopRebar1.Text");
            this.toolTip1.SetToolTip(this.TopRebar1, resources.GetString("TopRebar1.ToolTip"));
            this.TopRebar1.Visible = ((bool)(resources.GetObject("TopRebar1.Visible")));
            this.TopRebar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // uiPanelManagerHealth
            // 
            this.uiPanelManagerHealth.BuiltInTextsData = resources.GetString("uiPanelManagerHealth.BuiltInTextsData");
            this.uiPanelManagerHealth.ContainerControl = this;
            this.uiPanelManagerHealth.DefaultPanelSettings.AutoHideButtonVisible = ((bool)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.AutoHideButtonVisible")));
            this.uiPanelManagerHealth.DefaultPanelSettings.BorderCaption = ((bool)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.BorderCaption")));
            this.uiPanelManagerHealth.DefaultPanelSettings.CaptionHeight = ((int)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.CaptionHeight")));
            this.uiPanelManagerHealth.DefaultPanelSettings.CaptionVisible = ((bool)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.CaptionVisible")));
            this.uiPanelManagerHealth.DefaultPanelSettings.CloseButtonVisible = ((bool)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.CloseButtonVisible")));
            this.uiPanelManagerHealth.DefaultPanelSettings.ImageSize = ((System.Drawing.Size)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.ImageSize")));
            this.uiPanelManagerHealth.DefaultPanelSettings.LargeImageSize = ((System.Drawing.Size)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.LargeImageSize")));
            this.uiPanelManagerHealth.DefaultPanelSettings.MaximumSize = ((System.Drawing.Size)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.MaximumSize")));
            this.uiPanelManagerHealth.DefaultPanelSettings.MinimumSize = ((System.Drawing.Size)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.MinimumSize")));
            this.uiPanelManagerHealth.DefaultPanelSettings.UseActiveCaptionStyle = ((bool)(resources.GetObject("uiPanelManagerHealth.DefaultPanelSettings.UseActiveCaptionStyle")));
            this.uiPanelManagerHealth.ImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiPanelManagerHealth.ImageList")));
            this.uiPanelManagerHealth.LargeImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiPanelManagerHealth.LargeImageList")));
            this.uiPanelManagerHealth.LayoutStream = ((System.IO.Stream)(resources.GetObject("uiPanelManagerHealth.LayoutStream")));
            this.uiPanelManagerHealth.PanelPadding.Bottom = ((int)(resources.GetObject("uiPanelManagerHealth.PanelPadding.Bottom")));
            this.uiPanelManagerHealth.PanelPadding.Left = ((int)(resources.GetObject("uiPanelManagerHealth.PanelPadding.Left")));
            this.uiPanelManagerHealth.PanelPadding.Right = ((int)(resources.GetObject("uiPanelManagerHealth.PanelPadding.Right")));
            this.uiPanelManagerHealth.PanelPadding.Top = ((int)(resources.GetObject("uiPanelManagerHealth.PanelPadding.Top")));
            this.uiPanelManagerHealth.TabbedMdi = ((bool)(resources.GetObject("uiPanelManagerHealth.TabbedMdi")));
            this.uiPanelManagerHealth.TabbedMdiSettings.AllowDrag = ((bool)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.AllowDrag")));
            this.uiPanelManagerHealth.TabbedMdiSettings.ImageSize = ((System.Drawing.Size)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.ImageSize")));
            this.uiPanelManagerHealth.TabbedMdiSettings.MaxTabSize = ((int)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.MaxTabSize")));
            this.uiPanelManagerHealth.TabbedMdiSettings.ShowCloseButton = ((bool)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.ShowCloseButton")));
            this.uiPanelManagerHealth.TabbedMdiSettings.TabCaptionTrimming = ((System.Drawing.StringTrimming)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.TabCaptionTrimming")));
            this.uiPanelManagerHealth.TabbedMdiSettings.UseFormIcons = ((bool)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.UseFormIcons")));
            this.uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Bottom = ((int)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Bottom")));
            this.uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Left = ((int)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Left")));
            this.uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Right = ((int)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Right")));
            this.uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Top = ((int)(resources.GetObject("uiPanelManagerHealth.TabbedMdiSettings.WindowPadding.Top")));
            this.uiPanelManagerHealth.UseThemes = ((bool)(resources.GetObject("uiPanelManagerHealth.UseThemes")));
            this.uiPanelMain.Id = new System.Guid("597b7831-3c0f-4673-b42a-c1f4f92c645a");
            this.uiPanelManagerHealth.Panels.Add(this.uiPanelMain);
            this.uiPanelManagerHealth.BeginPanelInfo();
            this.uiPanelManagerHealth.AddDockPanelInfo(new System.Guid("597b7831-3c0f-4673-b42a-c1f4f92c645a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(500, 303), true);
            this.uiPanelManagerHealth.AddFloatingPanelInfo(new System.Guid("597b7831-3c0f-4673-b42a-c1f4f92c645a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManagerHealth.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.AccessibleDescription = resources.GetString("uiPanelMain.AccessibleDescription");
            this.uiPanelMain.AccessibleName = resources.GetString("uiPanelMain.AccessibleName");
            this.uiPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiPanelMain.Anchor")));
            this.uiPanelMain.AutoHide = ((bool)(resources.GetObject("uiPanelMain.AutoHide")));
            this.uiPanelMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiPanelMain.BackgroundImage")));
            this.uiPanelMain.CaptionHeight = ((int)(resources.GetObject("uiPanelMain.CaptionHeight")));
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.Closed = ((bool)(resources.GetObject("uiPanelMain.Closed")));
            this.uiPanelMain.Enabled = ((bool)(resources.GetObject("uiPanelMain.Enabled")));
            this.uiPanelMain.Font = ((System.Drawing.Font)(resources.GetObject("uiPanelMain.Font")));
            this.uiPanelMain.Icon = ((System.Drawing.Icon)(resources.GetObject("uiPanelMain.Icon")));
            this.uiPanelMain.Image = ((System.Drawing.Image)(resources.GetObject("uiPanelMain.Image")));
            this.uiPanelMain.ImageIndex = ((int)(resources.GetObject("uiPanelMain.ImageIndex")));
            this.uiPanelMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiPanelMain.ImeMode")));
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.LargeIcon = ((System.Drawing.Icon)(resources.GetObject("uiPanelMain.LargeIcon")));
            this.uiPanelMain.LargeImage = ((System.Drawing.Image)(resources.GetObject("uiPanelMain.LargeImage")));
            this.uiPanelMain.LargeImageIndex = ((int)(resources.GetObject("uiPanelMain.LargeImageIndex")));
            this.uiPanelMain.Location = ((System.Drawing.Point)(resources.GetObject("uiPanelMain.Location")));
            this.uiPanelMain.MaximumSize = ((System.Drawing.Size)(resources.GetObject("uiPanelMain.MaximumSize")));
            this.uiPanelMain.MinimumSize = ((System.Drawing.Size)(resources.GetObject("uiPanelMain.MinimumSize")));
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiPanelMain.RightToLeft")));
            this.uiPanelMain.Size = ((System.Drawing.Size)(resources.GetObject("uiPanelMain.Size")));
            this.uiPanelMain.TabIndex = ((int)(resources.GetObject("uiPanelMain.TabIndex")));
            this.uiPanelMain.Text = resources.GetString("uiPanelMain.Text");
            this.toolTip1.SetToolTip(this.uiPanelMain, resources.GetString("uiPanelMain.ToolTip"));
            this.uiPanelMain.Visible = ((bool)(resources.GetObject("uiPanelMain.Visible")));
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.AccessibleDescription = resources.GetString("uiPanelMainContainer.AccessibleDescription");
            this.uiPanelMainContainer.AccessibleName = resources.GetString("uiPanelMainContainer.AccessibleName");
            this.uiPanelMainContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiPanelMainContainer.Anchor")));
            this.uiPanelMainContainer.AutoScroll = ((bool)(resources.GetObject("uiPanelMainContainer.AutoScroll")));
            this.uiPanelMainContainer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uiPanelMainContainer.AutoScrollMargin")));
            this.uiPanelMainContainer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uiPanelMainContainer.AutoScrollMinSize")));
            this.uiPanelMainContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiPanelMainContainer.BackgroundImage")));
            this.uiPanelMainContainer.Controls.Add(this.uiTabHealth);
            this.uiPanelMainContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiPanelMainContainer.Dock")));
            this.uiPanelMainContainer.Enabled = ((bool)(resources.GetObject("uiPanelMainContainer.Enabled")));
            this.uiPanelMainContainer.Font = ((System.Drawing.Font)(resources.GetObject("uiPanelMainContainer.Font")));
            this.uiPanelMainContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiPanelMainContainer.ImeMode")));
            this.uiPanelMainContainer.Location = ((System.Drawing.Point)(resources.GetObject("uiPanelMainContainer.Location")));
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiPanelMainContainer.RightToLeft")));
            this.uiPanelMainContainer.Size = ((System.Drawing.Size)(resources.GetObject("uiPanelMainContainer.Size")));
            this.uiPanelMainContainer.TabIndex = ((int)(resources.GetObject("uiPanelMainContainer.TabIndex")));
            this.uiPanelMainContainer.Text = resources.GetString("uiPanelMainContainer.Text");
            this.toolTip1.SetToolTip(this.uiPanelMainContainer, resources.GetString("uiPanelMainContainer.ToolTip"));
            this.uiPanelMainContainer.Visible = ((bool)(resources.GetObject("uiPanelMainContainer.Visible")));
            // 
            // uiTabHealth
            // 
            this.uiTabHealth.AccessibleDescription = resources.GetString("uiTabHealth.AccessibleDescription");
            this.uiTabHealth.AccessibleName = resources.GetString("uiTabHealth.AccessibleName");
            this.uiTabHealth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiTabHealth.Anchor")));
            this.uiTabHealth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiTabHealth.BackgroundImage")));
            this.uiTabHealth.Controls.Add(this.uiTabPageEvent);
            this.uiTabHealth.Controls.Add(this.uiTabPageNotes);
            this.uiTabHealth.Controls.Add(this.uiTabPagePhoto);
            this.uiTabHealth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiTabHealth.Dock")));
            this.uiTabHealth.Enabled = ((bool)(resources.GetObject("uiTabHealth.Enabled")));
            this.uiTabHealth.FirstTabOffset = ((int)(resources.GetObject("uiTabHealth.FirstTabOffset")));
            this.uiTabHealth.FocusOnClick = ((bool)(resources.GetObject("uiTabHealth.FocusOnClick")));
            this.uiTabHealth.Font = ((System.Drawing.Font)(resources.GetObject("uiTabHealth.Font")));
            this.uiTabHealth.ImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiTabHealth.ImageList")));
            this.uiTabHealth.ImageSize = ((System.Drawing.Size)(resources.GetObject("uiTabHealth.ImageSize")));
            this.uiTabHealth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiTabHealth.ImeMode")));
            this.uiTabHealth.ItemSize = ((System.Drawing.Size)(resources.GetObject("uiTabHealth.ItemSize")));
            this.uiTabHealth.LayoutStream = ((System.IO.Stream)(resources.GetObject("uiTabHealth.LayoutStream")));
            this.uiTabHealth.Location = ((System.Drawing.Point)(resources.GetObject("uiTabHealth.Location")));
            this.uiTabHealth.MultiLine = ((bool)(resources.GetObject("uiTabHealth.MultiLine")));
            this.uiTabHealth.Name = "uiTabHealth";
            this.uiTabHealth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiTabHealth.RightToLeft")));
            this.uiTabHealth.ShowToolTips = ((bool)(resources.GetObject("uiTabHealth.ShowToolTips")));
            this.uiTabHealth.Size = ((System.Drawing.Size)(resources.GetObject("uiTabHealth.Size")));
            this.uiTabHealth.SizeMode = ((System.Windows.Forms.TabSizeMode)(resources.GetObject("uiTabHealth.SizeMode")));
            this.uiTabHealth.TabIndex = ((int)(resources.GetObject("uiTabHealth.TabIndex")));
            this.uiTabHealth.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                    this.uiTabPageEvent,
                    this.uiTabPageNotes,
                    this.uiTabPagePhoto});
            this.uiTabHealth.TabStripOffset = ((int)(resources.GetObject("uiTabHealth.TabStripOffset")));
            this.uiTabHealth.Text = resources.GetString("uiTabHealth.Text");
            this.toolTip1.SetToolTip(this.uiTabHealth, resources.GetString("uiTabHealth.ToolTip"));
            this.uiTabHealth.UseThemes = ((bool)(resources.GetObject("uiTabHealth.UseThemes")));
            this.uiTabHealth.Visible = ((bool)(resources.GetObject("uiTabHealth.Visible")));
            this.uiTabHealth.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            // 
            // uiTabPageEvent
            // 
            this.uiTabPageEvent.AccessibleDescription = resources.GetString("uiTabPageEvent.AccessibleDescription");
            this.uiTabPageEvent.AccessibleName = resources.GetString("uiTabPageEvent.AccessibleName");
            this.uiTabPageEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiTabPageEvent.Anchor")));
            this.uiTabPageEvent.AutoScroll = ((bool)(resources.GetObject("uiTabPageEvent.AutoScroll")));
            this.uiTabPageEvent.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uiTabPageEvent.AutoScrollMargin")));
            this.uiTabPageEvent.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uiTabPageEvent.AutoScrollMinSize")));
            this.uiTabPageEvent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiTabPageEvent.BackgroundImage")));
            this.uiTabPageEvent.Controls.Add(this.numericEditBoxWeight);
            this.uiTabPageEvent.Controls.Add(this.dateTimePicker1);
            this.uiTabPageEvent.Controls.Add(this.lblDiast);
            this.uiTabPageEvent.Controls.Add(this.textBoxUHID);
            this.uiTabPageEvent.Controls.Add(this.textBoxEventID);
            this.uiTabPageEvent.Controls.Add(this.intUpDownDiastolic);
            this.uiTabPageEvent.Controls.Add(this.intUpDownSystolic);
            this.uiTabPageEvent.Controls.Add(this.lblSyst);
            this.uiTabPageEvent.Controls.Add(this.labelHR);
            this.uiTabPageEvent.Controls.Add(this.intUpDownHR);
            this.uiTabPageEvent.Controls.Add(this.labelSleep);
            this.uiTabPageEvent.Controls.Add(this.numericEditSleep);
            this.uiTabPageEvent.Controls.Add(this.numericEditCalories);
            this.uiTabPageEvent.Controls.Add(this.labelCalories);
            this.uiTabPageEvent.Controls.Add(this.numbericEditBF);
            this.uiTabPageEvent.Controls.Add(this.labelBF);
            this.uiTabPageEvent.Controls.Add(this.labelWeigth);
            this.uiTabPageEvent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiTabPageEvent.Dock")));
            this.uiTabPageEvent.Enabled = ((bool)(resources.GetObject("uiTabPageEvent.Enabled")));
            this.uiTabPageEvent.Font = ((System.Drawing.Font)(resources.GetObject("uiTabPageEvent.Font")));
            this.uiTabPageEvent.Icon = ((System.Drawing.Icon)(resources.GetObject("uiTabPageEvent.Icon")));
            this.uiTabPageEvent.Image = ((System.Drawing.Image)(resources.GetObject("uiTabPageEvent.Image")));
            this.uiTabPageEvent.ImageIndex = ((int)(resources.GetObject("uiTabPageEvent.ImageIndex")));
            this.uiTabPageEvent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiTabPageEvent.ImeMode")));
            this.uiTabPageEvent.Location = ((System.Drawing.Point)(resources.GetObject("uiTabPageEvent.Location")));
            this.uiTabPageEvent.Name = "uiTabPageEvent";
            this.uiTabPageEvent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiTabPageEvent.RightToLeft")));
            this.uiTabPageEvent.Size = ((System.Drawing.Size)(resources.GetObject("uiTabPageEvent.Size")));
            this.uiTabPageEvent.TabIndex = ((int)(resources.GetObject("uiTabPageEvent.TabIndex")));
            this.uiTabPageEvent.TabVisible = ((bool)(resources.GetObject("uiTabPageEvent.TabVisible")));
            this.uiTabPageEvent.Text = resources.GetString("uiTabPageEvent.Text");
            this.toolTip1.SetToolTip(this.uiTabPageEvent, resources.GetString("uiTabPageEvent.ToolTip"));
            this.uiTabPageEvent.ToolTipText = resources.GetString("uiTabPageEvent.ToolTipText");
            this.uiTabPageEvent.Visible = ((bool)(resources.GetObject("uiTabPageEvent.Visible")));
            // 
            // numericEditBoxWeight
            // 
            this.numericEditBoxWeight.AccessibleDescription = resources.GetString("numericEditBoxWeight.AccessibleDescription");
            this.numericEditBoxWeight.AccessibleName = resources.GetString("numericEditBoxWeight.AccessibleName");
            this.numericEditBoxWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericEditBoxWeight.Anchor")));
            this.numericEditBoxWeight.AutoScroll = false;
            this.numericEditBoxWeight.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.numericEditBoxWeight.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.numericEditBoxWeight.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.numericEditBoxWeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numericEditBoxWeight.BackgroundImage")));
            this.numericEditBoxWeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericEditBoxWeight.Dock")));
            this.numericEditBoxWeight.Enabled = ((bool)(resources.GetObject("numericEditBoxWeight.Enabled")));
            this.numericEditBoxWeight.Font = ((System.Drawing.Font)(resources.GetObject("numericEditBoxWeight.Font")));
            this.numericEditBoxWeight.Image = ((System.Drawing.Image)(resources.GetObject("numericEditBoxWeight.Image")));
            this.numericEditBoxWeight.ImageIndex = ((int)(resources.GetObject("numericEditBoxWeight.ImageIndex")));
            this.numericEditBoxWeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericEditBoxWeight.ImeMode")));
            this.numericEditBoxWeight.Location = ((System.Drawing.Point)(resources.GetObject("numericEditBoxWeight.Location")));
            this.numericEditBoxWeight.Name = "numericEditBoxWeight";
            this.numericEditBoxWeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericEditBoxWeight.RightToLeft")));
            this.numericEditBoxWeight.Size = ((System.Drawing.Size)(resources.GetObject("numericEditBoxWeight.Size")));
            this.numericEditBoxWeight.TabIndex = ((int)(resources.GetObject("numericEditBoxWeight.TabIndex")));
            this.numericEditBoxWeight.Text = resources.GetString("numericEditBoxWeight.Text");
            this.numericEditBoxWeight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.numericEditBoxWeight, resources.GetString("numericEditBoxWeight.ToolTip"));
            this.numericEditBoxWeight.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.numericEditBoxWeight.Visible = ((bool)(resources.GetObject("numericEditBoxWeight.Visible")));
            this.numericEditBoxWeight.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.AccessibleDescription = resources.GetString("dateTimePicker1.AccessibleDescription");
            this.dateTimePicker1.AccessibleName = resources.GetString("dateTimePicker1.AccessibleName");
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dateTimePicker1.Anchor")));
            this.dateTimePicker1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dateTimePicker1.BackgroundImage")));
            this.dateTimePicker1.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dateTimePicker1.CalendarFont")));
            this.dateTimePicker1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dateTimePicker1.Dock")));
            this.dateTimePicker1.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dateTimePicker1.DropDownAlign")));
            this.dateTimePicker1.Enabled = ((bool)(resources.GetObject("dateTimePicker1.Enabled")));
            this.dateTimePicker1.Font = ((System.Drawing.Font)(resources.GetObject("dateTimePicker1.Font")));
            this.dateTimePicker1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dateTimePicker1.ImeMode")));
            this.dateTimePicker1.Location = ((System.Drawing.Point)(resources.GetObject("dateTimePicker1.Location")));
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dateTimePicker1.RightToLeft")));
            this.dateTimePicker1.Size = ((System.Drawing.Size)(resources.GetObject("dateTimePicker1.Size")));
            this.dateTimePicker1.TabIndex = ((int)(resources.GetObject("dateTimePicker1.TabIndex")));
            this.toolTip1.SetToolTip(this.dateTimePicker1, resources.GetString("dateTimePicker1.ToolTip"));
            this.dateTimePicker1.Visible = ((bool)(resources.GetObject("dateTimePicker1.Visible")));
            // 
            // lblDiast
            // 
            this.lblDiast.AccessibleDescription = resources.GetString("lblDiast.AccessibleDescription");
            this.lblDiast.AccessibleName = resources.GetString("lblDiast.AccessibleName");
            this.lblDiast.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDiast.Anchor")));
            this.lblDiast.AutoSize = ((bool)(resources.GetObject("lblDiast.AutoSize")));
            this.lblDiast.BackColor = System.Drawing.Color.Transparent;
            this.lblDiast.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDiast.Dock")));
            this.lblDiast.Enabled = ((bool)(resources.GetObject("lblDiast.Enabled")));
            this.lblDiast.Font = ((System.Drawing.Font)(resources.GetObject("lblDiast.Font")));
            this.lblDiast.Image = ((System.Drawing.Image)(resources.GetObject("lblDiast.Image")));
            this.lblDiast.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDiast.ImageAlign")));
            this.lblDiast.ImageIndex = ((int)(resources.GetObject("lblDiast.ImageIndex")));
            this.lblDiast.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDiast.ImeMode")));
            this.lblDiast.Location = ((System.Drawing.Point)(resources.GetObject("lblDiast.Location")));
            this.lblDiast.Name = "lblDiast";
            this.lblDiast.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDiast.RightToLeft")));
            this.lblDiast.Size = ((System.Drawing.Size)(resources.GetObject("lblDiast.Size")));
            this.lblDiast.TabIndex = ((int)(resources.GetObject("lblDiast.TabIndex")));
            this.lblDiast.Text = resources.GetString("lblDiast.Text");
            this.lblDiast.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDiast.TextAlign")));
            this.toolTip1.SetToolTip(this.lblDiast, resources.GetString("lblDiast.ToolTip"));
            this.lblDiast.Visible = ((bool)(resources.GetObject("lblDiast.Visible")));
            // 
            // textBoxUHID
            // 
            this.textBoxUHID.AccessibleDescription = resources.GetString("textBoxUHID.AccessibleDescription");
            this.textBoxUHID.AccessibleName = resources.GetString("textBoxUHID.AccessibleName");
            this.textBoxUHID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxUHID.Anchor")));
            this.textBoxUHID.AutoSize = ((bool)(resources.GetObject("textBoxUHID.AutoSize")));
            this.textBoxUHID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxUHID.BackgroundImage")));
            this.textBoxUHID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxUHID.Dock")));
            this.textBoxUHID.Enabled = ((bool)(resources.GetObject("textBoxUHID.Enabled")));
            this.textBoxUHID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxUHID.Font")));
            this.textBoxUHID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxUHID.ImeMode")));
            this.textBoxUHID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxUHID.Location")));
            this.textBoxUHID.MaxLength = ((int)(resources.GetObject("textBoxUHID.MaxLength")));
            this.textBoxUHID.Multiline = ((bool)(resources.GetObject("textBoxUHID.Multiline")));
            this.textBoxUHID.Name = "textBoxUHID";
            this.textBoxUHID.PasswordChar = ((char)(resources.GetObject("textBoxUHID.PasswordChar")));
            this.textBoxUHID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxUHID.RightToLeft")));
            this.textBoxUHID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxUHID.ScrollBars")));
            this.textBoxUHID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxUHID.Size")));
            this.textBoxUHID.TabIndex = ((int)(resources.GetObject("textBoxUHID.TabIndex")));
            this.textBoxUHID.Text = resources.GetString("textBoxUHID.Text");
            this.textBoxUHID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxUHID.TextAlign")));
            this.toolTip1.SetToolTip(this.textBoxUHID, resources.GetString("textBoxUHID.ToolTip"));
            this.textBoxUHID.Visible = ((bool)(resources.GetObject("textBoxUHID.Visible")));
            this.textBoxUHID.WordWrap = ((bool)(resources.GetObject("textBoxUHID.WordWrap")));
            // 
            // textBoxEventID
            // 
            this.textBoxEventID.AccessibleDescription = resources.GetString("textBoxEventID.AccessibleDescription");
            this.textBoxEventID.AccessibleName = resources.GetString("textBoxEventID.AccessibleName");
            this.textBoxEventID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxEventID.Anchor")));
            this.textBoxEventID.AutoSize = ((bool)(resources.GetObject("textBoxEventID.AutoSize")));
            this.textBoxEventID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxEventID.BackgroundImage")));
            this.textBoxEventID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxEventID.Dock")));
            this.textBoxEventID.Enabled = ((bool)(resources.GetObject("textBoxEventID.Enabled")));
            this.textBoxEventID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxEventID.Font")));
            this.textBoxEventID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxEventID.ImeMode")));
            this.textBoxEventID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxEventID.Location")));
            this.textBoxEventID.MaxLength = ((int)(resources.GetObject("textBoxEventID.MaxLength")));
            this.textBoxEventID.Multiline = ((bool)(resources.GetObject("textBoxEventID.Multiline")));
            this.textBoxEventID.Name = "textBoxEventID";
            this.textBoxEventID.PasswordChar = ((char)(resources.GetObject("textBoxEventID.PasswordChar")));
            this.textBoxEventID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxEventID.RightToLeft")));
            this.textBoxEventID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxEventID.ScrollBars")));
            this.textBoxEventID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxEventID.Size")));
            this.textBoxEventID.TabIndex = ((int)(resources.GetObject("textBoxEventID.TabIndex")));
            this.textBoxEventID.Text = resources.GetString("textBoxEventID.Text");
            this.textBoxEventID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxEventID.TextAlign")));
            this.toolTip1.SetToolTip(this.textBoxEventID, resources.GetString("textBoxEventID.ToolTip"));
            this.textBoxEventID.Visible = ((bool)(resources.GetObject("textBoxEventID.Visible")));
            this.textBoxEventID.WordWrap = ((bool)(resources.GetObject("textBoxEventID.WordWrap")));
            // 
            // intUpDownDiastolic
            // 
            this.intUpDownDiastolic.AccessibleDescription = resources.GetString("intUpDownDiastolic.AccessibleDescription");
            this.intUpDownDiastolic.AccessibleName = resources.GetString("intUpDownDiastolic.AccessibleName");
            this.intUpDownDiastolic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("intUpDownDiastolic.Anchor")));
            this.intUpDownDiastolic.AutoScroll = false;
            this.intUpDownDiastolic.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.intUpDownDiastolic.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.intUpDownDiastolic.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.intUpDownDiastolic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("intUpDownDiastolic.BackgroundImage")));
            this.intUpDownDiastolic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("intUpDownDiastolic.Dock")));
            this.intUpDownDiastolic.Enabled = ((bool)(resources.GetObject("intUpDownDiastolic.Enabled")));
            this.intUpDownDiastolic.Font = ((System.Drawing.Font)(resources.GetObject("intUpDownDiastolic.Font")));
            this.intUpDownDiastolic.Image = ((System.Drawing.Image)(resources.GetObject("intUpDownDiastolic.Image")));
            this.intUpDownDiastolic.ImageIndex = ((int)(resources.GetObject("intUpDownDiastolic.ImageIndex")));
            this.intUpDownDiastolic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("intUpDownDiastolic.ImeMode")));
            this.intUpDownDiastolic.Location = ((System.Drawing.Point)(resources.GetObject("intUpDownDiastolic.Location")));
            this.intUpDownDiastolic.Maximum = 200;
            this.intUpDownDiastolic.Name = "intUpDownDiastolic";
            this.intUpDownDiastolic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("intUpDownDiastolic.RightToLeft")));
            this.intUpDownDiastolic.Size = ((System.Drawing.Size)(resources.GetObject("intUpDownDiastolic.Size")));
            this.intUpDownDiastolic.TabIndex = ((int)(resources.GetObject("intUpDownDiastolic.TabIndex")));
            this.intUpDownDiastolic.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.intUpDownDiastolic, resources.GetString("intUpDownDiastolic.ToolTip"));
            this.intUpDownDiastolic.Visible = ((bool)(resources.GetObject("intUpDownDiastolic.Visible")));
            this.intUpDownDiastolic.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // intUpDownSystolic
            // 
            this.intUpDownSystolic.AccessibleDescription = resources.GetString("intUpDownSystolic.AccessibleDescription");
            this.intUpDownSystolic.AccessibleName = resources.GetString("intUpDownSystolic.AccessibleName");
            this.intUpDownSystolic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("intUpDownSystolic.Anchor")));
            this.intUpDownSystolic.AutoScroll = false;
            this.intUpDownSystolic.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.intUpDownSystolic.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.intUpDownSystolic.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.intUpDownSystolic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("intUpDownSystolic.BackgroundImage")));
            this.intUpDownSystolic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("intUpDownSystolic.Dock")));
            this.intUpDownSystolic.Enabled = ((bool)(resources.GetObject("intUpDownSystolic.Enabled")));
            this.intUpDownSystolic.Font = ((System.Drawing.Font)(resources.GetObject("intUpDownSystolic.Font")));
            this.intUpDownSystolic.Image = ((System.Drawing.Image)(resources.GetObject("intUpDownSystolic.Image")));
            this.intUpDownSystolic.ImageIndex = ((int)(resources.GetObject("intUpDownSystolic.ImageIndex")));
            this.intUpDownSystolic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("intUpDownSystolic.ImeMode")));
            this.intUpDownSystolic.Location = ((System.Drawing.Point)(resources.GetObject("intUpDownSystolic.Location")));
            this.intUpDownSystolic.Maximum = 200;
            this.intUpDownSystolic.Name = "intUpDownSystolic";
            this.intUpDownSystolic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("intUpDownSystolic.RightToLeft")));
            this.intUpDownSystolic.Size = ((System.Drawing.Size)(resources.GetObject("intUpDownSystolic.Size")));
            this.intUpDownSystolic.TabIndex = ((int)(resources.GetObject("intUpDownSystolic.TabIndex")));
            this.intUpDownSystolic.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.intUpDownSystolic, resources.GetString("intUpDownSystolic.ToolTip"));
            this.intUpDownSystolic.Visible = ((bool)(resources.GetObject("intUpDownSystolic.Visible")));
            this.intUpDownSystolic.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // lblSyst
            // 
            this.lblSyst.AccessibleDescription = resources.GetString("lblSyst.AccessibleDescription");
            this.lblSyst.AccessibleName = resources.GetString("lblSyst.AccessibleName");
            this.lblSyst.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblSyst.Anchor")));
            this.lblSyst.AutoSize = ((bool)(resources.GetObject("lblSyst.AutoSize")));
            this.lblSyst.BackColor = System.Drawing.Color.Transparent;
            this.lblSyst.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblSyst.Dock")));
            this.lblSyst.Enabled = ((bool)(resources.GetObject("lblSyst.Enabled")));
            this.lblSyst.Font = ((System.Drawing.Font)(resources.GetObject("lblSyst.Font")));
            this.lblSyst.Image = ((System.Drawing.Image)(resources.GetObject("lblSyst.Image")));
            this.lblSyst.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSyst.ImageAlign")));
            this.lblSyst.ImageIndex = ((int)(resources.GetObject("lblSyst.ImageIndex")));
            this.lblSyst.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblSyst.ImeMode")));
            this.lblSyst.Location = ((System.Drawing.Point)(resources.GetObject("lblSyst.Location")));
            this.lblSyst.Name = "lblSyst";
            this.lblSyst.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblSyst.RightToLeft")));
            this.lblSyst.Size = ((System.Drawing.Size)(resources.GetObject("lblSyst.Size")));
            this.lblSyst.TabIndex = ((int)(resources.GetObject("lblSyst.TabIndex")));
            this.lblSyst.Text = resources.GetString("lblSyst.Text");
            this.lblSyst.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSyst.TextAlign")));
            this.toolTip1.SetToolTip(this.lblSyst, resources.GetString("lblSyst.ToolTip"));
            this.lblSyst.Visible = ((bool)(resources.GetObject("lblSyst.Visible")));
            // 
            // labelHR
            // 
            this.labelHR.AccessibleDescription = resources.GetString("labelHR.AccessibleDescription");
            this.labelHR.AccessibleName = resources.GetString("labelHR.AccessibleName");
            this.labelHR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHR.Anchor")));
            this.labelHR.AutoSize = ((bool)(resources.GetObject("labelHR.AutoSize")));
            this.labelHR.BackColor = System.Drawing.Color.Transparent;
            this.labelHR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHR.Dock")));
            this.labelHR.Enabled = ((bool)(resources.GetObject("labelHR.Enabled")));
            this.labelHR.Font = ((System.Drawing.Font)(resources.GetObject("labelHR.Font")));
            this.labelHR.Image = ((System.Drawing.Image)(resources.GetObject("labelHR.Image")));
            this.labelHR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHR.ImageAlign")));
            this.labelHR.ImageIndex = ((int)(resources.GetObject("labelHR.ImageIndex")));
            this.labelHR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHR.ImeMode")));
            this.labelHR.Location = ((System.Drawing.Point)(resources.GetObject("labelHR.Location")));
            this.labelHR.Name = "labelHR";
            this.labelHR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHR.RightToLeft")));
            this.labelHR.Size = ((System.Drawing.Size)(resources.GetObject("labelHR.Size")));
            this.labelHR.TabIndex = ((int)(resources.GetObject("labelHR.TabIndex")));
            this.labelHR.Text = resources.GetString("labelHR.Text");
            this.labelHR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHR.TextAlign")));
            this.toolTip1.SetToolTip(this.labelHR, resources.GetString("labelHR.ToolTip"));
            this.labelHR.Visible = ((bool)(resources.GetObject("labelHR.Visible")));
            // 
            // intUpDownHR
            // 
            this.intUpDownHR.AccessibleDescription = resources.GetString("intUpDownHR.AccessibleDescription");
            this.intUpDownHR.AccessibleName = resources.GetString("intUpDownHR.AccessibleName");
            this.intUpDownHR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("intUpDownHR.Anchor")));
            this.intUpDownHR.AutoScroll = false;
            this.intUpDownHR.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.intUpDownHR.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.intUpDownHR.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.intUpDownHR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("intUpDownHR.BackgroundImage")));
            this.intUpDownHR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("intUpDownHR.Dock")));
            this.intUpDownHR.Enabled = ((bool)(resources.GetObject("intUpDownHR.Enabled")));
            this.intUpDownHR.Font = ((System.Drawing.Font)(resources.GetObject("intUpDownHR.Font")));
            this.intUpDownHR.Image = ((System.Drawing.Image)(resources.GetObject("intUpDownHR.Image")));
            this.intUpDownHR.ImageIndex = ((int)(resources.GetObject("intUpDownHR.ImageIndex")));
            this.intUpDownHR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("intUpDownHR.ImeMode")));
            this.intUpDownHR.Location = ((System.Drawing.Point)(resources.GetObject("intUpDownHR.Location")));
            this.intUpDownHR.Maximum = 200;
            this.intUpDownHR.Name = "intUpDownHR";
            this.intUpDownHR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("intUpDownHR.RightToLeft")));
            this.intUpDownHR.Size = ((System.Drawing.Size)(resources.GetObject("intUpDownHR.Size")));
            this.intUpDownHR.TabIndex = ((int)(resources.GetObject("intUpDownHR.TabIndex")));
            this.intUpDownHR.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.intUpDownHR, resources.GetString("intUpDownHR.ToolTip"));
            this.intUpDownHR.Visible = ((bool)(resources.GetObject("intUpDownHR.Visible")));
            this.intUpDownHR.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // labelSleep
            // 
            this.labelSleep.AccessibleDescription = resources.GetString("labelSleep.AccessibleDescription");
            this.labelSleep.AccessibleName = resources.GetString("labelSleep.AccessibleName");
            this.labelSleep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSleep.Anchor")));
            this.labelSleep.AutoSize = ((bool)(resources.GetObject("labelSleep.AutoSize")));
            this.labelSleep.BackColor = System.Drawing.Color.Transparent;
            this.labelSleep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSleep.Dock")));
            this.labelSleep.Enabled = ((bool)(resources.GetObject("labelSleep.Enabled")));
            this.labelSleep.Font = ((System.Drawing.Font)(resources.GetObject("labelSleep.Font")));
            this.labelSleep.Image = ((System.Drawing.Image)(resources.GetObject("labelSleep.Image")));
            this.labelSleep.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSleep.ImageAlign")));
            this.labelSleep.ImageIndex = ((int)(resources.GetObject("labelSleep.ImageIndex")));
            this.labelSleep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSleep.ImeMode")));
            this.labelSleep.Location = ((System.Drawing.Point)(resources.GetObject("labelSleep.Location")));
            this.labelSleep.Name = "labelSleep";
            this.labelSleep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSleep.RightToLeft")));
            this.labelSleep.Size = ((System.Drawing.Size)(resources.GetObject("labelSleep.Size")));
            this.labelSleep.TabIndex = ((int)(resources.GetObject("labelSleep.TabIndex")));
            this.labelSleep.Text = resources.GetString("labelSleep.Text");
            this.labelSleep.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSleep.TextAlign")));
            this.toolTip1.SetToolTip(this.labelSleep, resources.GetString("labelSleep.ToolTip"));
            this.labelSleep.Visible = ((bool)(resources.GetObject("labelSleep.Visible")));
            // 
            // numericEditSleep
            // 
            this.numericEditSleep.AccessibleDescription = resources.GetString("numericEditSleep.AccessibleDescription");
            this.numericEditSleep.AccessibleName = resources.GetString("numericEditSleep.AccessibleName");
            this.numericEditSleep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericEditSleep.Anchor")));
            this.numericEditSleep.AutoScroll = false;
            this.numericEditSleep.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.numericEditSleep.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.numericEditSleep.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.numericEditSleep.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numericEditSleep.BackgroundImage")));
            this.numericEditSleep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericEditSleep.Dock")));
            this.numericEditSleep.Enabled = ((bool)(resources.GetObject("numericEditSleep.Enabled")));
            this.numericEditSleep.Font = ((System.Drawing.Font)(resources.GetObject("numericEditSleep.Font")));
            this.numericEditSleep.Image = ((System.Drawing.Image)(resources.GetObject("numericEditSleep.Image")));
            this.numericEditSleep.ImageIndex = ((int)(resources.GetObject("numericEditSleep.ImageIndex")));
            this.numericEditSleep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericEditSleep.ImeMode")));
            this.numericEditSleep.Location = ((System.Drawing.Point)(resources.GetObject("numericEditSleep.Location")));
            this.numericEditSleep.Name = "numericEditSleep";
            this.numericEditSleep.NullBehavior = Janus.Windows.GridEX.NumericEditNullBehavior.AllowDBNull;
            this.numericEditSleep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericEditSleep.RightToLeft")));
            this.numericEditSleep.Size = ((System.Drawing.Size)(resources.GetObject("numericEditSleep.Size")));
            this.numericEditSleep.TabIndex = ((int)(resources.GetObject("numericEditSleep.TabIndex")));
            this.numericEditSleep.Text = resources.GetString("numericEditSleep.Text");
            this.numericEditSleep.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.numericEditSleep, resources.GetString("numericEditSleep.ToolTip"));
            numericEditSleep.Value = resources.GetObject("numericEditSleep.Value");
            this.numericEditSleep.Visible = ((bool)(resources.GetObject("numericEditSleep.Visible")));
            this.numericEditSleep.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // numericEditCalories
            // 
            this.numericEditCalories.AccessibleDescription = resources.GetString("numericEditCalories.AccessibleDescription");
            this.numericEditCalories.AccessibleName = resources.GetString("numericEditCalories.AccessibleName");
            this.numericEditCalories.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericEditCalories.Anchor")));
            this.numericEditCalories.AutoScroll = false;
            this.numericEditCalories.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.numericEditCalories.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.numericEditCalories.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.numericEditCalories.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numericEditCalories.BackgroundImage")));
            this.numericEditCalories.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericEditCalories.Dock")));
            this.numericEditCalories.Enabled = ((bool)(resources.GetObject("numericEditCalories.Enabled")));
            this.numericEditCalories.Font = ((System.Drawing.Font)(resources.GetObject("numericEditCalories.Font")));
            this.numericEditCalories.Image = ((System.Drawing.Image)(resources.GetObject("numericEditCalories.Image")));
            this.numericEditCalories.ImageIndex = ((int)(resources.GetObject("numericEditCalories.ImageIndex")));
            this.numericEditCalories.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericEditCalories.ImeMode")));
            this.numericEditCalories.Location = ((System.Drawing.Point)(resources.GetObject("numericEditCalories.Location")));
            this.numericEditCalories.Name = "numericEditCalories";
            this.numericEditCalories.NullBehavior = Janus.Windows.GridEX.NumericEditNullBehavior.AllowDBNull;
            this.numericEditCalories.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericEditCalories.RightToLeft")));
            this.numericEditCalories.Size = ((System.Drawing.Size)(resources.GetObject("numericEditCalories.Size")));
            this.numericEditCalories.TabIndex = ((int)(resources.GetObject("numericEditCalories.TabIndex")));
            this.numericEditCalories.Text = resources.GetString("numericEditCalories.Text");
            this.numericEditCalories.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.numericEditCalories, resources.GetString("numericEditCalories.ToolTip"));
            numericEditCalories.Value = resources.GetObject("numericEditCalories.Value");
            this.numericEditCalories.Visible = ((bool)(resources.GetObject("numericEditCalories.Visible")));
            this.numericEditCalories.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // labelCalories
            // 
            this.labelCalories.AccessibleDescription = resources.GetString("labelCalories.AccessibleDescription");
            this.labelCalories.AccessibleName = resources.GetString("labelCalories.AccessibleName");
            this.labelCalories.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCalories.Anchor")));
            this.labelCalories.AutoSize = ((bool)(resources.GetObject("labelCalories.AutoSize")));
            this.labelCalories.BackColor = System.Drawing.Color.Transparent;
            this.labelCalories.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCalories.Dock")));
            this.labelCalories.Enabled = ((bool)(resources.GetObject("labelCalories.Enabled")));
            this.labelCalories.Font = ((System.Drawing.Font)(resources.GetObject("labelCalories.Font")));
            this.labelCalories.Image = ((System.Drawing.Image)(resources.GetObject("labelCalories.Image")));
            this.labelCalories.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCalories.ImageAlign")));
            this.labelCalories.ImageIndex = ((int)(resources.GetObject("labelCalories.ImageIndex")));
            this.labelCalories.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCalories.ImeMode")));
            this.labelCalories.Location = ((System.Drawing.Point)(resources.GetObject("labelCalories.Location")));
            this.labelCalories.Name = "labelCalories";
            this.labelCalories.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCalories.RightToLeft")));
            this.labelCalories.Size = ((System.Drawing.Size)(resources.GetObject("labelCalories.Size")));
            this.labelCalories.TabIndex = ((int)(resources.GetObject("labelCalories.TabIndex")));
            this.labelCalories.Text = resources.GetString("labelCalories.Text");
            this.labelCalories.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCalories.TextAlign")));
            this.toolTip1.SetToolTip(this.labelCalories, resources.GetString("labelCalories.ToolTip"));
            this.labelCalories.Visible = ((bool)(resources.GetObject("labelCalories.Visible")));
            // 
            // numbericEditBF
            // 
            this.numbericEditBF.AccessibleDescription = resources.GetString("numbericEditBF.AccessibleDescription");
            this.numbericEditBF.AccessibleName = resources.GetString("numbericEditBF.AccessibleName");
            this.numbericEditBF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numbericEditBF.Anchor")));
            this.numbericEditBF.AutoScroll = false;
            this.numbericEditBF.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.numbericEditBF.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.numbericEditBF.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.numbericEditBF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numbericEditBF.BackgroundImage")));
            this.numbericEditBF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numbericEditBF.Dock")));
            this.numbericEditBF.Enabled = ((bool)(resources.GetObject("numbericEditBF.Enabled")));
            this.numbericEditBF.Font = ((System.Drawing.Font)(resources.GetObject("numbericEditBF.Font")));
            this.numbericEditBF.Image = ((System.Drawing.Image)(resources.GetObject("numbericEditBF.Image")));
            this.numbericEditBF.ImageIndex = ((int)(resources.GetObject("numbericEditBF.ImageIndex")));
            this.numbericEditBF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numbericEditBF.ImeMode")));
            this.numbericEditBF.Location = ((System.Drawing.Point)(resources.GetObject("numbericEditBF.Location")));
            this.numbericEditBF.Name = "numbericEditBF";
            this.numbericEditBF.NullBehavior = Janus.Windows.GridEX.NumericEditNullBehavior.AllowDBNull;
            this.numbericEditBF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numbericEditBF.RightToLeft")));
            this.numbericEditBF.Size = ((System.Drawing.Size)(resources.GetObject("numbericEditBF.Size")));
            this.numbericEditBF.TabIndex = ((int)(resources.GetObject("numbericEditBF.TabIndex")));
            this.numbericEditBF.Text = resources.GetString("numbericEditBF.Text");
            this.numbericEditBF.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.numbericEditBF, resources.GetString("numbericEditBF.ToolTip"));
            numbericEditBF.Value = resources.GetObject("numbericEditBF.Value");
            this.numbericEditBF.Visible = ((bool)(resources.GetObject("numbericEditBF.Visible")));
            this.numbericEditBF.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // labelBF
            // 
            this.labelBF.AccessibleDescription = resources.GetString("labelBF.AccessibleDescription");
            this.labelBF.AccessibleName = resources.GetString("labelBF.AccessibleName");
            this.labelBF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelBF.Anchor")));
            this.labelBF.AutoSize = ((bool)(resources.GetObject("labelBF.AutoSize")));
            this.labelBF.BackColor = System.Drawing.Color.Transparent;
            this.labelBF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelBF.Dock")));
            this.labelBF.Enabled = ((bool)(resources.GetObject("labelBF.Enabled")));
            this.labelBF.Font = ((System.Drawing.Font)(resources.GetObject("labelBF.Font")));
            this.labelBF.Image = ((System.Drawing.Image)(resources.GetObject("labelBF.Image")));
            this.labelBF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBF.ImageAlign")));
            this.labelBF.ImageIndex = ((int)(resources.GetObject("labelBF.ImageIndex")));
            this.labelBF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelBF.ImeMode")));
            this.labelBF.Location = ((System.Drawing.Point)(resources.GetObject("labelBF.Location")));
            this.labelBF.Name = "labelBF";
            this.labelBF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelBF.RightToLeft")));
            this.labelBF.Size = ((System.Drawing.Size)(resources.GetObject("labelBF.Size")));
            this.labelBF.TabIndex = ((int)(resources.GetObject("labelBF.TabIndex")));
            this.labelBF.Text = resources.GetString("labelBF.Text");
            this.labelBF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBF.TextAlign")));
            this.toolTip1.SetToolTip(this.labelBF, resources.GetString("labelBF.ToolTip"));
            this.labelBF.Visible = ((bool)(resources.GetObject("labelBF.Visible")));
            // 
            // labelWeigth
            // 
            this.labelWeigth.AccessibleDescription = resources.GetString("labelWeigth.AccessibleDescription");
            this.labelWeigth.AccessibleName = resources.GetString("labelWeigth.AccessibleName");
            this.labelWeigth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelWeigth.Anchor")));
            this.labelWeigth.AutoSize = ((bool)(resources.GetObject("labelWeigth.AutoSize")));
            this.labelWeigth.BackColor = System.Drawing.Color.Transparent;
            this.labelWeigth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelWeigth.Dock")));
            this.labelWeigth.Enabled = ((bool)(resources.GetObject("labelWeigth.Enabled")));
            this.labelWeigth.Font = ((System.Drawing.Font)(resources.GetObject("labelWeigth.Font")));
            this.labelWeigth.Image = ((System.Drawing.Image)(resources.GetObject("labelWeigth.Image")));
            this.labelWeigth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelWeigth.ImageAlign")));
            this.labelWeigth.ImageIndex = ((int)(resources.GetObject("labelWeigth.ImageIndex")));
            this.labelWeigth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelWeigth.ImeMode")));
            this.labelWeigth.Location = ((System.Drawing.Point)(resources.GetObject("labelWeigth.Location")));
            this.labelWeigth.Name = "labelWeigth";
            this.labelWeigth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelWeigth.RightToLeft")));
            this.labelWeigth.Size = ((System.Drawing.Size)(resources.GetObject("labelWeigth.Size")));
            this.labelWeigth.TabIndex = ((int)(resources.GetObject("labelWeigth.TabIndex")));
            this.labelWeigth.Text = resources.GetString("labelWeigth.Text");
            this.labelWeigth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelWeigth.TextAlign")));
            this.toolTip1.SetToolTip(this.labelWeigth, resources.GetString("labelWeigth.ToolTip"));
            this.labelWeigth.Visible = ((bool)(resources.GetObject("labelWeigth.Visible")));
            // 
            // uiTabPageNotes
            // 
            this.uiTabPageNotes.AccessibleDescription = resources.GetString("uiTabPageNotes.AccessibleDescription");
            this.uiTabPageNotes.AccessibleName = resources.GetString("uiTabPageNotes.AccessibleName");
            this.uiTabPageNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiTabPageNotes.Anchor")));
            this.uiTabPageNotes.AutoScroll = ((bool)(resources.GetObject("uiTabPageNotes.AutoScroll")));
            this.uiTabPageNotes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uiTabPageNotes.AutoScrollMargin")));
            this.uiTabPageNotes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uiTabPageNotes.AutoScrollMinSize")));
            this.uiTabPageNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiTabPageNotes.BackgroundImage")));
            this.uiTabPageNotes.Controls.Add(this.editBoxNotes);
            this.uiTabPageNotes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiTabPageNotes.Dock")));
            this.uiTabPageNotes.Enabled = ((bool)(resources.GetObject("uiTabPageNotes.Enabled")));
            this.uiTabPageNotes.Font = ((System.Drawing.Font)(resources.GetObject("uiTabPageNotes.Font")));
            this.uiTabPageNotes.Icon = ((System.Drawing.Icon)(resources.GetObject("uiTabPageNotes.Icon")));
            this.uiTabPageNotes.Image = ((System.Drawing.Image)(resources.GetObject("uiTabPageNotes.Image")));
            this.uiTabPageNotes.ImageIndex = ((int)(resources.GetObject("uiTabPageNotes.ImageIndex")));
            this.uiTabPageNotes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiTabPageNotes.ImeMode")));
            this.uiTabPageNotes.Location = ((System.Drawing.Point)(resources.GetObject("uiTabPageNotes.Location")));
            this.uiTabPageNotes.Name = "uiTabPageNotes";
            this.uiTabPageNotes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiTabPageNotes.RightToLeft")));
            this.uiTabPageNotes.Size = ((System.Drawing.Size)(resources.GetObject("uiTabPageNotes.Size")));
            this.uiTabPageNotes.TabIndex = ((int)(resources.GetObject("uiTabPageNotes.TabIndex")));
            this.uiTabPageNotes.TabVisible = ((bool)(resources.GetObject("uiTabPageNotes.TabVisible")));
            this.uiTabPageNotes.Text = resources.GetString("uiTabPageNotes.Text");
            this.toolTip1.SetToolTip(this.uiTabPageNotes, resources.GetString("uiTabPageNotes.ToolTip"));
            this.uiTabPageNotes.ToolTipText = resources.GetString("uiTabPageNotes.ToolTipText");
            this.uiTabPageNotes.Visible = ((bool)(resources.GetObject("uiTabPageNotes.Visible")));
            // 
            // editBoxNotes
            // 
            this.editBoxNotes.AccessibleDescription = resources.GetString("editBoxNotes.AccessibleDescription");
            this.editBoxNotes.AccessibleName = resources.GetString("editBoxNotes.AccessibleName");
            this.editBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editBoxNotes.Anchor")));
            this.editBoxNotes.AutoScroll = false;
            this.editBoxNotes.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.editBoxNotes.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.editBoxNotes.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.editBoxNotes.AutoSize = false;
            this.editBoxNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editBoxNotes.BackgroundImage")));
            this.editBoxNotes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editBoxNotes.Dock")));
            this.editBoxNotes.Enabled = ((bool)(resources.GetObject("editBoxNotes.Enabled")));
            this.editBoxNotes.Font = ((System.Drawing.Font)(resources.GetObject("editBoxNotes.Font")));
            this.editBoxNotes.Image = ((System.Drawing.Image)(resources.GetObject("editBoxNotes.Image")));
            this.editBoxNotes.ImageIndex = ((int)(resources.GetObject("editBoxNotes.ImageIndex")));
            this.editBoxNotes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editBoxNotes.ImeMode")));
            this.editBoxNotes.Location = ((System.Drawing.Point)(resources.GetObject("editBoxNotes.Location")));
            this.editBoxNotes.Multiline = true;
            this.editBoxNotes.Name = "editBoxNotes";
            this.editBoxNotes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editBoxNotes.RightToLeft")));
            this.editBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editBoxNotes.Size = ((System.Drawing.Size)(resources.GetObject("editBoxNotes.Size")));
            this.editBoxNotes.TabIndex = ((int)(resources.GetObject("editBoxNotes.TabIndex")));
            this.editBoxNotes.Text = resources.GetString("editBoxNotes.Text");
            this.editBoxNotes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.toolTip1.SetToolTip(this.editBoxNotes, resources.GetString("editBoxNotes.ToolTip"));
            this.editBoxNotes.Visible = ((bool)(resources.GetObject("editBoxNotes.Visible")));
            // 
            // uiTabPagePhoto
            // 
            this.uiTabPagePhoto.AccessibleDescription = resources.GetString("uiTabPagePhoto.AccessibleDescription");
            this.uiTabPagePhoto.AccessibleName = resources.GetString("uiTabPagePhoto.AccessibleName");
            this.uiTabPagePhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiTabPagePhoto.Anchor")));
            this.uiTabPagePhoto.AutoScroll = ((bool)(resources.GetObject("uiTabPagePhoto.AutoScroll")));
            this.uiTabPagePhoto.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uiTabPagePhoto.AutoScrollMargin")));
            this.uiTabPagePhoto.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uiTabPagePhoto.AutoScrollMinSize")));
            this.uiTabPagePhoto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiTabPagePhoto.BackgroundImage")));
            this.uiTabPagePhoto.Controls.Add(this.panel2);
            this.uiTabPagePhoto.Controls.Add(this.panel1);
            this.uiTabPagePhoto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiTabPagePhoto.Dock")));
            this.uiTabPagePhoto.Enabled = ((bool)(resources.GetObject("uiTabPagePhoto.Enabled")));
            this.uiTabPagePhoto.Font = ((System.Drawing.Font)(resources.GetObject("uiTabPagePhoto.Font")));
            this.uiTabPagePhoto.Icon = ((System.Drawing.Icon)(resources.GetObject("uiTabPagePhoto.Icon")));
            this.uiTabPagePhoto.Image = ((System.Drawing.Image)(resources.GetObject("uiTabPagePhoto.Image")));
            this.uiTabPagePhoto.ImageIndex = ((int)(resources.GetObject("uiTabPagePhoto.ImageIndex")));
            this.uiTabPagePhoto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiTabPagePhoto.ImeMode")));
            this.uiTabPagePhoto.Location = ((System.Drawing.Point)(resources.GetObject("uiTabPagePhoto.Location")));
            this.uiTabPagePhoto.Name = "uiTabPagePhoto";
            this.uiTabPagePhoto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiTabPagePhoto.RightToLeft")));
            this.uiTabPagePhoto.Size = ((System.Drawing.Size)(resources.GetObject("uiTabPagePhoto.Size")));
            this.uiTabPagePhoto.TabIndex = ((int)(resources.GetObject("uiTabPagePhoto.TabIndex")));
            this.uiTabPagePhoto.TabVisible = ((bool)(resources.GetObject("uiTabPagePhoto.TabVisible")));
            this.uiTabPagePhoto.Text = resources.GetString("uiTabPagePhoto.Text");
            this.toolTip1.SetToolTip(this.uiTabPagePhoto, resources.GetString("uiTabPagePhoto.ToolTip"));
            this.uiTabPagePhoto.ToolTipText = resources.GetString("uiTabPagePhoto.ToolTipText");
            this.uiTabPagePhoto.Visible = ((bool)(resources.GetObject("uiTabPagePhoto.Visible")));
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
            this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cbComp);
            this.panel2.Controls.Add(this.pbComp);
            this.panel2.Controls.Add(this.textBoxPhotoID);
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.Text = resources.GetString("panel2.Text");
            this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
            this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // cbComp
            // 
            this.cbComp.AccessibleDescription = resources.GetString("cbComp.AccessibleDescription");
            this.cbComp.AccessibleName = resources.GetString("cbComp.AccessibleName");
            this.cbComp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbComp.Anchor")));
            this.cbComp.AutoSize = ((bool)(resources.GetObject("cbComp.AutoSize")));
            this.cbComp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbComp.BackgroundImage")));
            this.cbComp.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(resources.GetObject("cbComp.CharacterCasing")));
            this.cbComp.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cbComp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbComp.Dock")));
            this.cbComp.DropListFont = ((System.Drawing.Font)(resources.GetObject("cbComp.DropListFont")));
            this.cbComp.Enabled = ((bool)(resources.GetObject("cbComp.Enabled")));
            this.cbComp.Font = ((System.Drawing.Font)(resources.GetObject("cbComp.Font")));
            this.cbComp.HasImage = ((bool)(resources.GetObject("cbComp.HasImage")));
            this.cbComp.HasText = ((bool)(resources.GetObject("cbComp.HasText")));
            this.cbComp.ImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("cbComp.ImageList")));
            this.cbComp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbComp.ImeMode")));
            this.cbComp.IncludeLiterals = ((bool)(resources.GetObject("cbComp.IncludeLiterals")));
            this.cbComp.Location = ((System.Drawing.Point)(resources.GetObject("cbComp.Location")));
            this.cbComp.Name = "cbComp";
            this.cbComp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbComp.RightToLeft")));
            this.cbComp.SelectedValue = "";
            this.cbComp.Size = ((System.Drawing.Size)(resources.GetObject("cbComp.Size")));
            this.cbComp.TabIndex = ((int)(resources.GetObject("cbComp.TabIndex")));
            this.cbComp.Text = resources.GetString("cbComp.Text");
            this.toolTip1.SetToolTip(this.cbComp, resources.GetString("cbComp.ToolTip"));
            this.cbComp.UseThemes = ((bool)(resources.GetObject("cbComp.UseThemes")));
            this.cbComp.Visible = ((bool)(resources.GetObject("cbComp.Visible")));
            this.cbComp.SelectedIndexChanged += new System.EventHandler(this.cbComp_SelectedIndexChanged);
            // 
            // pbComp
            // 
            this.pbComp.AccessibleDescription = resources.GetString("pbComp.AccessibleDescription");
            this.pbComp.AccessibleName = resources.GetString("pbComp.AccessibleName");
            this.pbComp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbComp.Anchor")));
            this.pbComp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pbComp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbComp.BackgroundImage")));
            this.pbComp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbComp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbComp.Dock")));
            this.pbComp.Enabled = ((bool)(resources.GetObject("pbComp.Enabled")));
            this.pbComp.Font = ((System.Drawing.Font)(resources.GetObject("pbComp.Font")));
            this.pbComp.Image = ((System.Drawing.Image)(resources.GetObject("pbComp.Image")));
            this.pbComp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbComp.ImeMode")));
            this.pbComp.Location = ((System.Drawing.Point)(resources.GetObject("pbComp.Location")));
            this.pbComp.Name = "pbComp";
            this.pbComp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbComp.RightToLeft")));
            this.pbComp.Size = ((System.Drawing.Size)(resources.GetObject("pbComp.Size")));
            this.pbComp.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbComp.SizeMode")));
            this.pbComp.TabIndex = ((int)(resources.GetObject("pbComp.TabIndex")));
            this.pbComp.TabStop = false;
            this.pbComp.Text = resources.GetString("pbComp.Text");
            this.toolTip1.SetToolTip(this.pbComp, resources.GetString("pbComp.ToolTip"));
            this.pbComp.Visible = ((bool)(resources.GetObject("pbComp.Visible")));
            // 
            // textBoxPhotoID
            // 
            this.textBoxPhotoID.AccessibleDescription = resources.GetString("textBoxPhotoID.AccessibleDescription");
            this.textBoxPhotoID.AccessibleName = resources.GetString("textBoxPhotoID.AccessibleName");
            this.textBoxPhotoID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxPhotoID.Anchor")));
            this.textBoxPhotoID.AutoSize = ((bool)(resources.GetObject("textBoxPhotoID.AutoSize")));
            this.textBoxPhotoID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxPhotoID.BackgroundImage")));
            this.textBoxPhotoID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxPhotoID.Dock")));
            this.textBoxPhotoID.Enabled = ((bool)(resources.GetObject("textBoxPhotoID.Enabled")));
            this.textBoxPhotoID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPhotoID.Font")));
            this.textBoxPhotoID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxPhotoID.ImeMode")));
            this.textBoxPhotoID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPhotoID.Location")));
            this.textBoxPhotoID.MaxLength = ((int)(resources.GetObject("textBoxPhotoID.MaxLength")));
            this.textBoxPhotoID.Multiline = ((bool)(resources.GetObject("textBoxPhotoID.Multiline")));
            this.textBoxPhotoID.Name = "textBoxPhotoID";
            this.textBoxPhotoID.PasswordChar = ((char)(resources.GetObject("textBoxPhotoID.PasswordChar")));
            this.textBoxPhotoID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxPhotoID.RightToLeft")));
            this.textBoxPhotoID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPhotoID.ScrollBars")));
            this.textBoxPhotoID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPhotoID.Size")));
            this.textBoxPhotoID.TabIndex = ((int)(resources.GetObject("textBoxPhotoID.TabIndex")));
            this.textBoxPhotoID.Text = resources.GetString("textBoxPhotoID.Text");
            this.textBoxPhotoID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPhotoID.TextAlign")));
            this.toolTip1.SetToolTip(this.textBoxPhotoID, resources.GetString("textBoxPhotoID.ToolTip"));
            this.textBoxPhotoID.Visible = ((bool)(resources.GetObject("textBoxPhotoID.Visible")));
            this.textBoxPhotoID.WordWrap = ((bool)(resources.GetObject("textBoxPhotoID.WordWrap")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.uiButtonClear);
            this.panel1.Controls.Add(this.uiButtonLoad);
            this.panel1.Controls.Add(this.pbPhoto);
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // uiButtonClear
            // 
            this.uiButtonClear.AccessibleDescription = resources.GetString("uiButtonClear.AccessibleDescription");
            this.uiButtonClear.AccessibleName = resources.GetString("uiButtonClear.AccessibleName");
            this.uiButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiButtonClear.Anchor")));
            this.uiButtonClear.AssociatedUICommand = resources.GetString("uiButtonClear.AssociatedUICommand");
            this.uiButtonClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiButtonClear.BackgroundImage")));
            this.uiButtonClear.DisabledImageIndex = ((int)(resources.GetObject("uiButtonClear.DisabledImageIndex")));
            this.uiButtonClear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiButtonClear.Dock")));
            this.uiButtonClear.Enabled = ((bool)(resources.GetObject("uiButtonClear.Enabled")));
            this.uiButtonClear.Font = ((System.Drawing.Font)(resources.GetObject("uiButtonClear.Font")));
            this.uiButtonClear.HotImageIndex = ((int)(resources.GetObject("uiButtonClear.HotImageIndex")));
            this.uiButtonClear.ImageIndex = ((int)(resources.GetObject("uiButtonClear.ImageIndex")));
            this.uiButtonClear.ImageSize = ((System.Drawing.Size)(resources.GetObject("uiButtonClear.ImageSize")));
            this.uiButtonClear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiButtonClear.ImeMode")));
            this.uiButtonClear.Location = ((System.Drawing.Point)(resources.GetObject("uiButtonClear.Location")));
            this.uiButtonClear.Name = "uiButtonClear";
            this.uiButtonClear.PressedImageIndex = ((int)(resources.GetObject("uiButtonClear.PressedImageIndex")));
            this.uiButtonClear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiButtonClear.RightToLeft")));
            this.uiButtonClear.Size = ((System.Drawing.Size)(resources.GetObject("uiButtonClear.Size")));
            this.uiButtonClear.TabIndex = ((int)(resources.GetObject("uiButtonClear.TabIndex")));
            this.uiButtonClear.Text = resources.GetString("uiButtonClear.Text");
            this.toolTip1.SetToolTip(this.uiButtonClear, resources.GetString("uiButtonClear.ToolTip"));
            this.uiButtonClear.ToolTipText = resources.GetString("uiButtonClear.ToolTipText");
            this.uiButtonClear.UseThemes = ((bool)(resources.GetObject("uiButtonClear.UseThemes")));
            this.uiButtonClear.Visible = ((bool)(resources.GetObject("uiButtonClear.Visible")));
            this.uiButtonClear.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonClear.Click += new System.EventHandler(this.uiButtonClear_Click);
            // 
            // uiButtonLoad
            // 
            this.uiButtonLoad.AccessibleDescription = resources.GetString("uiButtonLoad.AccessibleDescription");
            this.uiButtonLoad.AccessibleName = resources.GetString("uiButtonLoad.AccessibleName");
            this.uiButtonLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiButtonLoad.Anchor")));
            this.uiButtonLoad.AssociatedUICommand = resources.GetString("uiButtonLoad.AssociatedUICommand");
            this.uiButtonLoad.BackColor = System.Drawing.SystemColors.Window;
            this.uiButtonLoad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiButtonLoad.BackgroundImage")));
            this.uiButtonLoad.DisabledImageIndex = ((int)(resources.GetObject("uiButtonLoad.DisabledImageIndex")));
            this.uiButtonLoad.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiButtonLoad.Dock")));
            this.uiButtonLoad.Enabled = ((bool)(resources.GetObject("uiButtonLoad.Enabled")));
            this.uiButtonLoad.Font = ((System.Drawing.Font)(resources.GetObject("uiButtonLoad.Font")));
            this.uiButtonLoad.HotImageIndex = ((int)(resources.GetObject("uiButtonLoad.HotImageIndex")));
            this.uiButtonLoad.ImageIndex = ((int)(resources.GetObject("uiButtonLoad.ImageIndex")));
            this.uiButtonLoad.ImageSize = ((System.Drawing.Size)(resources.GetObject("uiButtonLoad.ImageSize")));
            this.uiButtonLoad.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiButtonLoad.ImeMode")));
            this.uiButtonLoad.Location = ((System.Drawing.Point)(resources.GetObject("uiButtonLoad.Location")));
            this.uiButtonLoad.Name = "uiButtonLoad";
            this.uiButtonLoad.PressedImageIndex = ((int)(resources.GetObject("uiButtonLoad.PressedImageIndex")));
            this.uiButtonLoad.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiButtonLoad.RightToLeft")));
            this.uiButtonLoad.Size = ((System.Drawing.Size)(resources.GetObject("uiButtonLoad.Size")));
            this.uiButtonLoad.TabIndex = ((int)(resources.GetObject("uiButtonLoad.TabIndex")));
            this.uiButtonLoad.Text = resources.GetString("uiButtonLoad.Text");
            this.toolTip1.SetToolTip(this.uiButtonLoad, resources.GetString("uiButtonLoad.ToolTip"));
            this.uiButtonLoad.ToolTipText = resources.GetString("uiButtonLoad.ToolTipText");
            this.uiButtonLoad.UseThemes = ((bool)(resources.GetObject("uiButtonLoad.UseThemes")));
            this.uiButtonLoad.Visible = ((bool)(resources.GetObject("uiButtonLoad.Visible")));
            this.uiButtonLoad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonLoad.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pbPhoto
            // 
            this.pbPhoto.AccessibleDescription = resources.GetString("pbPhoto.AccessibleDescription");
            this.pbPhoto.AccessibleName = resources.GetString("pbPhoto.AccessibleName");
            this.pbPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbPhoto.Anchor")));
            this.pbPhoto.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pbPhoto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPhoto.BackgroundImage")));
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPhoto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbPhoto.Dock")));
            this.pbPhoto.Enabled = ((bool)(resources.GetObject("pbPhoto.Enabled")));
            this.pbPhoto.Font = ((System.Drawing.Font)(resources.GetObject("pbPhoto.Font")));
            this.pbPhoto.Image = ((System.Drawing.Image)(resources.GetObject("pbPhoto.Image")));
            this.pbPhoto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbPhoto.ImeMode")));
            this.pbPhoto.Location = ((System.Drawing.Point)(resources.GetObject("pbPhoto.Location")));
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbPhoto.RightToLeft")));
            this.pbPhoto.Size = ((System.Drawing.Size)(resources.GetObject("pbPhoto.Size")));
            this.pbPhoto.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbPhoto.SizeMode")));
            this.pbPhoto.TabIndex = ((int)(resources.GetObject("pbPhoto.TabIndex")));
            this.pbPhoto.TabStop = false;
            this.pbPhoto.Text = resources.GetString("pbPhoto.Text");
            this.toolTip1.SetToolTip(this.pbPhoto, resources.GetString("pbPhoto.ToolTip"));
            this.pbPhoto.Visible = ((bool)(resources.GetObject("pbPhoto.Visible")));
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
            this.openFileDialog1.InitialDirectory = "Photos";
            this.openFileDialog1.Title = resources.GetString("openFileDialog1.Title");
            // 
            // uiStatusBarJournal
            // 
            this.uiStatusBarJournal.AccessibleDescription = resources.GetString("uiStatusBarJournal.AccessibleDescription");
            this.uiStatusBarJournal.AccessibleName = resources.GetString("uiStatusBarJournal.AccessibleName");
            this.uiStatusBarJournal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uiStatusBarJournal.Anchor")));
            this.uiStatusBarJournal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiStatusBarJournal.BackgroundImage")));
            this.uiStatusBarJournal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uiStatusBarJournal.Dock")));
            this.uiStatusBarJournal.Enabled = ((bool)(resources.GetObject("uiStatusBarJournal.Enabled")));
            this.uiStatusBarJournal.Font = ((System.Drawing.Font)(resources.GetObject("uiStatusBarJournal.Font")));
            this.uiStatusBarJournal.ImageList = ((System.Windows.Forms.ImageList)(resources.GetObject("uiStatusBarJournal.ImageList")));
            this.uiStatusBarJournal.ImageSize = ((System.Drawing.Size)(resources.GetObject("uiStatusBarJournal.ImageSize")));
            this.uiStatusBarJournal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uiStatusBarJournal.ImeMode")));
            this.uiStatusBarJournal.Location = ((System.Drawing.Point)(resources.GetObject("uiStatusBarJournal.Location")));
            this.uiStatusBarJournal.Name = "uiStatusBarJournal";
            uiStatusBarPanel1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("uiStatusBarPanel1.Alignment")));
            uiStatusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel1.DrawBorder = ((bool)(resources.GetObject("uiStatusBarPanel1.DrawBorder")));
            uiStatusBarPanel1.Icon = ((System.Drawing.Icon)(resources.GetObject("uiStatusBarPanel1.Icon")));
            uiStatusBarPanel1.Image = ((System.Drawing.Image)(resources.GetObject("uiStatusBarPanel1.Image")));
            uiStatusBarPanel1.ImageIndex = ((int)(resources.GetObject("uiStatusBarPanel1.ImageIndex")));
            uiStatusBarPanel1.Key = "Date";
            uiStatusBarPanel1.MinWidth = ((int)(resources.GetObject("uiStatusBarPanel1.MinWidth")));
            uiStatusBarPanel1.ProgressBarMaxValue = ((int)(resources.GetObject("uiStatusBarPanel1.ProgressBarMaxValue")));
            uiStatusBarPanel1.ProgressBarMinValue = ((int)(resources.GetObject("uiStatusBarPanel1.ProgressBarMinValue")));
            uiStatusBarPanel1.ProgressBarValue = ((int)(resources.GetObject("uiStatusBarPanel1.ProgressBarValue")));
            uiStatusBarPanel1.Text = resources.GetString("uiStatusBarPanel1.Text");
            uiStatusBarPanel1.ToolTipText = resources.GetString("uiStatusBarPanel1.ToolTipText");
            uiStatusBarPanel1.Visible = ((bool)(resources.GetObject("uiStatusBarPanel1.Visible")));
            uiStatusBarPanel1.Width = ((int)(resources.GetObject("uiStatusBarPanel1.Width")));
            this.uiStatusBarJournal.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
                    uiStatusBarPanel1});
            this.uiStatusBarJournal.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiStatusBarJournal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uiStatusBarJournal.RightToLeft")));
            this.uiStatusBarJournal.ShowToolTips = ((bool)(resources.GetObject("uiStatusBarJournal.ShowToolTips")));
            this.uiStatusBarJournal.Size = ((System.Drawing.Size)(resources.GetObject("uiStatusBarJournal.Size")));
            this.uiStatusBarJournal.TabIndex = ((int)(resources.GetObject("uiStatusBarJournal.TabIndex")));
            this.uiStatusBarJournal.Text = resources.GetString("uiStatusBarJournal.Text");
            this.toolTip1.SetToolTip(this.uiStatusBarJournal, resources.GetString("uiStatusBarJournal.ToolTip"));
            this.uiStatusBarJournal.UseThemes = ((bool)(resources.GetObject("uiStatusBarJournal.UseThemes")));
            this.uiStatusBarJournal.Visible = ((bool)(resources.GetObject("uiStatusBarJournal.Visible")));
            // 
            // UserHealthControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.uiPanelMain);
            this.Controls.Add(this.uiStatusBarJournal);
            this.Controls.Add(this.TopRebar1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "UserHealthControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.UserHealthControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManagerHealth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHealth)).EndInit();
            this.uiTabHealth.ResumeLayout(false);
            this.uiTabPageEvent.ResumeLayout(false);
            this.uiTabPageNotes.ResumeLayout(false);
            this.uiTabPagePhoto.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        /// <summary>
        /// The event ID must come from the constructor or the EventID setter before the control
        /// loads; otherwise the missing-record message is shown.
        /// </summary>
        private void UserHealthControl_Load(object sender, System.EventArgs e) {
            if (!this.DesignMode) {
                photoID = "";
                pbPhoto.Image = null;
                if (!String.IsNullOrEmpty(eventID))
                    er = Controller.WorkoutDataSet.Event.FindByEventID(eventID);
                if (er != null) {
                    System.Data.DataRow[] rows =
                        Controller.WorkoutDataSet.UserHealth.Select("EventID = '" + er.EventID.Replace("'", "''") + "'");
                    // Apostrophes are doubled above so an ID cannot break the filter; this line
                    // assumes the event has at least one UserHealth row and throws on an empty
                    // result.
                    uhr = (dsWorkouts.UserHealthRow)rows[0];
                    // Positions are set before binding, so the new bindings show the chosen rows
                    // at once.
                    SetManagerPosition();
                    BindControls();
                    uiStatusBarJournal.Panels["Date"].Text = dateTimePicker1.Text;
                    if (textBoxPhotoID.Text != "") {
                        LoadPhotoFromFile(Controller.CurrentPhotoDirectory + "\\" + textBoxPhotoID.Text, pbPhoto);
                    }
                    openFileDialog1.Filter = "jpg files (*.jpg)|*.jpg";
                    openFileDialog1.Title = "Select a JPEG File";
                    if (uhr != null) {
                        LoadPhoto(uhr, pbPhoto);
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Health Record does not exist!");
                // Parent must not be null here; the status bar is kept only when the parent is
                // named "UserHealth".
                if (this.Parent.Name != "UserHealth")
                    uiStatusBarJournal.Visible = false;
            }
        }

        /// <summary>
        /// Positions are counted in table order; if no row matches, both managers keep their
        /// current position.
        /// </summary>
        private void SetManagerPosition() {
            manager = this.textBoxEventID.BindingContext[Controller.WorkoutDataSet.Event];
            System.Windows.Forms.BindingManagerBase healthManager =
                this.textBoxUHID.BindingContext[Controller.WorkoutDataSet.UserHealth];
            int eventPosition = 0;
            foreach (dsWorkouts.EventRow eventRow in Controller.WorkoutDataSet.Event) {
                if (eventRow.EventID == er.EventID) {
                    manager.Position = eventPosition;
                    int healthPosition = 0;
                    foreach (dsWorkouts.UserHealthRow uh in Controller.WorkoutDataSet.UserHealth) {
                        if (uh.EventID == er.EventID) {
                            healthManager.Position = healthPosition;
                            break;
                        }
                        healthPosition += 1;
                    }
                    break;
                }
                eventPosition += 1;
            }
            LoadCalCombo();
        }
        /// <summary>
        /// Switches the shown event. If EventID is not found, er stays null and saving does
        /// nothing.
        /// </summary>
        public void SetManagerPosition(string EventID) {
            manager = this.BindingContext[Controller.WorkoutDataSet.Event];
            System.Windows.Forms.BindingManagerBase healthManager = this.BindingContext[Controller.WorkoutDataSet.UserHealth];
            er = null;
            photoID = "";
            int eventPosition = 0;
            foreach (dsWorkouts.EventRow eventRow in Controller.WorkoutDataSet.Event) {
                if (eventRow.EventID == EventID) {
                    // Mono's CurrencyManager does not push a row's changed values to the bindings,
                    // nor does an unchanged Position, so both managers read them again.
                    manager.Position = eventPosition;
                    ((System.Windows.Forms.CurrencyManager)manager).Refresh();
                    er = eventRow;
                    int healthPosition = 0;
                    foreach (dsWorkouts.UserHealthRow uh in Controller.WorkoutDataSet.UserHealth) {
                        if (uh.EventID == er.EventID) {
                            healthManager.Position = healthPosition;
                            ((System.Windows.Forms.CurrencyManager)healthManager).Refresh();
                            uiStatusBarJournal.Panels["Date"].Text = dateTimePicker1.Text;
                            uhr = uh;
                            LoadPhoto(uh, pbPhoto);
                            break;
                        }
                        healthPosition += 1;
                    }
                    break;
                }
                eventPosition += 1;
            }
            LoadCalCombo();
        }
        private void save_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            if (er == null)
                return;
            er.Notes = editBoxNotes.Text;
            // The end is midnight after the start's day; a start at 14:30 ends at 00:00 on the
            // next day.
            er.EndDate = er.StartDate.Date.AddDays(1);
            // Assumes exactly the first related health row is the one to edit; an event without
            // one throws below.
            dsWorkouts.UserHealthRow[] uhs = er.GetUserHealthRows();
            // These boxes allow DBNull, so a cleared box stores null rather than zero.
            if (numericEditBoxWeight.Value != System.DBNull.Value)
                uhs[0].Weight = System.Convert.ToSingle(numericEditBoxWeight.Value);
            else
                uhs[0].SetWeightNull();
            if (numbericEditBF.Value != System.DBNull.Value)
                uhs[0].BFPercent = System.Convert.ToSingle(numbericEditBF.Value);
            else
                uhs[0].SetBFPercentNull();
            if (numericEditCalories.Value != System.DBNull.Value)
                uhs[0].Calories = System.Convert.ToInt32(numericEditCalories.Value);
            else
                uhs[0].SetCaloriesNull();
            if (numericEditSleep.Value != System.DBNull.Value)
                uhs[0].Sleep = System.Convert.ToSingle(numericEditSleep.Value);
            else
                uhs[0].SetSleepNull();
            // If reading the up-down value throws, the field is stored as null.
            try {
                uhs[0].HR = intUpDownHR.Value;
            }
            catch {
                uhs[0].SetHRNull();
            }
            try {
                uhs[0].BPDia = intUpDownDiastolic.Value;
            }
            catch {
                uhs[0].SetBPDiaNull();
            }
            try {
                uhs[0].BPSys = intUpDownSystolic.Value;
            }
            catch {
                uhs[0].SetBPSysNull();
            }
            // photoID is set only after a new file is picked; the row's PhotoID changes only if
            // writing the file did not throw, and errors are swallowed.
            if (photoID != "") {
                if (!System.IO.Directory.Exists(Controller.CurrentPhotoDirectory))
                    System.IO.Directory.CreateDirectory(Controller.CurrentPhotoDirectory);
                string path = Controller.CurrentPhotoDirectory + "\\" + photoID + ".jpg";
                try {
                    using (
                        System.IO.FileStream F = new System.IO.FileStream(path,
                                                                           System.IO.FileMode.OpenOrCreate)) {
                        if (pbPhoto.Image != null)
                            pbPhoto.Image.Save(F, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    uhs[0].PhotoID = photoID;
                }
                catch {
                }
            }
            // Pushes pending edits from the focused control into the data before saving.
            this.Validate();
            Controller.Save();
            // After the save, rows are marked unchanged, so the next save does not write them
            // again.
            Controller.WorkoutDataSet.AcceptChanges();
            // A parent named "UserHealth" is assumed to be a Form, closed here with OK.
            if ((this.Parent != null) && (this.Parent.Name == "UserHealth")) {
                (this.Parent as System.Windows.Forms.Form).DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnUpload_Click(object sender, System.EventArgs e) {
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                LoadPhotoFromFile(openFileDialog1.FileName, pbPhoto);
                // A new GUID is made for each pick; nothing is written to disk until save.
                photoID = System.Guid.NewGuid().ToString();
            }
        }

        private void uiButtonClear_Click(object sender, System.EventArgs e) {
            LoadPhotoFromResource("EvveVik.default.png", pbPhoto);
            uhr.PhotoID = "";
            photoID = "";
        }
        private void LoadPhotoFromFile(string fileName, System.Windows.Forms.PictureBox PB) {
            if (!System.IO.File.Exists(fileName)) {
                LoadPhotoFromResource("EvveVik.default.png", PB);
                return;
            }
            // The file is copied into memory first so the Bitmap does not keep the file open.
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName)));

            // Stretches if either side is larger than the box, otherwise centres; a 400x300 image
            // in a 320x240 box is stretched.
            if ((image.Width) > (PB.Width) || (image.Height) > (PB.Height))
                PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            else
                PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            PB.Image = image;
        }
        private void LoadPhotoFromResource(string resource, System.Windows.Forms.PictureBox PB) {
            System.IO.Stream s = this.GetType().Assembly.GetManifestResourceStream(resource);
            if (resource != "") {
                PB.Image = new System.Drawing.Bitmap(s);
            }
            PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        }
        public string EventID {
            set { eventID = value; }
        }
        /// <summary>
        /// Reading a DBNull PhotoID throws, so null and DBNull are both turned into "" and written
        /// back to the row.
        /// </summary>
        private void LoadPhoto(dsWorkouts.UserHealthRow usHR, System.Windows.Forms.PictureBox PB) {
            try {
                if (usHR.PhotoID == null)
                    usHR.PhotoID = "";
            }
            catch {
                usHR.PhotoID = "";
            }
            if (usHR.PhotoID != "") {
                LoadPhotoFromFile(Controller.CurrentPhotoDirectory + "\\" + usHR.PhotoID + ".jpg", PB);
            }
            else {
                LoadPhotoFromResource("EvveVik.default.png", PB);
            }
        }

        /// <summary>
        /// Lists only events with a non-empty photo; item text is the start date and item value is
        /// the photo ID.
        /// </summary>
        private void LoadCalCombo() {
            cbComp.Items.Clear();
            System.Data.DataRow[] rows = Controller.WorkoutDataSet.Event.Select("EventTypeID = 5");
            foreach (System.Data.DataRow r in rows) {
                dsWorkouts.EventRow eventRow = Controller.WorkoutDataSet.Event.FindByEventID(r["EventID"].ToString());
                dsWorkouts.UserHealthRow[] uh = eventRow.GetUserHealthRows();
                if (uh.Length > 0 && !uh[0].IsNull("PhotoID") && uh[0].PhotoID != "")
                    cbComp.Items.Add(eventRow.StartDate.ToShortDateString(), uh[0].PhotoID);
            }
        }

        private void cbComp_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The value is a photo ID; a missing file shows the default image.
            string fileName = Controller.CurrentPhotoDirectory + "\\" + cbComp.SelectedItem.Value.ToString() + ".jpg";
            LoadPhotoFromFile(fileName, pbComp);
        }

    }
}
