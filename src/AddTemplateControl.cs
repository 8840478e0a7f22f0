using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;

namespace EvveVik
{
	/// <summary>
	/// Edits one row of Controller.WorkoutDataSet.Event: the name and notes boxes are bound to that
	/// table, and workoutGrid1 shows the event's entries. Save, Print and Print Preview commands
	/// act on that row. When the parent control is named "AddTemplate", the event ID comes from
	/// that parent, the grid shows its detail area, and Save closes the dialog.
	/// </summary>
	public class AddTemplateControl : System.Windows.Forms.UserControl, IWorkoutControl
	{
		private Janus.Windows.UI.Dock.UIPanelManager uiPanelManagerTemplate;
		private Janus.Windows.UI.Dock.UIPanel uiPanelTemplate;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelTemplateContainer;
		private Janus.Windows.UI.Dock.UIPanel uiPanelGrid;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer;
		private Janus.Windows.UI.Tab.UITab uiTabTemplate;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageTemplate;
		private EvveVik.dsWorkouts dsWorkouts1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Empty means no event chosen yet. Load may then take the ID from an AddTemplate parent.
		/// </summary>
		private string eventID = "";
		/// <summary>
		/// Row found for eventID, or null when none matches. While null, Load skips the bindings,
		/// caption and print grid.
		/// </summary>
		private dsWorkouts.EventRow er;
		/// <summary>
		/// Keeps the enum's default value until a row is found, so the grid layout and caption are
		/// chosen for that default.
		/// </summary>
		private WorkoutType eventType;
		private string bindingMember = "";
		private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManagerTemplate;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
		private Janus.Windows.UI.CommandBars.UICommand Save;
		private Janus.Windows.UI.CommandBars.UICommand Print;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview;
		private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
		private Janus.Windows.UI.CommandBars.UICommand Save1;
		private Janus.Windows.UI.CommandBars.UICommand Print1;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewWorkout;
		private Janus.Windows.GridEX.GridEXPrintDocument gridEXWorksetPrint;
		private Janus.Windows.UI.CommandBars.UICommand Down;
		private Janus.Windows.UI.CommandBars.UICommand Down1;
		/// <summary>
		/// Binding manager for the Event table, taken from textBoxEventID's BindingContext. Its
		/// Position decides which row the bound boxes display.
		/// </summary>
		private System.Windows.Forms.BindingManagerBase manager;
		private Janus.Windows.UI.CommandBars.UICommand Delete;
		private Janus.Windows.UI.CommandBars.UICommand Separator3;
		private Janus.Windows.UI.CommandBars.UICommand Delete1;
		private Janus.Windows.UI.CommandBars.UICommand Separator4;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
		private System.Windows.Forms.TextBox textBoxEventID;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
		private System.Windows.Forms.Label labelName;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxName;
		private System.Windows.Forms.ImageList imageList1;
		private Janus.Windows.UI.Dock.UIPanelGroup uiPanelMain;
		private WorkoutGrid workoutGrid1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar2;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar2;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar2;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar3;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar3;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar3;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar4;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar4;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar4;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar5;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar5;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar5;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar6;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar6;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar6;
		public AddTemplateControl()
		{
			// This call is required by the Windows Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Supplies the event ID up front, so Load does not need to read it from the parent.
		/// </summary>
		public AddTemplateControl(string EventID)
		{
			// This call is required by the Windows Forms Designer.
			InitializeComponent();
			eventID = EventID;
		}

		/// <summary>
		/// Add is called once per control, because binding the same property twice throws. The
		/// column mapping is crossed: editBoxDescription shows Notes and editBoxName shows
		/// Description.
		/// </summary>
		private void BindControls()
		{
   			this.textBoxEventID.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "EventID");
			this.editBoxDescription.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "Notes");
			this.editBoxName.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "Description");
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddTemplateControl));
			this.uiPanelManagerTemplate = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
			this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.uiPanelTemplate = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanelTemplateContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.uiTabTemplate = new Janus.Windows.UI.Tab.UITab();
			this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
			this.textBoxEventID = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
			this.labelName = new System.Windows.Forms.Label();
			this.editBoxName = new Janus.Windows.GridEX.EditControls.EditBox();
			this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.uiCommandManagerTemplate = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
			this.Save1 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.PrintPreview1 = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
			this.Save = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Print = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.PrintPreview = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
			this.TopRebar6 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar6 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar6 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.workoutGrid1 = new WorkoutGrid();
			this.TopRebar5 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar5 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar5 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar4 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar4 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar4 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar3 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar3 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar3 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.Down1 = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Down = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			this.printPreviewWorkout = new System.Windows.Forms.PrintPreviewDialog();
			this.gridEXWorksetPrint = new Janus.Windows.GridEX.GridEXPrintDocument();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelManagerTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
			this.uiPanelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelTemplate)).BeginInit();
			this.uiPanelTemplate.SuspendLayout();
			this.uiPanelTemplateContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabTemplate)).BeginInit();
			this.uiTabTemplate.SuspendLayout();
			this.uiTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
			this.TopRebar1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
			this.uiPanelGrid.SuspendLayout();
			this.uiPanelGridContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar2)).BeginInit();
			this.SuspendLayout();
			// 
			// uiPanelManagerTemplate
			// 
			this.uiPanelManagerTemplate.ContainerControl = this;
			// 
			// uiPanelMain
			// 
			this.uiPanelMain.Id = new System.Guid("953f69bf-fb7c-4df2-a0be-4f7202e0ce2e");
			this.uiPanelMain.StaticGroup = true;
			this.uiPanelTemplate.Id = new System.Guid("96905703-793f-4157-94c7-cd9f837cb08a");
			this.uiPanelMain.Panels.Add(this.uiPanelTemplate);
			this.uiPanelGrid.Id = new System.Guid("324e7280-0dd2-4e16-bb03-28b6a25dc428");
			this.uiPanelMain.Panels.Add(this.uiPanelGrid);
			this.uiPanelManagerTemplate.Panels.Add(this.uiPanelMain);
			this.uiPanelManagerTemplate.BeginPanelInfo();
			this.uiPanelManagerTemplate.AddDockPanelInfo(new System.Guid("953f69bf-fb7c-4df2-a0be-4f7202e0ce2e"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(632, 376), true);
			this.uiPanelManagerTemplate.AddDockPanelInfo(new System.Guid("96905703-793f-4157-94c7-cd9f837cb08a"), new System.Guid("953f69bf-fb7c-4df2-a0be-4f7202e0ce2e"), 110, true);
			this.uiPanelManagerTemplate.AddDockPanelInfo(new System.Guid("324e7280-0dd2-4e16-bb03-28b6a25dc428"), new System.Guid("953f69bf-fb7c-4df2-a0be-4f7202e0ce2e"), 262, true);
			this.uiPanelManagerTemplate.AddFloatingPanelInfo(new System.Guid("953f69bf-fb7c-4df2-a0be-4f7202e0ce2e"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManagerTemplate.AddFloatingPanelInfo(new System.Guid("96905703-793f-4157-94c7-cd9f837cb08a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManagerTemplate.AddFloatingPanelInfo(new System.Guid("324e7280-0dd2-4e16-bb03-28b6a25dc428"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManagerTemplate.EndPanelInfo();
			// 
			// uiPanelMain
			// 
			this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanelMain.Location = new System.Drawing.Point(3, 3);
			this.uiPanelMain.Name = "uiPanelMain";
			this.uiPanelMain.Size = new System.Drawing.Size(632, 376);
			this.uiPanelMain.TabIndex = 4;
			this.uiPanelMain.Text = "Main";
			// 
			// uiPanelTemplate
			// 
			this.uiPanelTemplate.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanelTemplate.InnerContainer = this.uiPanelTemplateContainer;
			this.uiPanelTemplate.Location = new System.Drawing.Point(0, 0);
			this.uiPanelTemplate.MinimumSize = new System.Drawing.Size(-1, 0);
			this.uiPanelTemplate.Name = "uiPanelTemplate";
			this.uiPanelTemplate.Size = new System.Drawing.Size(632, 110);
			this.uiPanelTemplate.TabIndex = 4;
			this.uiPanelTemplate.Text = "Template";
			// 
			// uiPanelTemplateContainer
			// 
			this.uiPanelTemplateContainer.Controls.Add(this.uiTabTemplate);
			this.uiPanelTemplateContainer.Controls.Add(this.LeftRebar1);
			this.uiPanelTemplateContainer.Controls.Add(this.RightRebar1);
			this.uiPanelTemplateContainer.Controls.Add(this.TopRebar1);
			this.uiPanelTemplateContainer.Controls.Add(this.BottomRebar1);
			this.uiPanelTemplateContainer.Location = new System.Drawing.Point(1, 1);
			this.uiPanelTemplateContainer.Name = "uiPanelTemplateContainer";
			this.uiPanelTemplateContainer.Size = new System.Drawing.Size(630, 108);
			this.uiPanelTemplateContainer.TabIndex = 0;
			// 
			// uiTabTemplate
			// 
			this.uiTabTemplate.Controls.Add(this.uiTabPage1);
			this.uiTabTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiTabTemplate.Location = new System.Drawing.Point(0, 26);
			this.uiTabTemplate.Name = "uiTabTemplate";
			this.uiTabTemplate.ShowTabs = false;
			this.uiTabTemplate.Size = new System.Drawing.Size(630, 82);
			this.uiTabTemplate.TabIndex = 13;
			this.uiTabTemplate.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
																						  this.uiTabPage1});
			this.uiTabTemplate.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
			// 
			// uiTabPage1
			// 
			this.uiTabPage1.Controls.Add(this.textBoxEventID);
			this.uiTabPage1.Controls.Add(this.label1);
			this.uiTabPage1.Controls.Add(this.editBoxDescription);
			this.uiTabPage1.Controls.Add(this.labelName);
			this.uiTabPage1.Controls.Add(this.editBoxName);
			this.uiTabPage1.Location = new System.Drawing.Point(1, 1);
			this.uiTabPage1.Name = "uiTabPage1";
			this.uiTabPage1.Size = new System.Drawing.Size(628, 80);
			this.uiTabPage1.TabIndex = 0;
			this.uiTabPage1.Text = "New Tab";
			// 
			// textBoxEventID
			// 
			this.textBoxEventID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxEventID.Location = new System.Drawing.Point(24, -134);
			this.textBoxEventID.Name = "textBoxEventID";
			this.textBoxEventID.Size = new System.Drawing.Size(148, 20);
			this.textBoxEventID.TabIndex = 63;
			this.textBoxEventID.Text = "";
			this.textBoxEventID.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(271, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 62;
			this.label1.Text = "Description:";
			// 
			// editBoxDescription
			// 
			this.editBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.editBoxDescription.AutoScroll = false;
			this.editBoxDescription.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxDescription.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxDescription.AutoScrollPosition = new System.Drawing.Point(0, 0);
			this.editBoxDescription.AutoSize = false;
			this.editBoxDescription.Location = new System.Drawing.Point(342, 16);
			this.editBoxDescription.Multiline = true;
			this.editBoxDescription.Name = "editBoxDescription";
			this.editBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.editBoxDescription.Size = new System.Drawing.Size(272, 56);
			this.editBoxDescription.TabIndex = 61;
			this.editBoxDescription.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Location = new System.Drawing.Point(10, 16);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(38, 16);
			this.labelName.TabIndex = 60;
			this.labelName.Text = "Name:";
			// 
			// editBoxName
			// 
			this.editBoxName.AutoScroll = false;
			this.editBoxName.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxName.AutoScrollPosition = new System.Drawing.Point(0, 0);
			this.editBoxName.AutoSize = false;
			this.editBoxName.Location = new System.Drawing.Point(61, 16);
			this.editBoxName.Name = "editBoxName";
			this.editBoxName.Size = new System.Drawing.Size(193, 18);
			this.editBoxName.TabIndex = 59;
			this.editBoxName.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// LeftRebar1
			// 
			this.LeftRebar1.CommandManager = this.uiCommandManagerTemplate;
			this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
			this.LeftRebar1.Name = "LeftRebar1";
			this.LeftRebar1.Size = new System.Drawing.Size(0, 82);
			this.LeftRebar1.TabIndex = 11;
			// 
			// uiCommandManagerTemplate
			// 
			this.uiCommandManagerTemplate.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerTemplate.BottomRebar = this.BottomRebar1;
			this.uiCommandManagerTemplate.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																												  this.uiCommandBar1});
			this.uiCommandManagerTemplate.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																											 this.Save,
																											 this.Print,
																											 this.PrintPreview});
			this.uiCommandManagerTemplate.ContainerControl = this.uiPanelTemplateContainer;
			this.uiCommandManagerTemplate.Id = new System.Guid("e2987a43-cbce-4fc4-9ea5-bd404340dbbc");
			this.uiCommandManagerTemplate.ImageList = this.imageList1;
			this.uiCommandManagerTemplate.LeftRebar = this.LeftRebar1;
			this.uiCommandManagerTemplate.RightRebar = this.RightRebar1;
			this.uiCommandManagerTemplate.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerTemplate.TopRebar = this.TopRebar1;
			this.uiCommandManagerTemplate.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// BottomRebar1
			// 
			this.BottomRebar1.CommandManager = this.uiCommandManagerTemplate;
			this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomRebar1.Location = new System.Drawing.Point(0, 108);
			this.BottomRebar1.Name = "BottomRebar1";
			this.BottomRebar1.Size = new System.Drawing.Size(630, 0);
			this.BottomRebar1.TabIndex = 10;
			// 
			// uiCommandBar1
			// 
			this.uiCommandBar1.CommandManager = this.uiCommandManagerTemplate;
			this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																								  this.Save1,
																								  this.Print1,
																								  this.PrintPreview1});
			this.uiCommandBar1.Key = "Template";
			this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
			this.uiCommandBar1.Name = "uiCommandBar1";
			this.uiCommandBar1.OriginalRowIndex = -1;
			this.uiCommandBar1.RowIndex = 0;
			this.uiCommandBar1.Size = new System.Drawing.Size(76, 26);
			this.uiCommandBar1.TabIndex = 0;
			this.uiCommandBar1.Text = "CommandBar1";
			this.uiCommandBar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// Save1
			// 
			this.Save1.Key = "Save";
			this.Save1.Name = "Save1";
			// 
			// Print1
			// 
			this.Print1.Key = "Print";
			this.Print1.Name = "Print1";
			// 
			// PrintPreview1
			// 
			this.PrintPreview1.Key = "PrintPreview";
			this.PrintPreview1.Name = "PrintPreview1";
			// 
			// Save
			// 
			this.Save.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Save.ImageIndex = 3;
			this.Save.Key = "Save";
			this.Save.Name = "Save";
			this.Save.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.Save.Text = "Save && Close";
			this.Save.ToolTipText = "Save";
			this.Save.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Save_Click);
			// 
			// Print
			// 
			this.Print.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Print.ImageIndex = 4;
			this.Print.Key = "Print";
			this.Print.Name = "Print";
			this.Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.Print.Text = "Print";
			this.Print.ToolTipText = "Print";
			this.Print.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Print_Click);
			// 
			// PrintPreview
			// 
			this.PrintPreview.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.PrintPreview.ImageIndex = 6;
			this.PrintPreview.Key = "PrintPreview";
			this.PrintPreview.Name = "PrintPreview";
			this.PrintPreview.Text = "Print Pre&view";
			this.PrintPreview.ToolTipText = "Print Preview";
			this.PrintPreview.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.PrintPreview_Click);
			// 
			// TopRebar6
			// 
			this.TopRebar6.CommandManager = this.uiCommandManagerTemplate;
			this.TopRebar6.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar6.Location = new System.Drawing.Point(0, 0);
			this.TopRebar6.Name = "TopRebar6";
			this.TopRebar6.TabIndex = 0;
			// 
			// LeftRebar6
			// 
			this.LeftRebar6.CommandManager = this.uiCommandManagerTemplate;
			this.LeftRebar6.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar6.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar6.Name = "LeftRebar6";
			this.LeftRebar6.TabIndex = 0;
			// 
			// RightRebar6
			// 
			this.RightRebar6.CommandManager = this.uiCommandManagerTemplate;
			this.RightRebar6.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar6.Location = new System.Drawing.Point(0, 0);
			this.RightRebar6.Name = "RightRebar6";
			this.RightRebar6.TabIndex = 0;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// RightRebar1
			// 
			this.RightRebar1.CommandManager = this.uiCommandManagerTemplate;
			this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar1.Location = new System.Drawing.Point(630, 26);
			this.RightRebar1.Name = "RightRebar1";
			this.RightRebar1.Size = new System.Drawing.Size(0, 82);
			this.RightRebar1.TabIndex = 12;
			// 
			// TopRebar1
			// 
			this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																									this.uiCommandBar1});
			this.TopRebar1.CommandManager = this.uiCommandManagerTemplate;
			this.TopRebar1.Controls.Add(this.uiCommandBar1);
			this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar1.Location = new System.Drawing.Point(0, 0);
			this.TopRebar1.Name = "TopRebar1";
			this.TopRebar1.Size = new System.Drawing.Size(630, 26);
			this.TopRebar1.TabIndex = 9;
			this.TopRebar1.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
			this.TopRebar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// uiPanelGrid
			// 
			this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
			this.uiPanelGrid.Location = new System.Drawing.Point(0, 114);
			this.uiPanelGrid.Name = "uiPanelGrid";
			this.uiPanelGrid.Size = new System.Drawing.Size(632, 262);
			this.uiPanelGrid.TabIndex = 4;
			this.uiPanelGrid.Text = "Grid";
			// 
			// uiPanelGridContainer
			// 
			this.uiPanelGridContainer.Controls.Add(this.workoutGrid1);
			this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
			this.uiPanelGridContainer.Name = "uiPanelGridContainer";
			this.uiPanelGridContainer.Size = new System.Drawing.Size(630, 260);
			this.uiPanelGridContainer.TabIndex = 0;
			// 
			// workoutGrid1
			// 
			this.workoutGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.workoutGrid1.Location = new System.Drawing.Point(0, 0);
			this.workoutGrid1.Name = "workoutGrid1";
			this.workoutGrid1.Size = new System.Drawing.Size(630, 260);
			this.workoutGrid1.TabIndex = 15;
			this.workoutGrid1.Tag = "Template";
			this.workoutGrid1.WorkoutEventRow = null;
			this.workoutGrid1.WOType = EvveVik.WorkoutType.Weight;
			// 
			// TopRebar5
			// 
			this.TopRebar5.CommandManager = this.uiCommandManagerTemplate;
			this.TopRebar5.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar5.Location = new System.Drawing.Point(0, 0);
			this.TopRebar5.Name = "TopRebar5";
			this.TopRebar5.TabIndex = 0;
			// 
			// LeftRebar5
			// 
			this.LeftRebar5.CommandManager = this.uiCommandManagerTemplate;
			this.LeftRebar5.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar5.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar5.Name = "LeftRebar5";
			this.LeftRebar5.TabIndex = 0;
			// 
			// RightRebar5
			// 
			this.RightRebar5.CommandManager = this.uiCommandManagerTemplate;
			this.RightRebar5.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar5.Location = new System.Drawing.Point(0, 0);
			this.RightRebar5.Name = "RightRebar5";
			this.RightRebar5.TabIndex = 0;
			// 
			// TopRebar4
			// 
			this.TopRebar4.CommandManager = this.uiCommandManagerTemplate;
			this.TopRebar4.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar4.Location = new System.Drawing.Point(0, 0);
			this.TopRebar4.Name = "TopRebar4";
			this.TopRebar4.TabIndex = 0;
			// 
			// LeftRebar4
			// 
			this.LeftRebar4.CommandManager = this.uiCommandManagerTemplate;
			this.LeftRebar4.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar4.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar4.Name = "LeftRebar4";
			this.LeftRebar4.TabIndex = 0;
			// 
			// RightRebar4
			// 
			this.RightRebar4.CommandManager = this.uiCommandManagerTemplate;
			this.RightRebar4.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar4.Location = new System.Drawing.Point(0, 0);
			this.RightRebar4.Name = "RightRebar4";
			this.RightRebar4.TabIndex = 0;
			// 
			// TopRebar3
			// 
			this.TopRebar3.CommandManager = this.uiCommandManagerTemplate;
			this.TopRebar3.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar3.Location = new System.Drawing.Point(0, 0);
			this.TopRebar3.Name = "TopRebar3";
			this.TopRebar3.TabIndex = 0;
			// 
			// LeftRebar3
			// 
			this.LeftRebar3.CommandManager = this.uiCommandManagerTemplate;
			this.LeftRebar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar3.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar3.Name = "LeftRebar3";
			this.LeftRebar3.TabIndex = 0;
			// 
			// RightRebar3
			// 
			this.RightRebar3.CommandManager = this.uiCommandManagerTemplate;
			this.RightRebar3.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar3.Location = new System.Drawing.Point(0, 0);
			this.RightRebar3.Name = "RightRebar3";
			this.RightRebar3.TabIndex = 0;
			// 
			// TopRebar2
			// 
			this.TopRebar2.CommandManager = this.uiCommandManagerTemplate;
			this.TopRebar2.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar2.Location = new System.Drawing.Point(0, 0);
			this.TopRebar2.Name = "TopRebar2";
			this.TopRebar2.TabIndex = 0;
			// 
			// LeftRebar2
			// 
			this.LeftRebar2.CommandManager = this.uiCommandManagerTemplate;
			this.LeftRebar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar2.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar2.Name = "LeftRebar2";
			this.LeftRebar2.TabIndex = 0;
			// 
			// RightRebar2
			// 
			this.RightRebar2.CommandManager = this.uiCommandManagerTemplate;
			this.RightRebar2.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar2.Location = new System.Drawing.Point(0, 0);
			this.RightRebar2.Name = "RightRebar2";
			this.RightRebar2.TabIndex = 0;
			// 
			// Down1
			// 
			this.Down1.Key = "Down";
			this.Down1.Name = "Down1";
			// 
			// Separator3
			// 
			this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			this.Separator3.Key = "Separator";
			this.Separator3.Name = "Separator3";
			// 
			// Delete1
			// 
			this.Delete1.Key = "Delete";
			this.Delete1.Name = "Delete1";
			// 
			// Separator4
			// 
			this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			this.Separator4.Key = "Separator";
			this.Separator4.Name = "Separator4";
			// 
			// Down
			// 
			this.Down.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Down.ImageIndex = 1;
			this.Down.Key = "Down";
			this.Down.Name = "Down";
			this.Down.Text = "Down";
			this.Down.ToolTipText = "Move Down";
			// 
			// Delete
			// 
			this.Delete.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Delete.ImageIndex = 2;
			this.Delete.Key = "Delete";
			this.Delete.Name = "Delete";
			this.Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.Delete.Text = "&Delete";
			this.Delete.ToolTipText = "Delete";
			// 
			// printPreviewWorkout
			// 
			this.printPreviewWorkout.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewWorkout.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewWorkout.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewWorkout.Document = this.gridEXWorksetPrint;
			this.printPreviewWorkout.Enabled = true;
			this.printPreviewWorkout.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewWorkout.Icon")));
			this.printPreviewWorkout.Location = new System.Drawing.Point(191, 54);
			this.printPreviewWorkout.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewWorkout.Name = "printPreviewWorkout";
			this.printPreviewWorkout.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewWorkout.Visible = false;
			// 
			// gridEXWorksetPrint
			// 
			this.gridEXWorksetPrint.FitColumns = Janus.Windows.GridEX.FitColumnsMode.SizingColumns;
			this.gridEXWorksetPrint.PageHeaderFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.gridEXWorksetPrint.PageHeaderFormatStyle.FontSize = 12F;
			this.gridEXWorksetPrint.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.gridEXWorkSetPrint_BeginPrint);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// AddTemplateControl
			// 
			this.Controls.Add(this.uiPanelMain);
			this.Name = "AddTemplateControl";
			this.Size = new System.Drawing.Size(638, 382);
			this.Load += new System.EventHandler(this.AddTemplate_Load);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelManagerTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
			this.uiPanelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelTemplate)).EndInit();
			this.uiPanelTemplate.ResumeLayout(false);
			this.uiPanelTemplateContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiTabTemplate)).EndInit();
			this.uiTabTemplate.ResumeLayout(false);
			this.uiTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
			this.TopRebar1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
			this.uiPanelGrid.ResumeLayout(false);
			this.uiPanelGridContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TopRebar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Does nothing in the designer. Otherwise it resolves the event ID and row, sets grid type
		/// and layout, and moves the binding manager to the row. Only then does it bind, caption
		/// and attach the print grid. Last it adjusts the layout for dialog or embedded hosting.
		/// </summary>
		private void AddTemplate_Load(object sender, System.EventArgs e)
		{
			if (!this.DesignMode)
			{
				if (eventID == "" && this.Parent.Name == "AddTemplate")
				{
					eventID = (this.Parent as AddTemplate).EventID;

				}
				if (eventID != "")
				{
					// FindByEventID returns null for an unknown ID. eventType then keeps its
					// default, and the grid still gets the null row.
					er = Controller.WorkoutDataSet.Event.FindByEventID(eventID);
					workoutGrid1.WorkoutEventRow = er;
					if (er != null)
					{
						eventType = (WorkoutType)er.EventTypeID;
					}
					workoutGrid1.WOType = eventType;
				}

				// SetManagerPosition reloads this same layout if it finds the row.
				GridExSupport.LoadGridLayout(workoutGrid1.Grid);
				workoutGrid1.LoadLayout(eventType);
				this.SetManagerPosition();

				if (er !=  null)
				{
					this.BindControls();
					this.SetCaption();
					gridEXWorksetPrint.GridEX = workoutGrid1.Grid;
				}
				else
				{
					MessageBox.Show("Workout does not exist!");
				}

				// Dialog case: the toggle and copy-planned options are hidden and Save shows its
				// text. The template panel is 110 high and the grid gets Height - 130. Embedded
				// case: the panel is 125 high and the grid takes the full Height.
				if (this.Parent.Name == "AddTemplate")
				{
					workoutGrid1.ToggleDetailVisible  = false;
					workoutGrid1.CopyPlannedVisible = false;
					uiCommandManagerTemplate.Commands["Save"].CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Text;
					uiPanelTemplate.Height = 110;
					ToggleDetail(true);
				}
				else
				{
					workoutGrid1.ShowManageExercises = false;
					uiPanelTemplate.Height = 125;
					ToggleDetail(false);
				}
				workoutGrid1.WorkoutControl = this;
			}
		}

		/// <summary>
		/// Other enum values leave Text as it was.
		/// </summary>
		private void SetCaption()
		{
			switch (eventType)
			{
				case WorkoutType.Weight:
					Text = "Weight Workout";
					break;
				case WorkoutType.Cardio:
					Text = "Cardio Workout";
					break;
				case WorkoutType.Run:
					Text = "Running Workout";
					break;
				case WorkoutType.Swim:
					Text = "Swimming Workout";
					break;
				case WorkoutType.Bike:
					Text = "Biking Workout";
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Counts rows in the table's enumeration order until one has er's EventID, then uses that
		/// count as Position. For example, a match on the third row sets Position to 2. With no
		/// match, Position stays where it was.
		/// </summary>
		private void SetManagerPosition()
		{
			manager = textBoxEventID.BindingContext[Controller.WorkoutDataSet.Event];

			if (er == null)
			{
				return;
			}

			int i = 0;
			foreach (dsWorkouts.EventRow workoutEventRow in Controller.WorkoutDataSet.Event)
			{
				if (workoutEventRow.EventID == er.EventID)
				{
					manager.Position = i;
					GridExSupport.LoadGridLayout(workoutGrid1.Grid);
					return;
				}
				else
				{
					i +=1;
				}
	
			}
		}

		/// <summary>
		/// Switches the control to another event. It positions the manager, refreshes the bindings,
		/// and replaces er, eventType and the grid's row, type and layouts. An ID that matches no
		/// row changes nothing except manager.
		/// </summary>
		public void SetManagerPosition(string EventID)
		{
			manager = textBoxEventID.BindingContext[Controller.WorkoutDataSet.Event];
			int i = 0;
			foreach (dsWorkouts.EventRow workoutEventRow in Controller.WorkoutDataSet.Event)
			{
				if (workoutEventRow.EventID == EventID)
				{
					// Mono's CurrencyManager does not push a row's changed values to the bindings,
					// nor does an unchanged Position, so they are read again.
					manager.Position = i;
					((CurrencyManager)manager).Refresh();
					er = workoutEventRow;
					workoutGrid1.WorkoutEventRow = workoutEventRow;
					eventType = (WorkoutType)er.EventTypeID;
					workoutGrid1.WOType = eventType;
					GridExSupport.LoadGridLayout(workoutGrid1.Grid);
					workoutGrid1.LoadLayout(eventType);
					return;
				}
				else
				{
					i +=1;
				}
	
			}
		}

		/// <summary>
		/// Validate commits the focused control's pending edit to the bound row before
		/// Controller.Save runs. Without it, the last typed text could be left out. Setting
		/// DialogResult on an AddTemplate parent closes it when it is shown as a modal dialog.
		/// </summary>
		private void Save_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			Validate();
			Controller.Save();
			GridExSupport.SaveGridLayout(workoutGrid1.Grid, "");
			if (this.Parent.Name == "AddTemplate" )
			{
				(this.Parent as Form).DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Prints whatever grid Load attached to gridEXWorksetPrint. Load attaches it only when the
		/// event row was found.
		/// </summary>
		private void Print_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			gridEXWorksetPrint.Print();
		}

		private void PrintPreview_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			printPreviewWorkout.ShowDialog();
		}

		/// <summary>
		/// Runs before each print, and also for the preview. The header shows the user name on the
		/// left, the event's Description in the centre and today's short date on the right.
		/// </summary>
		private void gridEXWorkSetPrint_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			gridEXWorksetPrint.PageHeaderLeft = Controller.UserName;
			gridEXWorksetPrint.PageHeaderCenter = er.Description;
			gridEXWorksetPrint.PageHeaderRight = DateTime.Now.ToShortDateString();
		}

		/// <summary>
		/// Intentionally empty. The grid layout is saved by Save_Click instead.
		/// </summary>
		public void PersistLayout()
		{
		}

		public void ResetGrid()
		{
			this.workoutGrid1.Grid.Reset();
		}

		/// <summary>
		/// Showing detail leaves 130 pixels above the grid for the template panel. At the designed
		/// height of 382 the grid becomes 252 high. Hiding detail gives the grid the full 382.
		/// </summary>
		public void ToggleDetail(bool ShowDetail)
		{
			if (ShowDetail)
			{
				uiPanelGrid.Height = this.Height - 130;
			}
			else
			{
				uiPanelGrid.Height = this.Height;
			}
		}
	}
}
