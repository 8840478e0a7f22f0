/*
 * Edits one workout event. Description, location, notes, start and end dates, minute-of-day time
 * lists and an all-day flag sit above a WorkoutGrid for the event's sets. On Load the event id
 * comes from the constructor, the EventID setter or a parent form named AddWorkout. The row is
 * looked up in Controller.WorkoutDataSet.Event and the binding manager is moved onto it; only then
 * are bindings, control values, grid layout, caption and time lists set up. Hidden controls are
 * bound to the row's full start and end values, while the visible pickers hold the date part and
 * the minutes since midnight separately. Save_Click joins those back into the row, records any new
 * location and saves through Controller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;

namespace EvveVik
{
	/// <summary>
	/// Outside code reaches the embedded grid, the current event row and re-positioning through its
	/// public members, such as WorkoutGrid, EventRow and SetManagerPosition(string).
	/// </summary>
	public class AddWorkoutControl : System.Windows.Forms.UserControl, IWorkoutControl
	{
		private Janus.Windows.UI.Dock.UIPanelManager uiPanelManagerWorkout;
		private Janus.Windows.UI.Dock.UIPanel uiPanelEvent;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelEventContainer;
		private Janus.Windows.UI.Dock.UIPanel uiPanelGrid;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageEvent;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelStartTime;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxNotes;
		private System.Windows.Forms.Label labelLocation;
		private System.Windows.Forms.Label labelDesc;
		private Janus.Windows.EditControls.UIComboBox ComboBoxLocation;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxDesc;
		private Janus.Windows.CalendarCombo.CalendarCombo calendarComboStartDate;
		/// <summary>
		/// The designer uses this data set; at run time BindControls points the location list at
		/// Controller.WorkoutDataSet, and all bindings use that shared set.
		/// </summary>
		private dsWorkouts dsWorkouts1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden box bound to EventID; the private SetManagerPosition takes the binding manager
		/// from its BindingContext.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxEventID;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private Janus.Windows.UI.CommandBars.UICommand CommandPrint;
		private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManagerWorkout;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
		private Janus.Windows.UI.CommandBars.UICommand Separator1;
		private Janus.Windows.UI.CommandBars.UICommand Save;
		private Janus.Windows.UI.CommandBars.UICommand Print;
		private Janus.Windows.UI.CommandBars.UICommand Save1;
		private Janus.Windows.UI.CommandBars.UICommand Print1;
		private Janus.Windows.UI.CommandBars.UICommand Save2;
		private Janus.Windows.UI.CommandBars.UICommand Print2;
		private Janus.Windows.GridEX.GridEXPrintDocument gridEXWorkSetPrint;
		private System.Windows.Forms.PrintPreviewDialog printPreviewWorkout;
		private Janus.Windows.UI.CommandBars.UICommand Separator2;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview1;
		private Janus.Windows.UI.CommandBars.UICommand MoveRowUp1;
		private Janus.Windows.UI.CommandBars.UICommand MoveRowDown1;
		private Janus.Windows.UI.Tab.UITab uiTabTemplate;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxTemplateDesc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.EditControls.UIComboBox cbTemplateLocation;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxTemplateName;
		private System.Windows.Forms.TextBox textBoxTemplateID;
		private System.Windows.Forms.GroupBox groupBox2;
		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
		/// <summary>
		/// The event row being edited. It is null until Load or SetManagerPosition finds it, and
		/// the methods that read its dates or description expect it to be set.
		/// </summary>
		private dsWorkouts.EventRow er;
		/// <summary>
		/// Cast from er.EventTypeID; keeps the enum's default value when no row is found.
		/// </summary>
		private WorkoutType eventType;
		private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManagerGrid;
		private Janus.Windows.UI.CommandBars.UICommand Up;
		private Janus.Windows.UI.CommandBars.UICommand Down;
		private Janus.Windows.UI.CommandBars.UICommand Up1;
		private Janus.Windows.UI.CommandBars.UICommand Down1;
		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar2;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar2;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar2;
		private Janus.Windows.UI.CommandBars.UICommand Delete;
		private Janus.Windows.UI.CommandBars.UICommand Configure;
		private Janus.Windows.UI.CommandBars.UICommand Delete1;
		private Janus.Windows.UI.CommandBars.UICommand Separator3;
		private Janus.Windows.UI.CommandBars.UICommand Separator4;
		private Janus.Windows.UI.CommandBars.UICommand Configure1;
		/// <summary>
		/// Position manager over the Event table; its Position decides which row every binding
		/// shows.
		/// </summary>
		private System.Windows.Forms.BindingManagerBase manager;
		private System.Windows.Forms.Label EndDate;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxTimeless;
		private Janus.Windows.CalendarCombo.CalendarCombo calendarComboEndDate;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxEndTime;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxStartTime;
		/// <summary>
		/// View of time rows, with TimeText shown and TimeValue in minutes since midnight, behind
		/// the end-time list. Its RowFilter hides times not after the start on same-day events.
		/// </summary>
		private System.Data.DataView dvEndTime;
		/// <summary>
		/// Hidden picker bound to the row's full StartDate; the visible date picker only receives
		/// its date part.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo calendarComboStartActual;
		private Janus.Windows.CalendarCombo.CalendarCombo calendarComboEndActual;
		private System.Windows.Forms.ImageList imageList1;
		private Janus.Windows.UI.CommandBars.UICommand Add;
		private Janus.Windows.UI.CommandBars.UICommand Add1;
		private Janus.Windows.UI.Dock.UIPanelGroup uiPanelMain;
		private WorkoutGrid workoutGrid1;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar2;
		public System.Windows.Forms.ToolTip toolTip1;
		private Janus.Windows.UI.CommandBars.UICommand Save3;
		private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBarEven;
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
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar7;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar7;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar7;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar8;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar8;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar8;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar9;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar9;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar9;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar10;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar10;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar10;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar11;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar11;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar11;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar12;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar12;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar12;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar13;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar13;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar13;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar14;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar14;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar14;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar15;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar15;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar15;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar16;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar16;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar16;
		/// <summary>
		/// View of the same time rows for the start list, never filtered; it is built once, like
		/// dvEndTime.
		/// </summary>
		private System.Data.DataView dvStartTime;
		/// <summary>
		/// An empty string means no event was given yet, so Load then asks the parent form.
		/// </summary>
		private string eventID = "";
		private string bindingMember = "";

		public AddWorkoutControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Naming the event up front lets Load skip the parent-form lookup.
		/// </summary>
		public AddWorkoutControl(string EventID)
		{
			InitializeComponent();
			eventID = EventID;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer layout: an event panel with its Save, Print and Preview bar stacked over a grid
		/// panel. It wires Load, the all-day check box, the command clicks and the print header
		/// hook, but binds no data.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemEndTime = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemStartTime = new Janus.Windows.EditControls.UIComboBoxItem();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddWorkoutControl));
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemWeight = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemCardio = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemRunning = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemSwimming = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItemBiking = new Janus.Windows.EditControls.UIComboBoxItem();
			this.dsWorkouts1 = new dsWorkouts();
			this.uiPanelManagerWorkout = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
			this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.uiPanelEvent = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanelEventContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.uiTabTemplate = new Janus.Windows.UI.Tab.UITab();
			this.uiTabPageEvent = new Janus.Windows.UI.Tab.UITabPage();
			this.calendarComboEndActual = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.calendarComboStartActual = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.uiComboBoxEndTime = new Janus.Windows.EditControls.UIComboBox();
			this.uiComboBoxStartTime = new Janus.Windows.EditControls.UIComboBox();
			this.calendarComboEndDate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.EndDate = new System.Windows.Forms.Label();
			this.textBoxEventID = new System.Windows.Forms.TextBox();
			this.calendarComboStartDate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.uiCheckBoxTimeless = new Janus.Windows.EditControls.UICheckBox();
			this.labelStartTime = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.editBoxNotes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.labelLocation = new System.Windows.Forms.Label();
			this.labelDesc = new System.Windows.Forms.Label();
			this.ComboBoxLocation = new Janus.Windows.EditControls.UIComboBox();
			this.editBoxDesc = new Janus.Windows.GridEX.EditControls.EditBox();
			this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.uiCommandManagerWorkout = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.uiCommandBarEven = new Janus.Windows.UI.CommandBars.UICommandBar();
			this.Save1 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.PrintPreview1 = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
			this.Save = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Print = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.PrintPreview = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
			this.TopRebar15 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar15 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar15 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
			this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.workoutGrid1 = new WorkoutGrid();
			this.BottomRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.uiCommandManagerGrid = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.Up = new Janus.Windows.UI.CommandBars.UICommand("Up");
			this.Down = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			this.Configure = new Janus.Windows.UI.CommandBars.UICommand("Configure");
			this.Add = new Janus.Windows.UI.CommandBars.UICommand("Add");
			this.TopRebar16 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar16 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar16 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar13 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar13 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar13 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar11 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar11 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar11 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar14 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar14 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar14 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar12 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar12 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar12 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar9 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar9 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar9 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar10 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar10 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar10 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar7 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar7 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar7 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar5 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar5 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar5 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar8 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar8 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar8 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar6 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar6 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar6 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar3 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar3 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar3 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar4 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.LeftRebar4 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar4 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.Save3 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Up1 = new Janus.Windows.UI.CommandBars.UICommand("Up");
			this.Down1 = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Add1 = new Janus.Windows.UI.CommandBars.UICommand("Add");
			this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Configure1 = new Janus.Windows.UI.CommandBars.UICommand("Configure");
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxTemplateID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.editBoxTemplateDesc = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cbTemplateLocation = new Janus.Windows.EditControls.UIComboBox();
			this.editBoxTemplateName = new Janus.Windows.GridEX.EditControls.EditBox();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.CommandPrint = new Janus.Windows.UI.CommandBars.UICommand("CommandPrint");
			this.Save2 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Print2 = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.gridEXWorkSetPrint = new Janus.Windows.GridEX.GridEXPrintDocument();
			this.printPreviewWorkout = new System.Windows.Forms.PrintPreviewDialog();
			this.MoveRowUp1 = new Janus.Windows.UI.CommandBars.UICommand("MoveRowUp");
			this.MoveRowDown1 = new Janus.Windows.UI.CommandBars.UICommand("MoveRowDown");
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelManagerWorkout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
			this.uiPanelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelEvent)).BeginInit();
			this.uiPanelEvent.SuspendLayout();
			this.uiPanelEventContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabTemplate)).BeginInit();
			this.uiTabTemplate.SuspendLayout();
			this.uiTabPageEvent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerWorkout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBarEven)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
			this.TopRebar1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
			this.uiPanelGrid.SuspendLayout();
			this.uiPanelGridContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar4)).BeginInit();
			this.SuspendLayout();
			// 
			// dsWorkouts1
			// 
			this.dsWorkouts1.DataSetName = "dsWorkouts";
			this.dsWorkouts1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// uiPanelManagerWorkout
			// 
			this.uiPanelManagerWorkout.ContainerControl = this;
			this.uiPanelMain.Id = new System.Guid("aa6cd20d-95ca-4456-ac1b-5933268d534a");
			this.uiPanelMain.StaticGroup = true;
			this.uiPanelEvent.Id = new System.Guid("fcc02b50-8f04-454d-a68c-2c85f15d90c9");
			this.uiPanelMain.Panels.Add(this.uiPanelEvent);
			this.uiPanelGrid.Id = new System.Guid("6fe694c2-cc5c-4bea-b1fc-a756b06b7eeb");
			this.uiPanelMain.Panels.Add(this.uiPanelGrid);
			this.uiPanelManagerWorkout.Panels.Add(this.uiPanelMain);
			// 
			// Design Time Panel Info:
			// 
			this.uiPanelManagerWorkout.BeginPanelInfo();
			this.uiPanelManagerWorkout.AddDockPanelInfo(new System.Guid("aa6cd20d-95ca-4456-ac1b-5933268d534a"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(658, 392), true);
			this.uiPanelManagerWorkout.AddDockPanelInfo(new System.Guid("fcc02b50-8f04-454d-a68c-2c85f15d90c9"), new System.Guid("aa6cd20d-95ca-4456-ac1b-5933268d534a"), 178, true);
			this.uiPanelManagerWorkout.AddDockPanelInfo(new System.Guid("6fe694c2-cc5c-4bea-b1fc-a756b06b7eeb"), new System.Guid("aa6cd20d-95ca-4456-ac1b-5933268d534a"), 210, true);
			this.uiPanelManagerWorkout.AddFloatingPanelInfo(new System.Guid("aa6cd20d-95ca-4456-ac1b-5933268d534a"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManagerWorkout.AddFloatingPanelInfo(new System.Guid("fcc02b50-8f04-454d-a68c-2c85f15d90c9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManagerWorkout.AddFloatingPanelInfo(new System.Guid("6fe694c2-cc5c-4bea-b1fc-a756b06b7eeb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManagerWorkout.EndPanelInfo();
			// 
			// uiPanelMain
			// 
			this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanelMain.Location = new System.Drawing.Point(3, 3);
			this.uiPanelMain.Name = "uiPanelMain";
			this.uiPanelMain.Size = new System.Drawing.Size(658, 392);
			this.uiPanelMain.TabIndex = 4;
			this.uiPanelMain.Text = "Main";
			// 
			// uiPanelEvent
			// 
			this.uiPanelEvent.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanelEvent.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
			this.uiPanelEvent.InnerContainer = this.uiPanelEventContainer;
			this.uiPanelEvent.Location = new System.Drawing.Point(0, 0);
			this.uiPanelEvent.MinimumSize = new System.Drawing.Size(-1, 0);
			this.uiPanelEvent.Name = "uiPanelEvent";
			this.uiPanelEvent.Size = new System.Drawing.Size(658, 178);
			this.uiPanelEvent.TabIndex = 4;
			this.uiPanelEvent.Text = "Event";
			// 
			// uiPanelEventContainer
			// 
			this.uiPanelEventContainer.Controls.Add(this.uiTabTemplate);
			this.uiPanelEventContainer.Controls.Add(this.BottomRebar1);
			this.uiPanelEventContainer.Controls.Add(this.TopRebar1);
			this.uiPanelEventContainer.Location = new System.Drawing.Point(1, 1);
			this.uiPanelEventContainer.Name = "uiPanelEventContainer";
			this.uiPanelEventContainer.Size = new System.Drawing.Size(656, 176);
			this.uiPanelEventContainer.TabIndex = 0;
			// 
			// uiTabTemplate
			// 
			this.uiTabTemplate.Controls.Add(this.uiTabPageEvent);
			this.uiTabTemplate.Dock = System.Windows.Forms.DockStyle.Left;
			this.uiTabTemplate.Location = new System.Drawing.Point(0, 26);
			this.uiTabTemplate.Name = "uiTabTemplate";
			this.uiTabTemplate.ShowTabs = false;
			this.uiTabTemplate.Size = new System.Drawing.Size(656, 150);
			this.uiTabTemplate.TabIndex = 0;
			this.uiTabTemplate.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
																						 this.uiTabPageEvent});
			this.uiTabTemplate.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
			// 
			// uiTabPageEvent
			// 
			this.uiTabPageEvent.Controls.Add(this.uiComboBoxEndTime);
			this.uiTabPageEvent.Controls.Add(this.uiComboBoxStartTime);
			this.uiTabPageEvent.Controls.Add(this.calendarComboEndDate);
			this.uiTabPageEvent.Controls.Add(this.EndDate);
			this.uiTabPageEvent.Controls.Add(this.textBoxEventID);
			this.uiTabPageEvent.Controls.Add(this.calendarComboStartDate);
			this.uiTabPageEvent.Controls.Add(this.groupBox1);
			this.uiTabPageEvent.Controls.Add(this.uiCheckBoxTimeless);
			this.uiTabPageEvent.Controls.Add(this.labelStartTime);
			this.uiTabPageEvent.Controls.Add(this.label1);
			this.uiTabPageEvent.Controls.Add(this.editBoxNotes);
			this.uiTabPageEvent.Controls.Add(this.labelLocation);
			this.uiTabPageEvent.Controls.Add(this.labelDesc);
			this.uiTabPageEvent.Controls.Add(this.ComboBoxLocation);
			this.uiTabPageEvent.Controls.Add(this.editBoxDesc);
			this.uiTabPageEvent.Controls.Add(this.calendarComboEndActual);
			this.uiTabPageEvent.Controls.Add(this.calendarComboStartActual);
			this.uiTabPageEvent.Key = "Event";
			this.uiTabPageEvent.Location = new System.Drawing.Point(1, 1);
			this.uiTabPageEvent.Name = "uiTabPageEvent";
			this.uiTabPageEvent.Size = new System.Drawing.Size(654, 148);
			this.uiTabPageEvent.TabIndex = 0;
			this.uiTabPageEvent.Text = "Event";
			// 
			// calendarComboEndActual
			// 
			this.calendarComboEndActual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.calendarComboEndActual.DateFormat = Janus.Windows.CalendarCombo.DateFormat.DateTime;
			// 
			// calendarComboEndActual.DropDownCalendar
			// 
			this.calendarComboEndActual.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.calendarComboEndActual.DropDownCalendar.Name = "";
			this.calendarComboEndActual.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
			this.calendarComboEndActual.DropDownCalendar.TabIndex = 0;
			this.calendarComboEndActual.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.calendarComboEndActual.Location = new System.Drawing.Point(560, 36);
			this.calendarComboEndActual.Name = "calendarComboEndActual";
			this.calendarComboEndActual.Size = new System.Drawing.Size(2, 20);
			this.calendarComboEndActual.TabIndex = 84;
			this.calendarComboEndActual.Value = new System.DateTime(2004, 10, 26, 0, 0, 0, 0);
			// 
			// calendarComboStartActual
			// 
			this.calendarComboStartActual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.calendarComboStartActual.DateFormat = Janus.Windows.CalendarCombo.DateFormat.DateTime;
			// 
			// calendarComboStartActual.DropDownCalendar
			// 
			this.calendarComboStartActual.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.calendarComboStartActual.DropDownCalendar.Name = "";
			this.calendarComboStartActual.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
			this.calendarComboStartActual.DropDownCalendar.TabIndex = 0;
			this.calendarComboStartActual.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
			this.calendarComboStartActual.Location = new System.Drawing.Point(554, 40);
			this.calendarComboStartActual.Name = "calendarComboStartActual";
			this.calendarComboStartActual.Size = new System.Drawing.Size(2, 20);
			this.calendarComboStartActual.TabIndex = 83;
			this.calendarComboStartActual.Value = new System.DateTime(2004, 10, 26, 0, 0, 0, 0);
			// 
			// uiComboBoxEndTime
			// 
			this.uiComboBoxEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.uiComboBoxEndTime.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItemEndTime.FormatStyle.Alpha = 0;
			uiComboBoxItemEndTime.Text = "12:00 AM";
			uiComboBoxItemEndTime.Value = 0;
			this.uiComboBoxEndTime.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																									   uiComboBoxItemEndTime});
			this.uiComboBoxEndTime.Location = new System.Drawing.Point(204, 112);
			this.uiComboBoxEndTime.Name = "uiComboBoxEndTime";
			this.uiComboBoxEndTime.Size = new System.Drawing.Size(80, 20);
			this.uiComboBoxEndTime.TabIndex = 7;
			this.toolTip1.SetToolTip(this.uiComboBoxEndTime, "Enter the Time the Workout ended");
			this.uiComboBoxEndTime.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// uiComboBoxStartTime
			// 
			this.uiComboBoxStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.uiComboBoxStartTime.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItemStartTime.FormatStyle.Alpha = 0;
			uiComboBoxItemStartTime.Text = "12:00 AM";
			uiComboBoxItemStartTime.Value = 0;
			this.uiComboBoxStartTime.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																										 uiComboBoxItemStartTime});
			this.uiComboBoxStartTime.Location = new System.Drawing.Point(204, 88);
			this.uiComboBoxStartTime.Name = "uiComboBoxStartTime";
			this.uiComboBoxStartTime.Size = new System.Drawing.Size(80, 20);
			this.uiComboBoxStartTime.TabIndex = 4;
			this.toolTip1.SetToolTip(this.uiComboBoxStartTime, "Enter the time the workout started");
			this.uiComboBoxStartTime.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// calendarComboEndDate
			// 
			this.calendarComboEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// calendarComboEndDate.DropDownCalendar
			// 
			this.calendarComboEndDate.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.calendarComboEndDate.DropDownCalendar.Name = "";
			this.calendarComboEndDate.DropDownCalendar.Size = new System.Drawing.Size(170, 173);
			this.calendarComboEndDate.DropDownCalendar.TabIndex = 0;
			this.calendarComboEndDate.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.VS2005;
			this.calendarComboEndDate.Location = new System.Drawing.Point(88, 112);
			this.calendarComboEndDate.Name = "calendarComboEndDate";
			this.calendarComboEndDate.Size = new System.Drawing.Size(109, 20);
			this.calendarComboEndDate.TabIndex = 6;
			this.toolTip1.SetToolTip(this.calendarComboEndDate, "Enter the Date the Workout Ended");
			this.calendarComboEndDate.Value = new System.DateTime(2004, 10, 26, 0, 0, 0, 0);
			this.calendarComboEndDate.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.VS2005;
			// 
			// EndDate
			// 
			this.EndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EndDate.BackColor = System.Drawing.Color.Transparent;
			this.EndDate.Location = new System.Drawing.Point(5, 115);
			this.EndDate.Name = "EndDate";
			this.EndDate.Size = new System.Drawing.Size(66, 15);
			this.EndDate.TabIndex = 60;
			this.EndDate.Text = "End Time:";
			// 
			// textBoxEventID
			// 
			this.textBoxEventID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxEventID.Location = new System.Drawing.Point(348, 114);
			this.textBoxEventID.Name = "textBoxEventID";
			this.textBoxEventID.Size = new System.Drawing.Size(72, 20);
			this.textBoxEventID.TabIndex = 50;
			this.textBoxEventID.Text = "";
			this.textBoxEventID.Visible = false;
			// 
			// calendarComboStartDate
			// 
			this.calendarComboStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// calendarComboStartDate.DropDownCalendar
			// 
			this.calendarComboStartDate.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.calendarComboStartDate.DropDownCalendar.Name = "";
			this.calendarComboStartDate.DropDownCalendar.Size = new System.Drawing.Size(170, 173);
			this.calendarComboStartDate.DropDownCalendar.TabIndex = 0;
			this.calendarComboStartDate.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.VS2005;
			this.calendarComboStartDate.Location = new System.Drawing.Point(88, 88);
			this.calendarComboStartDate.Name = "calendarComboStartDate";
			this.calendarComboStartDate.Size = new System.Drawing.Size(109, 20);
			this.calendarComboStartDate.TabIndex = 3;
			this.toolTip1.SetToolTip(this.calendarComboStartDate, "Enter the Date the Workout Ended");
			this.calendarComboStartDate.Value = new System.DateTime(2004, 10, 26, 0, 0, 0, 0);
			this.calendarComboStartDate.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.VS2005;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(5, 76);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(579, 3);
			this.groupBox1.TabIndex = 44;
			this.groupBox1.TabStop = false;
			// 
			// uiCheckBoxTimeless
			// 
			this.uiCheckBoxTimeless.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.uiCheckBoxTimeless.BackColor = System.Drawing.Color.Transparent;
			this.uiCheckBoxTimeless.CheckedValue = true;
			this.uiCheckBoxTimeless.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.uiCheckBoxTimeless.ImageAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Empty;
			this.uiCheckBoxTimeless.IndeterminatedValue = false;
			this.uiCheckBoxTimeless.Location = new System.Drawing.Point(294, 90);
			this.uiCheckBoxTimeless.Name = "uiCheckBoxTimeless";
			this.uiCheckBoxTimeless.Size = new System.Drawing.Size(106, 17);
			this.uiCheckBoxTimeless.TabIndex = 5;
			this.uiCheckBoxTimeless.Text = "All da&y event";
			this.toolTip1.SetToolTip(this.uiCheckBoxTimeless, "Indicate if workout is Timeless");
			this.uiCheckBoxTimeless.UncheckedValue = false;
			this.uiCheckBoxTimeless.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			this.uiCheckBoxTimeless.CheckStateChanged += new System.EventHandler(this.uiCheckBoxTimeless_CheckedChanged);
			// 
			// labelStartTime
			// 
			this.labelStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelStartTime.BackColor = System.Drawing.Color.Transparent;
			this.labelStartTime.Location = new System.Drawing.Point(5, 91);
			this.labelStartTime.Name = "labelStartTime";
			this.labelStartTime.Size = new System.Drawing.Size(66, 15);
			this.labelStartTime.TabIndex = 42;
			this.labelStartTime.Text = "Start Time:";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(306, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 15);
			this.label1.TabIndex = 41;
			this.label1.Text = "Notes:";
			// 
			// editBoxNotes
			// 
			this.editBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.editBoxNotes.AutoScroll = false;
			this.editBoxNotes.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxNotes.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxNotes.AutoScrollPosition = new System.Drawing.Point(0, 0);
			this.editBoxNotes.AutoSize = false;
			this.editBoxNotes.Location = new System.Drawing.Point(368, 21);
			this.editBoxNotes.Multiline = true;
			this.editBoxNotes.Name = "editBoxNotes";
			this.editBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.editBoxNotes.Size = new System.Drawing.Size(214, 48);
			this.editBoxNotes.TabIndex = 2;
			this.editBoxNotes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxNotes.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
			// 
			// labelLocation
			// 
			this.labelLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelLocation.BackColor = System.Drawing.Color.Transparent;
			this.labelLocation.Location = new System.Drawing.Point(5, 49);
			this.labelLocation.Name = "labelLocation";
			this.labelLocation.Size = new System.Drawing.Size(76, 16);
			this.labelLocation.TabIndex = 39;
			this.labelLocation.Text = "Location:";
			// 
			// labelDesc
			// 
			this.labelDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelDesc.BackColor = System.Drawing.Color.Transparent;
			this.labelDesc.Location = new System.Drawing.Point(5, 21);
			this.labelDesc.Name = "labelDesc";
			this.labelDesc.Size = new System.Drawing.Size(74, 16);
			this.labelDesc.TabIndex = 38;
			this.labelDesc.Text = "Description:";
			// 
			// ComboBoxLocation
			// 
			this.ComboBoxLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ComboBoxLocation.DataSource = this.dsWorkouts1.Location;
			this.ComboBoxLocation.DisplayMember = "Location";
			this.ComboBoxLocation.Location = new System.Drawing.Point(88, 47);
			this.ComboBoxLocation.Name = "ComboBoxLocation";
			this.ComboBoxLocation.Size = new System.Drawing.Size(214, 20);
			this.ComboBoxLocation.TabIndex = 1;
			this.toolTip1.SetToolTip(this.ComboBoxLocation, "Enter the Date the Workout Ended");
			this.ComboBoxLocation.ValueMember = "Location";
			this.ComboBoxLocation.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// editBoxDesc
			// 
			this.editBoxDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.editBoxDesc.AutoScroll = false;
			this.editBoxDesc.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxDesc.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxDesc.AutoScrollPosition = new System.Drawing.Point(0, 0);
			this.editBoxDesc.AutoSize = false;
			this.editBoxDesc.Location = new System.Drawing.Point(88, 21);
			this.editBoxDesc.Name = "editBoxDesc";
			this.editBoxDesc.Size = new System.Drawing.Size(214, 20);
			this.editBoxDesc.TabIndex = 0;
			this.editBoxDesc.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.toolTip1.SetToolTip(this.editBoxDesc, "Give the workout a name");
			this.editBoxDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
			// 
			// BottomRebar1
			// 
			this.BottomRebar1.CommandManager = this.uiCommandManagerWorkout;
			this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomRebar1.Location = new System.Drawing.Point(0, 176);
			this.BottomRebar1.Name = "BottomRebar1";
			this.BottomRebar1.Size = new System.Drawing.Size(656, 0);
			this.BottomRebar1.TabIndex = 0;
			// 
			// uiCommandManagerWorkout
			// 
			this.uiCommandManagerWorkout.BottomRebar = this.BottomRebar1;
			this.uiCommandManagerWorkout.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																												   this.uiCommandBarEven});
			this.uiCommandManagerWorkout.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																											this.Save,
																											this.Print,
																											this.PrintPreview});
			this.uiCommandManagerWorkout.ContainerControl = this.uiPanelEventContainer;
			this.uiCommandManagerWorkout.Id = new System.Guid("e2987a43-cbce-4fc4-9ea5-bd404340dbbc");
			this.uiCommandManagerWorkout.ImageList = this.imageList1;
			this.uiCommandManagerWorkout.LeftRebar = this.LeftRebar1;
			this.uiCommandManagerWorkout.RightRebar = this.RightRebar1;
			this.uiCommandManagerWorkout.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerWorkout.TopRebar = this.TopRebar1;
			this.uiCommandManagerWorkout.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManagerWorkout_CommandClick);
			// 
			// uiCommandBarEven
			// 
			this.uiCommandBarEven.CommandManager = this.uiCommandManagerWorkout;
			this.uiCommandBarEven.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																									 this.Save1,
																									 this.Separator1,
																									 this.Print1,
																									 this.Separator2,
																									 this.PrintPreview1});
			this.uiCommandBarEven.Key = "Event";
			this.uiCommandBarEven.Location = new System.Drawing.Point(0, 0);
			this.uiCommandBarEven.Name = "uiCommandBarEven";
			this.uiCommandBarEven.OriginalRowIndex = -1;
			this.uiCommandBarEven.RowIndex = 0;
			this.uiCommandBarEven.Size = new System.Drawing.Size(88, 26);
			this.uiCommandBarEven.TabIndex = 0;
			this.uiCommandBarEven.Text = "Workout";
			this.uiCommandBarEven.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// Save1
			// 
			this.Save1.Key = "Save";
			this.Save1.Name = "Save1";
			// 
			// Separator1
			// 
			this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			this.Separator1.Key = "Separator";
			this.Separator1.Name = "Separator1";
			// 
			// Print1
			// 
			this.Print1.Key = "Print";
			this.Print1.Name = "Print1";
			// 
			// Separator2
			// 
			this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			this.Separator2.Key = "Separator";
			this.Separator2.Name = "Separator2";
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
			this.Print.Text = "&Print";
			this.Print.ToolTipText = "Print";
			this.Print.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Print_Click);
			// 
			// PrintPreview
			// 
			this.PrintPreview.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.PrintPreview.ImageIndex = 6;
			this.PrintPreview.Key = "PrintPreview";
			this.PrintPreview.Name = "PrintPreview";
			this.PrintPreview.Text = "Preview";
			this.PrintPreview.ToolTipText = "Print Preview";
			this.PrintPreview.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.PrintPreview_Click);
			// 
			// TopRebar15
			// 
			this.TopRebar15.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar15.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar15.Location = new System.Drawing.Point(0, 0);
			this.TopRebar15.Name = "TopRebar15";
			this.TopRebar15.TabIndex = 0;
			// 
			// LeftRebar15
			// 
			this.LeftRebar15.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar15.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar15.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar15.Name = "LeftRebar15";
			this.LeftRebar15.TabIndex = 0;
			// 
			// RightRebar15
			// 
			this.RightRebar15.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar15.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar15.Location = new System.Drawing.Point(0, 0);
			this.RightRebar15.Name = "RightRebar15";
			this.RightRebar15.TabIndex = 0;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// LeftRebar1
			// 
			this.LeftRebar1.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar1.Location = new System.Drawing.Point(0, 24);
			this.LeftRebar1.Name = "LeftRebar1";
			this.LeftRebar1.Size = new System.Drawing.Size(0, 152);
			this.LeftRebar1.TabIndex = 0;
			// 
			// RightRebar1
			// 
			this.RightRebar1.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar1.Location = new System.Drawing.Point(656, 24);
			this.RightRebar1.Name = "RightRebar1";
			this.RightRebar1.Size = new System.Drawing.Size(0, 152);
			this.RightRebar1.TabIndex = 0;
			// 
			// TopRebar1
			// 
			this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																									 this.uiCommandBarEven});
			this.TopRebar1.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar1.Controls.Add(this.uiCommandBarEven);
			this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar1.Location = new System.Drawing.Point(0, 0);
			this.TopRebar1.Name = "TopRebar1";
			this.TopRebar1.Size = new System.Drawing.Size(656, 26);
			this.TopRebar1.TabIndex = 6;
			this.TopRebar1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// uiPanelGrid
			// 
			this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiPanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
			this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
			this.uiPanelGrid.Location = new System.Drawing.Point(0, 182);
			this.uiPanelGrid.Name = "uiPanelGrid";
			this.uiPanelGrid.Size = new System.Drawing.Size(658, 210);
			this.uiPanelGrid.TabIndex = 4;
			this.uiPanelGrid.Text = "Grid";
			// 
			// uiPanelGridContainer
			// 
			this.uiPanelGridContainer.Controls.Add(this.workoutGrid1);
			this.uiPanelGridContainer.Controls.Add(this.BottomRebar2);
			this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
			this.uiPanelGridContainer.Name = "uiPanelGridContainer";
			this.uiPanelGridContainer.Size = new System.Drawing.Size(656, 208);
			this.uiPanelGridContainer.TabIndex = 0;
			// 
			// workoutGrid1
			// 
			this.workoutGrid1.BackColor = System.Drawing.SystemColors.Control;
			this.workoutGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.workoutGrid1.Location = new System.Drawing.Point(0, 0);
			this.workoutGrid1.Name = "workoutGrid1";
			this.workoutGrid1.Size = new System.Drawing.Size(656, 208);
			this.workoutGrid1.TabIndex = 59;
			this.workoutGrid1.Tag = "Workout";
			this.workoutGrid1.WorkoutEventRow = null;
			this.workoutGrid1.WOType = WorkoutType.Weight;
			// 
			// BottomRebar2
			// 
			this.BottomRebar2.CommandManager = this.uiCommandManagerGrid;
			this.BottomRebar2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomRebar2.Location = new System.Drawing.Point(0, 208);
			this.BottomRebar2.Name = "BottomRebar2";
			this.BottomRebar2.Size = new System.Drawing.Size(656, 0);
			this.BottomRebar2.TabIndex = 54;
			this.BottomRebar2.VisualStyle = Janus.Windows.UI.VisualStyle.Standard;
			// 
			// uiCommandManagerGrid
			// 
			this.uiCommandManagerGrid.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerGrid.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerGrid.BottomRebar = this.BottomRebar2;
			this.uiCommandManagerGrid.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																										 this.Up,
																										 this.Down,
																										 this.Delete,
																										 this.Configure,
																										 this.Add});
			this.uiCommandManagerGrid.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.uiCommandManagerGrid.ContainerControl = this.uiPanelGridContainer;
			this.uiCommandManagerGrid.Id = new System.Guid("514b1171-3e26-4705-96f8-b447ddd5e0fc");
			this.uiCommandManagerGrid.ImageList = this.imageList1;
			this.uiCommandManagerGrid.LeftRebar = this.LeftRebar2;
			this.uiCommandManagerGrid.RightRebar = this.RightRebar2;
			this.uiCommandManagerGrid.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerGrid.TopRebar = this.TopRebar2;
			// 
			// Up
			// 
			this.Up.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Up.ImageIndex = 0;
			this.Up.Key = "Up";
			this.Up.Name = "Up";
			this.Up.Text = "&Up";
			this.Up.ToolTipText = "Move Up";
			// 
			// Down
			// 
			this.Down.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Down.ImageIndex = 1;
			this.Down.Key = "Down";
			this.Down.Name = "Down";
			this.Down.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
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
			// Configure
			// 
			this.Configure.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Configure.ImageIndex = 5;
			this.Configure.Key = "Configure";
			this.Configure.Name = "Configure";
			this.Configure.Text = "Configure";
			this.Configure.ToolTipText = "Configure Columns";
			// 
			// Add
			// 
			this.Add.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
			this.Add.ImageIndex = 7;
			this.Add.Key = "Add";
			this.Add.Name = "Add";
			this.Add.Text = "Add Record";
			this.Add.ToolTipText = "Add Record";
			// 
			// TopRebar16
			// 
			this.TopRebar16.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar16.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar16.Location = new System.Drawing.Point(0, 0);
			this.TopRebar16.Name = "TopRebar16";
			this.TopRebar16.TabIndex = 0;
			// 
			// LeftRebar16
			// 
			this.LeftRebar16.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar16.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar16.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar16.Name = "LeftRebar16";
			this.LeftRebar16.TabIndex = 0;
			// 
			// RightRebar16
			// 
			this.RightRebar16.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar16.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar16.Location = new System.Drawing.Point(0, 0);
			this.RightRebar16.Name = "RightRebar16";
			this.RightRebar16.TabIndex = 0;
			// 
			// LeftRebar2
			// 
			this.LeftRebar2.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar2.Location = new System.Drawing.Point(0, 26);
			this.LeftRebar2.Name = "LeftRebar2";
			this.LeftRebar2.Size = new System.Drawing.Size(0, 181);
			this.LeftRebar2.TabIndex = 52;
			this.LeftRebar2.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// RightRebar2
			// 
			this.RightRebar2.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar2.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar2.Location = new System.Drawing.Point(656, 26);
			this.RightRebar2.Name = "RightRebar2";
			this.RightRebar2.Size = new System.Drawing.Size(0, 181);
			this.RightRebar2.TabIndex = 53;
			this.RightRebar2.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// TopRebar2
			// 
			this.TopRebar2.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar2.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar2.Location = new System.Drawing.Point(0, 0);
			this.TopRebar2.Name = "TopRebar2";
			this.TopRebar2.Size = new System.Drawing.Size(656, 0);
			this.TopRebar2.TabIndex = 60;
			// 
			// TopRebar13
			// 
			this.TopRebar13.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar13.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar13.Location = new System.Drawing.Point(0, 0);
			this.TopRebar13.Name = "TopRebar13";
			this.TopRebar13.TabIndex = 0;
			// 
			// LeftRebar13
			// 
			this.LeftRebar13.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar13.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar13.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar13.Name = "LeftRebar13";
			this.LeftRebar13.TabIndex = 0;
			// 
			// RightRebar13
			// 
			this.RightRebar13.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar13.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar13.Location = new System.Drawing.Point(0, 0);
			this.RightRebar13.Name = "RightRebar13";
			this.RightRebar13.TabIndex = 0;
			// 
			// TopRebar11
			// 
			this.TopRebar11.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar11.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar11.Location = new System.Drawing.Point(0, 0);
			this.TopRebar11.Name = "TopRebar11";
			this.TopRebar11.TabIndex = 0;
			// 
			// LeftRebar11
			// 
			this.LeftRebar11.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar11.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar11.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar11.Name = "LeftRebar11";
			this.LeftRebar11.TabIndex = 0;
			// 
			// RightRebar11
			// 
			this.RightRebar11.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar11.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar11.Location = new System.Drawing.Point(0, 0);
			this.RightRebar11.Name = "RightRebar11";
			this.RightRebar11.TabIndex = 0;
			// 
			// TopRebar14
			// 
			this.TopRebar14.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar14.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar14.Location = new System.Drawing.Point(0, 0);
			this.TopRebar14.Name = "TopRebar14";
			this.TopRebar14.TabIndex = 0;
			// 
			// LeftRebar14
			// 
			this.LeftRebar14.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar14.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar14.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar14.Name = "LeftRebar14";
			this.LeftRebar14.TabIndex = 0;
			// 
			// RightRebar14
			// 
			this.RightRebar14.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar14.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar14.Location = new System.Drawing.Point(0, 0);
			this.RightRebar14.Name = "RightRebar14";
			this.RightRebar14.TabIndex = 0;
			// 
			// TopRebar12
			// 
			this.TopRebar12.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar12.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar12.Location = new System.Drawing.Point(0, 0);
			this.TopRebar12.Name = "TopRebar12";
			this.TopRebar12.TabIndex = 0;
			// 
			// LeftRebar12
			// 
			this.LeftRebar12.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar12.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar12.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar12.Name = "LeftRebar12";
			this.LeftRebar12.TabIndex = 0;
			// 
			// RightRebar12
			// 
			this.RightRebar12.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar12.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar12.Location = new System.Drawing.Point(0, 0);
			this.RightRebar12.Name = "RightRebar12";
			this.RightRebar12.TabIndex = 0;
			// 
			// TopRebar9
			// 
			this.TopRebar9.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar9.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar9.Location = new System.Drawing.Point(0, 0);
			this.TopRebar9.Name = "TopRebar9";
			this.TopRebar9.TabIndex = 0;
			// 
			// LeftRebar9
			// 
			this.LeftRebar9.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar9.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar9.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar9.Name = "LeftRebar9";
			this.LeftRebar9.TabIndex = 0;
			// 
			// RightRebar9
			// 
			this.RightRebar9.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar9.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar9.Location = new System.Drawing.Point(0, 0);
			this.RightRebar9.Name = "RightRebar9";
			this.RightRebar9.TabIndex = 0;
			// 
			// TopRebar10
			// 
			this.TopRebar10.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar10.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar10.Location = new System.Drawing.Point(0, 0);
			this.TopRebar10.Name = "TopRebar10";
			this.TopRebar10.TabIndex = 0;
			// 
			// LeftRebar10
			// 
			this.LeftRebar10.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar10.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar10.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar10.Name = "LeftRebar10";
			this.LeftRebar10.TabIndex = 0;
			// 
			// RightRebar10
			// 
			this.RightRebar10.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar10.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar10.Location = new System.Drawing.Point(0, 0);
			this.RightRebar10.Name = "RightRebar10";
			this.RightRebar10.TabIndex = 0;
			// 
			// TopRebar7
			// 
			this.TopRebar7.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar7.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar7.Location = new System.Drawing.Point(0, 0);
			this.TopRebar7.Name = "TopRebar7";
			this.TopRebar7.TabIndex = 0;
			// 
			// LeftRebar7
			// 
			this.LeftRebar7.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar7.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar7.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar7.Name = "LeftRebar7";
			this.LeftRebar7.TabIndex = 0;
			// 
			// RightRebar7
			// 
			this.RightRebar7.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar7.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar7.Location = new System.Drawing.Point(0, 0);
			this.RightRebar7.Name = "RightRebar7";
			this.RightRebar7.TabIndex = 0;
			// 
			// TopRebar5
			// 
			this.TopRebar5.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar5.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar5.Location = new System.Drawing.Point(0, 0);
			this.TopRebar5.Name = "TopRebar5";
			this.TopRebar5.TabIndex = 0;
			// 
			// LeftRebar5
			// 
			this.LeftRebar5.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar5.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar5.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar5.Name = "LeftRebar5";
			this.LeftRebar5.TabIndex = 0;
			// 
			// RightRebar5
			// 
			this.RightRebar5.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar5.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar5.Location = new System.Drawing.Point(0, 0);
			this.RightRebar5.Name = "RightRebar5";
			this.RightRebar5.TabIndex = 0;
			// 
			// TopRebar8
			// 
			this.TopRebar8.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar8.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar8.Location = new System.Drawing.Point(0, 0);
			this.TopRebar8.Name = "TopRebar8";
			this.TopRebar8.TabIndex = 0;
			// 
			// LeftRebar8
			// 
			this.LeftRebar8.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar8.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar8.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar8.Name = "LeftRebar8";
			this.LeftRebar8.TabIndex = 0;
			// 
			// RightRebar8
			// 
			this.RightRebar8.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar8.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar8.Location = new System.Drawing.Point(0, 0);
			this.RightRebar8.Name = "RightRebar8";
			this.RightRebar8.TabIndex = 0;
			// 
			// TopRebar6
			// 
			this.TopRebar6.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar6.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar6.Location = new System.Drawing.Point(0, 0);
			this.TopRebar6.Name = "TopRebar6";
			this.TopRebar6.TabIndex = 0;
			// 
			// LeftRebar6
			// 
			this.LeftRebar6.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar6.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar6.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar6.Name = "LeftRebar6";
			this.LeftRebar6.TabIndex = 0;
			// 
			// RightRebar6
			// 
			this.RightRebar6.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar6.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar6.Location = new System.Drawing.Point(0, 0);
			this.RightRebar6.Name = "RightRebar6";
			this.RightRebar6.TabIndex = 0;
			// 
			// TopRebar3
			// 
			this.TopRebar3.CommandManager = this.uiCommandManagerWorkout;
			this.TopRebar3.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar3.Location = new System.Drawing.Point(0, 0);
			this.TopRebar3.Name = "TopRebar3";
			this.TopRebar3.TabIndex = 0;
			// 
			// LeftRebar3
			// 
			this.LeftRebar3.CommandManager = this.uiCommandManagerWorkout;
			this.LeftRebar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar3.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar3.Name = "LeftRebar3";
			this.LeftRebar3.TabIndex = 0;
			// 
			// RightRebar3
			// 
			this.RightRebar3.CommandManager = this.uiCommandManagerWorkout;
			this.RightRebar3.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar3.Location = new System.Drawing.Point(0, 0);
			this.RightRebar3.Name = "RightRebar3";
			this.RightRebar3.TabIndex = 0;
			// 
			// TopRebar4
			// 
			this.TopRebar4.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar4.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar4.Location = new System.Drawing.Point(0, 0);
			this.TopRebar4.Name = "TopRebar4";
			this.TopRebar4.TabIndex = 0;
			// 
			// LeftRebar4
			// 
			this.LeftRebar4.CommandManager = this.uiCommandManagerGrid;
			this.LeftRebar4.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar4.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar4.Name = "LeftRebar4";
			this.LeftRebar4.TabIndex = 0;
			// 
			// RightRebar4
			// 
			this.RightRebar4.CommandManager = this.uiCommandManagerGrid;
			this.RightRebar4.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar4.Location = new System.Drawing.Point(0, 0);
			this.RightRebar4.Name = "RightRebar4";
			this.RightRebar4.TabIndex = 0;
			// 
			// Save3
			// 
			this.Save3.Key = "Save";
			this.Save3.Name = "Save3";
			// 
			// Up1
			// 
			this.Up1.Key = "Up";
			this.Up1.Name = "Up1";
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
			// Add1
			// 
			this.Add1.Key = "Add";
			this.Add1.Name = "Add1";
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
			// Configure1
			// 
			this.Configure1.Key = "Configure";
			this.Configure1.Name = "Configure1";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox2.Location = new System.Drawing.Point(10, 62);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(611, 3);
			this.groupBox2.TabIndex = 58;
			this.groupBox2.TabStop = false;
			// 
			// textBoxTemplateID
			// 
			this.textBoxTemplateID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxTemplateID.Location = new System.Drawing.Point(104, 194);
			this.textBoxTemplateID.Name = "textBoxTemplateID";
			this.textBoxTemplateID.Size = new System.Drawing.Size(148, 20);
			this.textBoxTemplateID.TabIndex = 57;
			this.textBoxTemplateID.Text = "";
			this.textBoxTemplateID.Visible = false;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(11, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 56;
			this.label2.Text = "Name:";
			// 
			// editBoxTemplateDesc
			// 
			this.editBoxTemplateDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.editBoxTemplateDesc.AutoScroll = false;
			this.editBoxTemplateDesc.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxTemplateDesc.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxTemplateDesc.AutoScrollPosition = new System.Drawing.Point(0, 0);
			this.editBoxTemplateDesc.AutoSize = false;
			this.editBoxTemplateDesc.Location = new System.Drawing.Point(90, 77);
			this.editBoxTemplateDesc.Multiline = true;
			this.editBoxTemplateDesc.Name = "editBoxTemplateDesc";
			this.editBoxTemplateDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.editBoxTemplateDesc.Size = new System.Drawing.Size(520, 106);
			this.editBoxTemplateDesc.TabIndex = 55;
			this.editBoxTemplateDesc.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxTemplateDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(11, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 54;
			this.label3.Text = "Type:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(8, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 53;
			this.label4.Text = "Description:";
			// 
			// cbTemplateLocation
			// 
			this.cbTemplateLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbTemplateLocation.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItemWeight.FormatStyle.Alpha = 0;
			uiComboBoxItemWeight.Text = "Weight";
			uiComboBoxItemWeight.Value = 0;
			uiComboBoxItemCardio.FormatStyle.Alpha = 0;
			uiComboBoxItemCardio.Text = "Cardio";
			uiComboBoxItemCardio.Value = 0;
			uiComboBoxItemRunning.FormatStyle.Alpha = 0;
			uiComboBoxItemRunning.Text = "Running";
			uiComboBoxItemRunning.Value = 0;
			uiComboBoxItemSwimming.FormatStyle.Alpha = 0;
			uiComboBoxItemSwimming.Text = "Swimming";
			uiComboBoxItemSwimming.Value = 3;
			uiComboBoxItemBiking.FormatStyle.Alpha = 0;
			uiComboBoxItemBiking.Text = "Biking";
			uiComboBoxItemBiking.Value = 4;
			this.cbTemplateLocation.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																									   uiComboBoxItemWeight,
																									   uiComboBoxItemCardio,
																									   uiComboBoxItemRunning,
																									   uiComboBoxItemSwimming,
																									   uiComboBoxItemBiking});
			this.cbTemplateLocation.Location = new System.Drawing.Point(90, 34);
			this.cbTemplateLocation.Name = "cbTemplateLocation";
			this.cbTemplateLocation.Size = new System.Drawing.Size(518, 20);
			this.cbTemplateLocation.TabIndex = 52;
			this.cbTemplateLocation.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			// 
			// editBoxTemplateName
			// 
			this.editBoxTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.editBoxTemplateName.AutoScroll = false;
			this.editBoxTemplateName.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxTemplateName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxTemplateName.AutoScrollPosition = new System.Drawing.Point(0, 0);
			this.editBoxTemplateName.AutoSize = false;
			this.editBoxTemplateName.Location = new System.Drawing.Point(90, 11);
			this.editBoxTemplateName.Name = "editBoxTemplateName";
			this.editBoxTemplateName.Size = new System.Drawing.Size(518, 20);
			this.editBoxTemplateName.TabIndex = 51;
			this.editBoxTemplateName.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxTemplateName.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Text = "&Save & Close";
			this.toolBarButton1.ToolTipText = "Save";
			// 
			// CommandPrint
			// 
			this.CommandPrint.CategoryName = "Event";
			this.CommandPrint.Key = "CommandPrint";
			this.CommandPrint.Name = "CommandPrint";
			this.CommandPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.CommandPrint.Text = "Print";
			// 
			// Save2
			// 
			this.Save2.Key = "Save";
			this.Save2.Name = "Save2";
			// 
			// Print2
			// 
			this.Print2.Key = "Print";
			this.Print2.Name = "Print2";
			// 
			// gridEXWorkSetPrint
			// 
			this.gridEXWorkSetPrint.DocumentName = "Workout";
			this.gridEXWorkSetPrint.FitColumns = Janus.Windows.GridEX.FitColumnsMode.Zooming;
			this.gridEXWorkSetPrint.PageHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.gridEXWorkSetPrint.PageHeaderFormatStyle.BackColorGradient = System.Drawing.Color.Silver;
			this.gridEXWorkSetPrint.PageHeaderFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.gridEXWorkSetPrint.PageHeaderFormatStyle.FontSize = 12F;
			this.gridEXWorkSetPrint.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.gridEXWorkSetPrint_BeginPrint);
			// 
			// printPreviewWorkout
			// 
			this.printPreviewWorkout.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewWorkout.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewWorkout.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewWorkout.Document = this.gridEXWorkSetPrint;
			this.printPreviewWorkout.Enabled = true;
			this.printPreviewWorkout.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewWorkout.Icon")));
			this.printPreviewWorkout.Location = new System.Drawing.Point(126, 103);
			this.printPreviewWorkout.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewWorkout.Name = "printPreviewWorkout";
			this.printPreviewWorkout.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewWorkout.Visible = false;
			// 
			// MoveRowUp1
			// 
			this.MoveRowUp1.Key = "MoveRowUp";
			this.MoveRowUp1.Name = "MoveRowUp1";
			// 
			// MoveRowDown1
			// 
			this.MoveRowDown1.Key = "MoveRowDown";
			this.MoveRowDown1.Name = "MoveRowDown1";
			// 
			// AddWorkoutControl
			// 
			this.Controls.Add(this.uiPanelMain);
			this.Name = "AddWorkoutControl";
			this.Size = new System.Drawing.Size(664, 398);
			this.Load += new System.EventHandler(this.AddWorkout_Load);
			this.Leave += new System.EventHandler(this.AddWorkoutControl_Leave);
			((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelManagerWorkout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
			this.uiPanelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelEvent)).EndInit();
			this.uiPanelEvent.ResumeLayout(false);
			this.uiPanelEventContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiTabTemplate)).EndInit();
			this.uiTabTemplate.ResumeLayout(false);
			this.uiTabPageEvent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerWorkout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandBarEven)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
			this.TopRebar1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
			this.uiPanelGrid.ResumeLayout(false);
			this.uiPanelGridContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar4)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Binds the edit fields to the shared Event table, so they show whatever row the manager
		/// points at. Call it once per control, since DataBindings.Add throws when the same
		/// property is bound twice.
		/// </summary>
		private void BindControls()
		{
			// Bind the controls for the Entry Point.
			textBoxEventID.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "EventID");
			// Full date-times go to the hidden pickers; LoadControls and Save_Click move them to
			// and from the visible date and time fields.
			calendarComboStartActual.DataBindings.Add("Value", Controller.WorkoutDataSet.Event, "StartDate");
			calendarComboEndActual.DataBindings.Add("Value", Controller.WorkoutDataSet.Event, "EndDate");

			// Swaps the designer's data set for the shared one, so the list includes locations
			// added by UpdateLocationTable.
			ComboBoxLocation.DataSource = Controller.WorkoutDataSet.Location;
			ComboBoxLocation.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "Location");
			editBoxDesc.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "Description");
			editBoxNotes.DataBindings.Add("Text", Controller.WorkoutDataSet.Event, "Notes");

			uiCheckBoxTimeless.DataBindings.Add("Checked", Controller.WorkoutDataSet.Event, "TimeLess");
		}

		/// <summary>
		/// Copies bound values into the display. The check box gets a definite state instead of the
		/// designer's Indeterminate, the time lists hide for all-day events, and each visible date
		/// picker gets the date part of its hidden full value, e.g. 14:30 on the 26th shows as the
		/// 26th.
		/// </summary>
		private void LoadControls()
		{
			// Format the controls.
			if (uiCheckBoxTimeless.Checked == true)
			{
				uiCheckBoxTimeless.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else
			{
				uiCheckBoxTimeless.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}


			uiComboBoxStartTime.Visible = !uiCheckBoxTimeless.Checked;
			uiComboBoxEndTime.Visible = !uiCheckBoxTimeless.Checked;

			calendarComboStartDate.Value = calendarComboStartActual.Value.Date;
			calendarComboEndDate.Value = calendarComboEndActual.Value.Date;

		}

		/// <summary>
		/// Runs only at run time. The order matters because the bindings and time lists read the
		/// row that SetManagerPosition has just selected.
		/// </summary>
		private void AddWorkout_Load(object sender, System.EventArgs e)
		{
			if (!this.DesignMode)
			{
				// The parent is recognised by its Name, and the cast assumes a parent named
				// AddWorkout is of the AddWorkout type.
				if (eventID == "" && this.Parent.Name == "AddWorkout")
				{
					eventID = ((AddWorkout) this.Parent).EventID;
				}
				if (eventID != "")
				{
					// An unknown id leaves er null, which leads to the message below instead of
					// the setup.
					er = Controller.WorkoutDataSet.Event.FindByEventID(eventID);
					workoutGrid1.WorkoutEventRow = er;
					if (er != null)
					{
						eventType = (WorkoutType) er.EventTypeID;
					}
					workoutGrid1.WOType = eventType;
				}

				// Set the row manager to match the event id we are looking for.
				SetManagerPosition();

				// Everything in this branch reads er, so it runs only when a row was found.
				if (er != null)
				{
					// Load the data controls
					BindControls();

					// Load the controls
					LoadControls();

					// Load Grid and Layout
					workoutGrid1.LoadLayout(eventType);

					// Set the title of the control.
					SetCaption();

					// Set the format of the date time comboboxes
					ConfigureDateTimeCombos();

					// Set the grid for printing.
					gridEXWorkSetPrint.GridEX = workoutGrid1.Grid;

					// Inside the AddWorkout form the grid drops its copy-planned and detail
					// buttons, Save shows text beside its image, and ToggleDetail(true) shrinks
					// the grid panel.
					if (this.Parent.Name == "AddWorkout") // Don't allow copy if we are in AddWorkout form.
					{
						// Hide the Copy Planned Data Button.
						this.workoutGrid1.CopyPlannedVisible = false;

						// Cannot use Template with an Active Workout to Display button.
						this.workoutGrid1.ToggleDetailVisible = false;

						// Make the Save the default button.
						this.uiCommandManagerWorkout.Commands["Save"].CommandStyle =
							Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
						this.uiPanelEvent.Height = 178;
						ToggleDetail(true);
					}
					else // Allow Copy if we are not in AddWorkout form.
					{
						// Elsewhere exercise management is hidden, the copy-planned command is set
						// up, and the grid panel takes the control's full height.
						this.workoutGrid1.ShowManageExercises = false;
						this.workoutGrid1.SetCopyPlannedCommand();
						this.uiPanelEvent.Height = 183;
						ToggleDetail(false);
					}
				}
				else
				{
					MessageBox.Show("Workout does not exist!");
				}

				// Handed to the grid whether or not a row was found.
				workoutGrid1.WorkoutControl = this;
			}
		}

		/// <summary>
		/// Builds each time list once and selects the row's start and end times in them. The
		/// time-list handlers are hooked only after those selections, so setting them here does not
		/// run ResetEndTimeComboBox. It reads er and so needs a found row.
		/// </summary>
		private void ConfigureDateTimeCombos()
		{
			// Add the value change event handlers
			calendarComboStartDate.ValueChanged += new System.EventHandler(this.calendarComboStartDate_ValueChanged);
			calendarComboEndDate.ValueChanged += new System.EventHandler(this.calendarComboEndDate_ValueChanged);

			// Build a time combobox for end and start times.
			if (dvEndTime == null)
			{
				// Add the available times to the end Time combobox.
				dvEndTime = TimeSupport.BuildTimeComboBox(
					Controller.TimeIncrement,
					Controller.IsMilitaryTime).DefaultView;

				// Values are minutes since midnight; labels follow Controller.IsMilitaryTime, and
				// entries are spaced by Controller.TimeIncrement.
				uiComboBoxEndTime.DataSource = dvEndTime;
				uiComboBoxEndTime.DisplayMember = "TimeText";
				uiComboBoxEndTime.ValueMember = "TimeValue";
			}
			if (dvStartTime == null)
			{
				// Add the available times to the Start Time combobox.
				dvStartTime = TimeSupport.BuildTimeComboBox(
					Controller.TimeIncrement,
					Controller.IsMilitaryTime).DefaultView;

				uiComboBoxStartTime.DataSource = dvStartTime;
				uiComboBoxStartTime.DisplayMember = "TimeText";
				uiComboBoxStartTime.ValueMember = "TimeValue";
			}

			// Format the comboboxes and display the correct values.
			uiComboBoxStartTime.SelectedValue = er.StartDate.Hour * 60 + er.StartDate.Minute;
			// Times become minutes since midnight, e.g. 14:30 gives 14 * 60 + 30 = 870.
			uiComboBoxEndTime.SelectedValue =  er.EndDate.Hour * 60 + er.EndDate.Minute;

			// If the row does not exist add it to the combo, not in autopopulate
			if (uiComboBoxStartTime.SelectedIndex == -1)
			{
				// When the minute value matches no list entry, the text is set from the minute
				// count so the time still shows.
				uiComboBoxStartTime.Text = TimeSupport.FormatMinutesToTime(
					(int)uiComboBoxStartTime.SelectedValue, Controller.IsMilitaryTime);
			}
			if (uiComboBoxEndTime.SelectedIndex == -1)
			{
				uiComboBoxEndTime.Text = TimeSupport.FormatMinutesToTime(
					(int)uiComboBoxEndTime.SelectedValue, Controller.IsMilitaryTime);
			}

			// Add the event handlers.
			uiComboBoxStartTime.SelectedValueChanged += new System.EventHandler(this.calendarComboStartDate_ValueChanged);
			uiComboBoxEndTime.SelectedValueChanged += new System.EventHandler(this.calendarComboEndDate_ValueChanged);
		}

		/// <summary>
		/// Sets the control's Text from eventType; types other than these five keep the current
		/// Text.
		/// </summary>
		private void SetCaption()
		{
			switch (eventType)
			{
				case WorkoutType.Weight :
					this.Text = "Weight Workout";
					break;
				case WorkoutType.Cardio :
					this.Text =  "Cardio Workout";
					break;
				case WorkoutType.Run :
					this.Text =  "Running Workout";
					break;
				case WorkoutType.Swim :
					this.Text =  "Swimming Workout";
					break;
				case WorkoutType.Bike :
					this.Text =  "Biking Workout";
					break;
			}
		}

		/// <summary>
		/// Takes the manager from textBoxEventID's binding context, then moves it to er's index
		/// among the Event table's rows, e.g. the third row gives Position 2. With no row it
		/// returns right after fetching the manager, so EventRow's setter still finds one.
		/// </summary>
		private void SetManagerPosition()
		{
			manager = textBoxEventID.BindingContext[Controller.WorkoutDataSet.Event];

			if (er == null)
			{
				return;
			}

			int i = 0;
			foreach(dsWorkouts.EventRow workoutEventRow in Controller.WorkoutDataSet.Event)
			{
				if (workoutEventRow.EventID == er.EventID)
				{
					manager.Position = i;
					// Set the current grid layout
					GridExSupport.LoadGridLayout(this.workoutGrid1.Grid);
					break;
				}
				i++;
			}
		}


		/// <summary>
		/// Switches a loaded control to another event. It finds the row by id, moves and refreshes
		/// the manager, then redoes the row, type, displayed values, time lists and grid layout
		/// that Load set up. An unknown id only replaces the manager reference.
		/// </summary>
		public void SetManagerPosition(string EventID)
		{
			manager = this.BindingContext[Controller.WorkoutDataSet.Event];

			int i = 0;
			foreach(dsWorkouts.EventRow workoutEventRow in Controller.WorkoutDataSet.Event)
			{
				if (workoutEventRow.EventID == EventID)
				{
					// Change the row pointer to the current event row. Mono's CurrencyManager does
					// not push a row's changed values to the bindings, nor does an unchanged
					// Position, so they are read again.
					manager.Position = i;
					((CurrencyManager)manager).Refresh();
					er = workoutEventRow;
					this.workoutGrid1.WorkoutEventRow = workoutEventRow;
					eventType = (WorkoutType) er.EventTypeID;
					this.workoutGrid1.WOType = eventType;

					LoadControls();
					ConfigureDateTimeCombos();

					// Load Grid and Layout
					GridExSupport.LoadGridLayout(this.workoutGrid1.Grid);
					this.workoutGrid1.LoadLayout(eventType);

					// If we are in the AddWorkout form, copy translates into
					// correcting the dates and times and we cannot mess with the
					// dates and times at all.
					if (this.Tag == (object)"AddWorkout")
					{
						// With Tag set to "AddWorkout", the copy-planned button is hidden and
						// SetCopyPlannedCommand is skipped.
						this.workoutGrid1.CopyPlannedVisible = false;
						break;
					}

					this.workoutGrid1.SetCopyPlannedCommand();

					break;
				}
				i++;
			}
		}

		/// <summary>
		/// Handler for the whole event bar; only the Save key does work here. It validates so the
		/// focused field commits to its binding, then saves through Controller. Print and
		/// PrintPreview run through their commands' own Click handlers.
		/// </summary>
		private void uiCommandManagerWorkout_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			switch (e.Command.Key)
			{
				case("Save"):
				{
					this.Validate();
					Controller.Save();
					break;
				}
				case("Print"):
				{
					break;
				}
				case("PrintPreview"):
				{
					break;
				}

			}	
		}

		

		/// <summary>
		/// A new start date or start time re-checks the end-time list against the start.
		/// </summary>
		private void calendarComboStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			ResetEndTimeComboBox();
		}

		private void calendarComboEndDate_ValueChanged(object sender, System.EventArgs e)
		{
			// Call to this function when handling the time combobox events
			// is not needed and causes the end time to be set to 12:00am incorrectly.
			// Calling this function with two comboboxes with the same event
			// handler is not desireable.
			if (((Control) sender).Name != "uiComboBoxEndTime")
			{
				ResetEndTimeComboBox();
			}
		}

		/// <summary>
		/// Checking hides the time lists and end date, cuts the start to its date, sets the end
		/// date one day later (e.g. 26th to 27th) and selects the first entry in both time lists.
		/// Unchecking reloads the row's times through ConfigureDateTimeCombos.
		/// </summary>
		private void uiCheckBoxTimeless_CheckedChanged(object sender, System.EventArgs e)
		{
			uiComboBoxStartTime.Visible = !uiCheckBoxTimeless.Checked;
			uiComboBoxEndTime.Visible = !uiCheckBoxTimeless.Checked;
			this.calendarComboEndDate.Visible = !uiCheckBoxTimeless.Checked;
			this.EndDate.Visible = !uiCheckBoxTimeless.Checked;

			if (uiCheckBoxTimeless.Checked)
			{
				calendarComboStartDate.Value = calendarComboStartDate.Value.Date;
				uiComboBoxStartTime.SelectedIndex = 0;
				calendarComboEndDate.Value = calendarComboStartDate.Value.Date.AddDays(1);
				uiComboBoxEndTime.SelectedIndex = 0;
				this.Validate();
			}
			else
			{
				ConfigureDateTimeCombos();
			}
		}



		/// <summary>
		/// Keeps the end after the start, first in the end-time list and then in the end date.
		/// </summary>
		private void ResetEndTimeComboBox()
		{
			// Before ConfigureDateTimeCombos has run, dvEndTime or the selected values can be null;
			// the empty catch swallows that so the date check below still runs.
			try
			{
				if (calendarComboStartDate.Value.Date == calendarComboEndDate.Value.Date)
				{
					// Only applied when start and end fall on the same date: the end-time list is
					// then filtered to times strictly after the start, so an end equal to or
					// earlier than the start cannot be picked on that day. On different dates the
					// filter is cleared, so every end time is offered again.
					dvEndTime.RowFilter = "TimeValue > " + uiComboBoxStartTime.SelectedValue.ToString();
					// E.g. a start of 600 (10:00) gives the filter "TimeValue > 600"; an end of
					// 600 or less is replaced by index 0, the first time left after 10:00.
					if ((int) uiComboBoxStartTime.SelectedValue >= (int) uiComboBoxEndTime.SelectedValue)
					{
						uiComboBoxEndTime.SelectedIndex = 0;
					}
				}
				else
				{
					dvEndTime.RowFilter = "";
				}
			}
			catch {}

			// An end date earlier than the start date is moved to the start date, which puts the
			// event into the same-day case.
			if (calendarComboEndDate.Value.Date < calendarComboStartDate.Value.Date)
			{
				calendarComboEndDate.Value = calendarComboStartDate.Value;
			}
		}


		/// <summary>
		/// Writes the visible date and time fields back into er, records a new location, commits
		/// and saves, stores the grid layout and closes an AddWorkout parent form with OK.
		/// </summary>
		private void Save_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			if (uiCheckBoxTimeless.Checked)
			{
				// For all-day events the hidden pickers get midnight of their day and midnight of
				// the next day, and both time lists get 0 minutes.
				calendarComboStartActual.Value = calendarComboStartActual.Value.Date.AddMinutes(0);
				uiComboBoxStartTime.SelectedValue = 0;
				calendarComboEndActual.Value = calendarComboEndActual.Value.Date.AddDays(1);
				uiComboBoxEndTime.SelectedValue = 0;
			}

			try
			{
				// Date plus minutes since midnight, e.g. the 26th plus 870 gives 14:30 on the
				// 26th. If the conversion throws, EndDate keeps its old value.
				er.EndDate = calendarComboEndDate.Value.AddMinutes(
					Convert.ToDouble(uiComboBoxEndTime.SelectedValue));
			}
			catch {}

			try
			{
				er.StartDate = calendarComboStartDate.Value.AddMinutes(
					Convert.ToDouble(uiComboBoxStartTime.SelectedValue));
			}
			catch {}

			// The typed location goes into the Location table before Controller.Save runs, so the
			// same save includes it.
			UpdateLocationTable(ComboBoxLocation.Text);

			// Validate pushes the last edited field into its binding before the save.
			this.Validate();
			// Save data to the database
			Controller.Save();

			// Save the Event/Workout Layout
			GridExSupport.SaveGridLayout(this.workoutGrid1.Grid, "");

			// DialogResult is set only when the parent is named AddWorkout; the cast assumes that
			// parent is a Form.
			if (this.Parent.Name == "AddWorkout")
			{
				((System.Windows.Forms.Form) this.Parent).DialogResult = 
					DialogResult.OK;
			}
		}

		/// <summary>
		/// Adds the text with a new GUID id unless a row already has exactly that Location; empty
		/// text adds nothing.
		/// </summary>
		private void UpdateLocationTable(string Location)
		{
			if (Location == "")
			{
				return;
			}

			// Single quotes are doubled for the Select expression, e.g. Coach's Gym becomes
			// 'Coach''s Gym', so the quote does not end the literal.
			DataRow[] locRows = Controller.WorkoutDataSet.Location.Select(
				"Location = '" + Location.Replace("'", "''") + "'");

			if (locRows.Length == 0)
			{
				// Insert the new Location
				dsWorkouts.LocationRow newLocationRow = Controller.WorkoutDataSet.Location.NewLocationRow();
				newLocationRow.LocationID = Guid.NewGuid().ToString();
				newLocationRow.Location = Location;
				Controller.WorkoutDataSet.Location.AddLocationRow(newLocationRow);
			}
		}

		/// <summary>
		/// Prints the grid that Load assigned to gridEXWorkSetPrint; BeginPrint fills the page
		/// header.
		/// </summary>
		private void Print_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			gridEXWorkSetPrint.Print();
		}

		/// <summary>
		/// Shows the preview dialog over the same print document, so BeginPrint sets its header
		/// too.
		/// </summary>
		private void PrintPreview_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			printPreviewWorkout.ShowDialog();
		}

		/// <summary>
		/// Page header: user name left, event description centre, short start date right; needs er
		/// set.
		/// </summary>
		private void gridEXWorkSetPrint_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			gridEXWorkSetPrint.PageHeaderLeft = Controller.UserName;
			gridEXWorkSetPrint.PageHeaderCenter = er.Description;
			gridEXWorkSetPrint.PageHeaderRight = er.StartDate.ToShortDateString();		
		}

		private void AddWorkoutControl_Leave(object sender, System.EventArgs e)
		{
		}






		/// <summary>
		/// Write-only; it takes effect only when set before Load, which reads eventID.
		/// </summary>
		public string EventID
		{
			set
			{
				eventID = value;
			}
		}
		public WorkoutGrid WorkoutGrid
		{
			get
			{
				return workoutGrid1;
			}
		}




		public void PersistLayout()
		{
		}

		/// <summary>
		/// Puts the caret in the description box with its text selected, so typing replaces it.
		/// </summary>
		public void SetDescFocus()
		{
			this.editBoxDesc.Focus();
			this.editBoxDesc.SelectAll();
		}

		/// <summary>
		/// The getter returns er or null. The setter replaces er and resets the manager's Position;
		/// it needs manager, which is first set during Load.
		/// </summary>
		public dsWorkouts.EventRow EventRow
		{
			get
			{
				if(er != null)
				{
					return er;
				}
				return null;
			}
			set
			{
				er = value;
				manager.Position = -1;	// Need to reset workout control if the mode
				// is changed from add to edit.

			}
		}

		public void ResetGrid()
		{
			workoutGrid1.Grid.Reset();
		}

		/// <summary>
		/// With detail shown, the grid panel takes the control's height less 200, e.g. 398 - 200 =
		/// 198 at the designer size; otherwise it takes the full height.
		/// </summary>
		public void ToggleDetail(bool ShowDetail)
		{
			if (ShowDetail)
			{
				this.uiPanelGrid.Height = this.Height - 200;
			}
			else
			{
				this.uiPanelGrid.Height = this.Height;
			}
		}
	}
}
