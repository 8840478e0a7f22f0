using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using System.IO;

namespace EvveVik
{
    public partial class FormWorkouts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the main window; docking panel Ids must match their AddDockPanelInfo Guids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormWorkouts));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem0 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel0 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel3 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel4 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.imageListNav = new System.Windows.Forms.ImageList(this.components);
            this.uiPanelView = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelViewContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanelNavigator = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelCalendar = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelCalendarContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendar1 = new Janus.Windows.Schedule.Calendar();
            this.uiPanelWorkouts = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelWorkoutsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gbFilter = new Janus.Windows.EditControls.UIGroupBox();
            this.workoutFilterCheckListW = new EvveVik.WorkoutFilterCheckList();
            this.labelDateFilter = new System.Windows.Forms.Label();
            this.uiComboBoxDateFilter = new Janus.Windows.EditControls.UIComboBox();
            this.statusView = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.uiPanelTemplates = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelTemplatesContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.workoutFilterCheckListT = new EvveVik.WorkoutFilterCheckList();
            this.uiStatusBar2 = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.uiPanelWellness = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelWellnessContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.labelDateRange = new System.Windows.Forms.Label();
            this.uiComboBoxWellnessDateRange = new Janus.Windows.EditControls.UIComboBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiRadioButtonArea = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonLine = new Janus.Windows.EditControls.UIRadioButton();
            this.labelCharts = new System.Windows.Forms.Label();
            this.lbCharts = new System.Windows.Forms.ListBox();
            this.uiPanelDetail = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelDetailContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanelCalendarView = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelCalendarViewContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbJournal = new Janus.Windows.EditControls.UIGroupBox();
            this.rbTimeLine = new Janus.Windows.EditControls.UIRadioButton();
            this.rbJournalCards = new Janus.Windows.EditControls.UIRadioButton();
            this.rbJournalListView = new Janus.Windows.EditControls.UIRadioButton();
            this.uiStatusBar1 = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.cmMain = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cbMainMenu = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.File1 = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.Edit1 = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            this.View1 = new Janus.Windows.UI.CommandBars.UICommand("View");
            this.Tools1 = new Janus.Windows.UI.CommandBars.UICommand("Tools");
            this.Help1 = new Janus.Windows.UI.CommandBars.UICommand("ShowHelp");
            this.cbNew = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.NewWeightWorkout3 = new Janus.Windows.UI.CommandBars.UICommand("NewWeightWorkout");
            this.NewCardioWorkout3 = new Janus.Windows.UI.CommandBars.UICommand("NewCardioWorkout");
            this.NewRunningWorkout3 = new Janus.Windows.UI.CommandBars.UICommand("NewRunningWorkout");
            this.NewSwimmingWorkout3 = new Janus.Windows.UI.CommandBars.UICommand("NewSwimmingWorkout");
            this.NewBikingWorkout3 = new Janus.Windows.UI.CommandBars.UICommand("NewBikingWorkout");
            this.NewHealthRecord3 = new Janus.Windows.UI.CommandBars.UICommand("NewHealthRecord");
            this.cbCalendar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.Today1 = new Janus.Windows.UI.CommandBars.UICommand("Today");
            this.Day1 = new Janus.Windows.UI.CommandBars.UICommand("Day");
            this.WorkWeek1 = new Janus.Windows.UI.CommandBars.UICommand("WorkWeek");
            this.Week1 = new Janus.Windows.UI.CommandBars.UICommand("Week");
            this.Month1 = new Janus.Windows.UI.CommandBars.UICommand("Month");
            this.imageListCalendar = new System.Windows.Forms.ImageList(this.components);
            this.uiCommandBarBuyNow = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.BuyNow2 = new Janus.Windows.UI.CommandBars.UICommand("BuyNow");
            this.File = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.New1 = new Janus.Windows.UI.CommandBars.UICommand("New");
            this.User1 = new Janus.Windows.UI.CommandBars.UICommand("User");
            this.Separator5 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Backup1 = new Janus.Windows.UI.CommandBars.UICommand("Backup");
            this.Import1 = new Janus.Windows.UI.CommandBars.UICommand("Import");
            this.Separator10 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Exit1 = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            this.New = new Janus.Windows.UI.CommandBars.UICommand("New");
            this.NewWeightWorkout1 = new Janus.Windows.UI.CommandBars.UICommand("NewWeightWorkout");
            this.NewCardioWorkout1 = new Janus.Windows.UI.CommandBars.UICommand("NewCardioWorkout");
            this.NewRunningWorkout1 = new Janus.Windows.UI.CommandBars.UICommand("NewRunningWorkout");
            this.NewSwimmingWorkout1 = new Janus.Windows.UI.CommandBars.UICommand("NewSwimmingWorkout");
            this.NewBikingWorkout1 = new Janus.Windows.UI.CommandBars.UICommand("NewBikingWorkout");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.NewHealthRecord1 = new Janus.Windows.UI.CommandBars.UICommand("NewHealthRecord");
            this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.NewTemplate1 = new Janus.Windows.UI.CommandBars.UICommand("NewTemplate");
            this.WeightWorkout = new Janus.Windows.UI.CommandBars.UICommand("NewWeightWorkout");
            this.CardioWorkout = new Janus.Windows.UI.CommandBars.UICommand("NewCardioWorkout");
            this.NewRunningWorkout = new Janus.Windows.UI.CommandBars.UICommand("NewRunningWorkout");
            this.NewSwimmingWorkout = new Janus.Windows.UI.CommandBars.UICommand("NewSwimmingWorkout");
            this.NewBikingWorkout = new Janus.Windows.UI.CommandBars.UICommand("NewBikingWorkout");
            this.NewHealthRecord = new Janus.Windows.UI.CommandBars.UICommand("NewHealthRecord");
            this.ViewWorkouts2 = new Janus.Windows.UI.CommandBars.UICommand("ViewWorkouts");
            this.ViewCalendar2 = new Janus.Windows.UI.CommandBars.UICommand("ViewCalendar");
            this.ToolsManage = new Janus.Windows.UI.CommandBars.UICommand("ToolsManage");
            this.ToolsManageExercises1 = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageExercises");
            this.ToolsManageLocations1 = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageLocations");
            this.ToolsManageTemplates1 = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageTemplates");
            this.ToolsOptions = new Janus.Windows.UI.CommandBars.UICommand("ToolsOptions");
            this.ToolsManageExercises = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageExercises");
            this.ToolsManageLocations = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageLocations");
            this.Actions = new Janus.Windows.UI.CommandBars.UICommand("Actions");
            this.ShowHelp = new Janus.Windows.UI.CommandBars.UICommand("ShowHelp");
            this.HelpContents1 = new Janus.Windows.UI.CommandBars.UICommand("HelpContents");
            this.HelpAbout1 = new Janus.Windows.UI.CommandBars.UICommand("HelpAbout");
            this.HelpContents = new Janus.Windows.UI.CommandBars.UICommand("HelpContents");
            this.HelpAbout = new Janus.Windows.UI.CommandBars.UICommand("HelpAbout");
            this.Edit = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            this.Cut1 = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy1 = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.Paste1 = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.View = new Janus.Windows.UI.CommandBars.UICommand("View");
            this.ViewCalendar1 = new Janus.Windows.UI.CommandBars.UICommand("ViewCalendar");
            this.ViewWorkouts1 = new Janus.Windows.UI.CommandBars.UICommand("ViewWorkouts");
            this.ViewTemplates2 = new Janus.Windows.UI.CommandBars.UICommand("ViewTemplates");
            this.ViewWellness1 = new Janus.Windows.UI.CommandBars.UICommand("ViewWellness");
            this.Tools = new Janus.Windows.UI.CommandBars.UICommand("Tools");
            this.ToolsManageExercises3 = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageExercises");
            this.Separator6 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.ToolsOptions1 = new Janus.Windows.UI.CommandBars.UICommand("ToolsOptions");
            this.Cut = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.Paste = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.NewCombo = new Janus.Windows.UI.CommandBars.UICommand("NewCombo");
            this.NewWeightWorkout2 = new Janus.Windows.UI.CommandBars.UICommand("NewWeightWorkout");
            this.NewCardioWorkout2 = new Janus.Windows.UI.CommandBars.UICommand("NewCardioWorkout");
            this.NewRunningWorkout2 = new Janus.Windows.UI.CommandBars.UICommand("NewRunningWorkout");
            this.NewSwimmingWorkout2 = new Janus.Windows.UI.CommandBars.UICommand("NewSwimmingWorkout");
            this.NewBikingWorkout2 = new Janus.Windows.UI.CommandBars.UICommand("NewBikingWorkout");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.NewHealthRecord2 = new Janus.Windows.UI.CommandBars.UICommand("NewHealthRecord");
            this.Day = new Janus.Windows.UI.CommandBars.UICommand("Day");
            this.WorkWeek = new Janus.Windows.UI.CommandBars.UICommand("WorkWeek");
            this.Week = new Janus.Windows.UI.CommandBars.UICommand("Week");
            this.Month = new Janus.Windows.UI.CommandBars.UICommand("Month");
            this.ToolsManageTemplates = new Janus.Windows.UI.CommandBars.UICommand("ToolsManageTemplates");
            this.NewTemplate = new Janus.Windows.UI.CommandBars.UICommand("NewTemplate");
            this.NewWeightTemplate1 = new Janus.Windows.UI.CommandBars.UICommand("NewWeightTemplate");
            this.NewCardioTemplate1 = new Janus.Windows.UI.CommandBars.UICommand("NewCardioTemplate");
            this.NewRunningTemplate1 = new Janus.Windows.UI.CommandBars.UICommand("NewRunningTemplate");
            this.NewSwimmingTemplate1 = new Janus.Windows.UI.CommandBars.UICommand("NewSwimmingTemplate");
            this.NewBikingTemplate1 = new Janus.Windows.UI.CommandBars.UICommand("NewBikingTemplate");
            this.NewWeightsTemplate = new Janus.Windows.UI.CommandBars.UICommand("NewWeightTemplate");
            this.NewCardioTemplate = new Janus.Windows.UI.CommandBars.UICommand("NewCardioTemplate");
            this.NewRunningTemplate = new Janus.Windows.UI.CommandBars.UICommand("NewRunningTemplate");
            this.NewSwimmingTemplate = new Janus.Windows.UI.CommandBars.UICommand("NewSwimmingTemplate");
            this.NewBikingTemplate = new Janus.Windows.UI.CommandBars.UICommand("NewBikingTemplate");
            this.User = new Janus.Windows.UI.CommandBars.UICommand("User");
            this.ViewCharts2 = new Janus.Windows.UI.CommandBars.UICommand("ViewCharts");
            this.ViewTemplates = new Janus.Windows.UI.CommandBars.UICommand("ViewTemplates");
            this.Today = new Janus.Windows.UI.CommandBars.UICommand("Today");
            this.ViewWellness2 = new Janus.Windows.UI.CommandBars.UICommand("ViewWellness");
            this.SplitView = new Janus.Windows.UI.CommandBars.UICommand("SplitView");
            this.Backup = new Janus.Windows.UI.CommandBars.UICommand("Backup");
            this.Import = new Janus.Windows.UI.CommandBars.UICommand("Import");
            this.ToggleCalendar = new Janus.Windows.UI.CommandBars.UICommand("ToggleCalendar");
            this.Exit = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            this.BuyNow = new Janus.Windows.UI.CommandBars.UICommand("BuyNow");
            this.ViewDashboard = new Janus.Windows.UI.CommandBars.UICommand("ViewDashboard");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.menuCal = new System.Windows.Forms.ContextMenu();
            this.menuItemAddWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemAddWeightWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemAddCardioWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemAddRunningWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemAddSwimmingWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemAddBikingWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemWorkoutFromTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemAddJournalEntry = new System.Windows.Forms.MenuItem();
            this.menuItemAddNewTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemAddWeightTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemAddCardioTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemAddRunningTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemAddSwimmingTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemAddBikingTemplate = new System.Windows.Forms.MenuItem();
            this.menuItemCopyWorkout = new System.Windows.Forms.MenuItem();
            this.menuItemCreateTemplateFromWorkout = new System.Windows.Forms.MenuItem();
            this.uiStatusBarMain = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.saveFileDialogBackUp = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Separator9 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.DoSurvey = new Janus.Windows.UI.CommandBars.UICommand("DoSurvey");
            this.DoSurvey1 = new Janus.Windows.UI.CommandBars.UICommand("DoSurvey");
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelView)).BeginInit();
            this.uiPanelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelNavigator)).BeginInit();
            this.uiPanelNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelCalendar)).BeginInit();
            this.uiPanelCalendar.SuspendLayout();
            this.uiPanelCalendarContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelWorkouts)).BeginInit();
            this.uiPanelWorkouts.SuspendLayout();
            this.uiPanelWorkoutsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilter)).BeginInit();
            this.gbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelTemplates)).BeginInit();
            this.uiPanelTemplates.SuspendLayout();
            this.uiPanelTemplatesContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelWellness)).BeginInit();
            this.uiPanelWellness.SuspendLayout();
            this.uiPanelWellnessContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelDetail)).BeginInit();
            this.uiPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelCalendarView)).BeginInit();
            this.uiPanelCalendarView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbJournal)).BeginInit();
            this.gbJournal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBarBuyNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.DefaultPanelSettings.ActiveCaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.uiPanelManager1.DefaultPanelSettings.ActiveCaptionFormatStyle.BackColorAlphaMode = Janus.Windows.UI.AlphaMode.UseAlpha;
            this.uiPanelManager1.DefaultPanelSettings.ActiveCaptionFormatStyle.BackColorGradient = System.Drawing.Color.Blue;
            this.uiPanelManager1.DefaultPanelSettings.ActiveCaptionFormatStyle.Blend = 0.9f;
            this.uiPanelManager1.DefaultPanelSettings.ActiveCaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold);
            this.uiPanelManager1.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.uiPanelManager1.DefaultPanelSettings.CaptionFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.uiPanelManager1.DefaultPanelSettings.CaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold);
            this.uiPanelManager1.DefaultPanelSettings.CaptionFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiPanelManager1.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.uiPanelManager1.DefaultPanelSettings.CaptionStyle = Janus.Windows.UI.Dock.PanelCaptionStyle.Dark;
            this.uiPanelManager1.DefaultPanelSettings.DarkCaptionFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiPanelManager1.ImageList = this.imageListNav;
            this.uiPanelManager1.LargeImageList = this.imageListNav;
            this.uiPanelView.Id = new System.Guid("c90c3b34-f0ca-428b-9600-75944d6e41d4");
            this.uiPanelManager1.Panels.Add(this.uiPanelView);
            this.uiPanelNavigator.Id = new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642");
            this.uiPanelNavigator.StaticGroup = true;
            this.uiPanelCalendar.Id = new System.Guid("278cc9f0-befd-48bb-ba70-95b9b683f44a");
            this.uiPanelNavigator.Panels.Add(this.uiPanelCalendar);
            this.uiPanelWorkouts.Id = new System.Guid("36928602-fdf8-4cbc-b4b4-53aaa9de0040");
            this.uiPanelNavigator.Panels.Add(this.uiPanelWorkouts);
            this.uiPanelTemplates.Id = new System.Guid("2d95036c-3a78-40c2-8b18-26c5b8c90331");
            this.uiPanelNavigator.Panels.Add(this.uiPanelTemplates);
            this.uiPanelWellness.Id = new System.Guid("8e85207b-8c6f-4c97-a2de-915e471403a1");
            this.uiPanelNavigator.Panels.Add(this.uiPanelWellness);
            this.uiPanelManager1.Panels.Add(this.uiPanelNavigator);
            this.uiPanelDetail.Id = new System.Guid("bbd72781-3121-4caf-92b3-2b93424238fe");
            this.uiPanelManager1.Panels.Add(this.uiPanelDetail);
            this.uiPanelCalendarView.Id = new System.Guid("79c3e9d9-980b-4dbe-984d-b434b1354b7c");
            this.uiPanelManager1.Panels.Add(this.uiPanelCalendarView);
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("c90c3b34-f0ca-428b-9600-75944d6e41d4"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(216, 437), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, Janus.Windows.UI.Dock.PanelDockStyle.Left, true, new System.Drawing.Size(150, 437), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("278cc9f0-befd-48bb-ba70-95b9b683f44a"), new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("36928602-fdf8-4cbc-b4b4-53aaa9de0040"), new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("2d95036c-3a78-40c2-8b18-26c5b8c90331"), new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("8e85207b-8c6f-4c97-a2de-915e471403a1"), new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("bbd72781-3121-4caf-92b3-2b93424238fe"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(378, 270), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("79c3e9d9-980b-4dbe-984d-b434b1354b7c"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(378, 167), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("bbd72781-3121-4caf-92b3-2b93424238fe"), new System.Drawing.Point(129, 169), new System.Drawing.Size(245, 192), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("c90c3b34-f0ca-428b-9600-75944d6e41d4"), new System.Drawing.Point(600, 400), new System.Drawing.Size(270, 180), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("8e0fc2ae-a5da-455c-b827-67ee3351e642"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("278cc9f0-befd-48bb-ba70-95b9b683f44a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("36928602-fdf8-4cbc-b4b4-53aaa9de0040"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("2d95036c-3a78-40c2-8b18-26c5b8c90331"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("79c3e9d9-980b-4dbe-984d-b434b1354b7c"), new System.Drawing.Point(295, 244), new System.Drawing.Size(200, 200), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("8e85207b-8c6f-4c97-a2de-915e471403a1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            this.imageListNav.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListNav.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListNav.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNav.ImageStream")));
            this.imageListNav.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // uiPanelView
            // 
            this.uiPanelView.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.True;
            this.uiPanelView.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.uiPanelView.AutoHideTabDisplay = Janus.Windows.UI.Dock.TabDisplayMode.Text;
            this.uiPanelView.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.uiPanelView.FloatingLocation = new System.Drawing.Point(600, 400);
            this.uiPanelView.FloatingSize = new System.Drawing.Size(270, 180);
            this.uiPanelView.InnerContainer = this.uiPanelViewContainer;
            this.uiPanelView.Location = new System.Drawing.Point(531, 53);
            this.uiPanelView.Name = "uiPanelView";
            this.uiPanelView.Size = new System.Drawing.Size(216, 437);
            this.uiPanelView.TabIndex = 4;
            this.uiPanelView.Text = "List View";
            // 
            // uiPanelViewContainer
            // 
            this.uiPanelViewContainer.Location = new System.Drawing.Point(5, 23);
            this.uiPanelViewContainer.Name = "uiPanelViewContainer";
            this.uiPanelViewContainer.Size = new System.Drawing.Size(210, 413);
            this.uiPanelViewContainer.TabIndex = 0;
            // 
            // uiPanelNavigator
            // 
            this.uiPanelNavigator.ActiveCaptionFormatStyle.BackColor = System.Drawing.Color.White;
            this.uiPanelNavigator.ActiveCaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold);
            this.uiPanelNavigator.CaptionFormatStyle.BackColor = System.Drawing.Color.White;
            this.uiPanelNavigator.CaptionFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.uiPanelNavigator.CaptionFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiPanelNavigator.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelNavigator.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.uiPanelNavigator.Location = new System.Drawing.Point(3, 53);
            this.uiPanelNavigator.MaximumSize = new System.Drawing.Size(-1, 40);
            this.uiPanelNavigator.Name = "uiPanelNavigator";
            this.uiPanelNavigator.ShowOutlookNavigatorConfigureMenu = false;
            this.uiPanelNavigator.Size = new System.Drawing.Size(150, 437);
            this.uiPanelNavigator.TabIndex = 4;
            this.uiPanelNavigator.Text = "Navigator";
            this.uiPanelNavigator.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uiPanelNavigator_SelectedPanelChanged);
            // 
            // uiPanelCalendar
            // 
            this.uiPanelCalendar.CaptionDisplayMode = Janus.Windows.UI.Dock.PanelCaptionDisplayMode.Text;
            this.uiPanelCalendar.ImageIndex = 3;
            this.uiPanelCalendar.InnerContainer = this.uiPanelCalendarContainer;
            this.uiPanelCalendar.LargeImageIndex = 3;
            this.uiPanelCalendar.Location = new System.Drawing.Point(0, 0);
            this.uiPanelCalendar.Name = "uiPanelCalendar";
            this.uiPanelCalendar.Size = new System.Drawing.Size(146, 271);
            this.uiPanelCalendar.TabIndex = 4;
            this.uiPanelCalendar.Text = "Calendar";
            // 
            // uiPanelCalendarContainer
            // 
            this.uiPanelCalendarContainer.BackColor = System.Drawing.SystemColors.Window;
            this.uiPanelCalendarContainer.Controls.Add(this.calendar1);
            this.uiPanelCalendarContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelCalendarContainer.Name = "uiPanelCalendarContainer";
            this.uiPanelCalendarContainer.Size = new System.Drawing.Size(144, 248);
            this.uiPanelCalendarContainer.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.AllowDrop = true;
            this.calendar1.AlternatingMonthBackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.calendar1.AlternatingMonthBackgroundStyle.BackColorGradient = System.Drawing.SystemColors.Window;
            this.calendar1.CurrentDate = new System.DateTime(0L);
            this.calendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendar1.FirstMonth = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.calendar1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.calendar1.HeadersFormatStyle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.calendar1.HeadersFormatStyle.BackColorGradient = System.Drawing.Color.DarkRed;
            this.calendar1.HideSelection = Janus.Windows.Schedule.HideSelection.HighlightInactive;
            this.calendar1.Location = new System.Drawing.Point(0, 0);
            this.calendar1.MaxSelectionCount = 1;
            this.calendar1.MonthBackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.calendar1.MonthBackgroundStyle.BackColorGradient = System.Drawing.SystemColors.Window;
            this.calendar1.Name = "calendar1";
            this.calendar1.SelectedFormatStyle.BackColor = System.Drawing.Color.Red;
            this.calendar1.SelectedFormatStyle.FontBold = Janus.Windows.Schedule.TriState.True;
            this.calendar1.SelectionStyle = Janus.Windows.Schedule.CalendarSelectionStyle.NormalStyle;
            this.calendar1.Size = new System.Drawing.Size(152, 136);
            this.calendar1.TabIndex = 1;
            this.calendar1.VisualStyle = Janus.Windows.Schedule.VisualStyle.Office2007;
            this.calendar1.WeekNumbers = true;
            this.calendar1.CurrentDateChanged += new System.EventHandler(this.calendar1_CurrentDateChanged);
            // 
            // uiPanelWorkouts
            // 
            this.uiPanelWorkouts.BackColor = System.Drawing.Color.White;
            this.uiPanelWorkouts.CaptionDisplayMode = Janus.Windows.UI.Dock.PanelCaptionDisplayMode.Text;
            this.uiPanelWorkouts.ImageIndex = 0;
            this.uiPanelWorkouts.InnerContainer = this.uiPanelWorkoutsContainer;
            this.uiPanelWorkouts.LargeImageIndex = 0;
            this.uiPanelWorkouts.Location = new System.Drawing.Point(0, 0);
            this.uiPanelWorkouts.Name = "uiPanelWorkouts";
            this.uiPanelWorkouts.Size = new System.Drawing.Size(146, 271);
            this.uiPanelWorkouts.TabIndex = 4;
            this.uiPanelWorkouts.Text = "Workouts";
            // 
            // uiPanelWorkoutsContainer
            // 
            this.uiPanelWorkoutsContainer.BackColor = System.Drawing.SystemColors.Window;
            this.uiPanelWorkoutsContainer.Controls.Add(this.gbFilter);
            this.uiPanelWorkoutsContainer.Controls.Add(this.statusView);
            this.uiPanelWorkoutsContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelWorkoutsContainer.Name = "uiPanelWorkoutsContainer";
            this.uiPanelWorkoutsContainer.Size = new System.Drawing.Size(144, 248);
            this.uiPanelWorkoutsContainer.TabIndex = 0;
            // 
            // gbFilter
            // 
            this.gbFilter.BackColor = System.Drawing.SystemColors.Window;
            this.gbFilter.Controls.Add(this.workoutFilterCheckListW);
            this.gbFilter.Controls.Add(this.labelDateFilter);
            this.gbFilter.Controls.Add(this.uiComboBoxDateFilter);
            this.gbFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFilter.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.gbFilter.Location = new System.Drawing.Point(0, 16);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(144, 232);
            this.gbFilter.TabIndex = 7;
            this.gbFilter.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // workoutFilterCheckListW
            // 
            this.workoutFilterCheckListW.Dock = System.Windows.Forms.DockStyle.Top;
            this.workoutFilterCheckListW.Location = new System.Drawing.Point(0, 0);
            this.workoutFilterCheckListW.Name = "workoutFilterCheckListW";
            this.workoutFilterCheckListW.Size = new System.Drawing.Size(144, 138);
            this.workoutFilterCheckListW.TabIndex = 9;
            this.workoutFilterCheckListW.Templates = false;
            this.workoutFilterCheckListW.changed += new EvveVik.FilterChanged(this.workoutFilterCheckListW_changed);
            // 
            // labelDateFilter
            // 
            this.labelDateFilter.Location = new System.Drawing.Point(10, 142);
            this.labelDateFilter.Name = "labelDateFilter";
            this.labelDateFilter.Size = new System.Drawing.Size(112, 16);
            this.labelDateFilter.TabIndex = 8;
            this.labelDateFilter.Text = "Date Range";
            // 
            // uiComboBoxDateFilter
            // 
            this.uiComboBoxDateFilter.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.uiComboBoxDateFilter.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.Text = "All";
            uiComboBoxItem1.Value = "all";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.Text = "Today";
            uiComboBoxItem2.Value = "today";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.Text = "Past Week";
            uiComboBoxItem3.Value = "week";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.Text = "Past Month";
            uiComboBoxItem4.Value = "month";
            uiComboBoxItem0.FormatStyle.Alpha = 0;
            uiComboBoxItem0.Text = "Past 3 Months";
            uiComboBoxItem0.Value = "3months";
            this.uiComboBoxDateFilter.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																										 uiComboBoxItem1,
																										 uiComboBoxItem2,
																										 uiComboBoxItem3,
																										 uiComboBoxItem4,
																										 uiComboBoxItem0});
            this.uiComboBoxDateFilter.Location = new System.Drawing.Point(8, 158);
            this.uiComboBoxDateFilter.Name = "uiComboBoxDateFilter";
            this.uiComboBoxDateFilter.Size = new System.Drawing.Size(120, 20);
            this.uiComboBoxDateFilter.TabIndex = 7;
            this.uiComboBoxDateFilter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.uiComboBoxDateFilter.SelectedIndexChanged += new System.EventHandler(this.uiComboBoxDateFilter_SelectedIndexChanged);
            // 
            // statusView
            // 
            this.statusView.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusView.Location = new System.Drawing.Point(0, 0);
            this.statusView.Name = "statusView";
            uiStatusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel1.DrawBorder = false;
            uiStatusBarPanel1.FormatStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            uiStatusBarPanel1.Key = "";
            uiStatusBarPanel1.ProgressBarValue = 0;
            uiStatusBarPanel1.Text = "Current View";
            this.statusView.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
																								   uiStatusBarPanel1});
            this.statusView.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
            this.statusView.Size = new System.Drawing.Size(144, 16);
            this.statusView.TabIndex = 4;
            // 
            // uiPanelTemplates
            // 
            this.uiPanelTemplates.CaptionDisplayMode = Janus.Windows.UI.Dock.PanelCaptionDisplayMode.Text;
            this.uiPanelTemplates.ImageIndex = 1;
            this.uiPanelTemplates.InnerContainer = this.uiPanelTemplatesContainer;
            this.uiPanelTemplates.LargeImageIndex = 1;
            this.uiPanelTemplates.Location = new System.Drawing.Point(0, 0);
            this.uiPanelTemplates.Name = "uiPanelTemplates";
            this.uiPanelTemplates.Size = new System.Drawing.Size(146, 271);
            this.uiPanelTemplates.TabIndex = 4;
            this.uiPanelTemplates.Text = "Templates";
            // 
            // uiPanelTemplatesContainer
            // 
            this.uiPanelTemplatesContainer.Controls.Add(this.uiGroupBox1);
            this.uiPanelTemplatesContainer.Controls.Add(this.uiStatusBar2);
            this.uiPanelTemplatesContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelTemplatesContainer.Name = "uiPanelTemplatesContainer";
            this.uiPanelTemplatesContainer.Size = new System.Drawing.Size(144, 248);
            this.uiPanelTemplatesContainer.TabIndex = 0;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.uiGroupBox1.Controls.Add(this.workoutFilterCheckListT);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 16);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(144, 232);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // workoutFilterCheckListT
            // 
            this.workoutFilterCheckListT.Dock = System.Windows.Forms.DockStyle.Top;
            this.workoutFilterCheckListT.Location = new System.Drawing.Point(0, 0);
            this.workoutFilterCheckListT.Name = "workoutFilterCheckListT";
            this.workoutFilterCheckListT.Size = new System.Drawing.Size(144, 148);
            this.workoutFilterCheckListT.TabIndex = 0;
            this.workoutFilterCheckListT.Templates = true;
            this.workoutFilterCheckListT.changed += new EvveVik.FilterChanged(this.workoutFilterCheckListT_changed);
            // 
            // uiStatusBar2
            // 
            this.uiStatusBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiStatusBar2.Location = new System.Drawing.Point(0, 0);
            this.uiStatusBar2.Name = "uiStatusBar2";
            uiStatusBarPanel2.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel2.DrawBorder = false;
            uiStatusBarPanel2.FormatStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            uiStatusBarPanel2.Key = "";
            uiStatusBarPanel2.ProgressBarValue = 0;
            uiStatusBarPanel2.Text = "Current View";
            this.uiStatusBar2.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
																									uiStatusBarPanel2});
            this.uiStatusBar2.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiStatusBar2.Size = new System.Drawing.Size(144, 16);
            this.uiStatusBar2.TabIndex = 8;
            // 
            // uiPanelWellness
            // 
            this.uiPanelWellness.ImageIndex = 4;
            this.uiPanelWellness.InnerContainer = this.uiPanelWellnessContainer;
            this.uiPanelWellness.Location = new System.Drawing.Point(0, 0);
            this.uiPanelWellness.Name = "uiPanelWellness";
            this.uiPanelWellness.Size = new System.Drawing.Size(146, 271);
            this.uiPanelWellness.TabIndex = 4;
            this.uiPanelWellness.Text = "Wellness";
            this.uiPanelWellness.Visible = false;
            // 
            // uiPanelWellnessContainer
            // 
            this.uiPanelWellnessContainer.Controls.Add(this.uiGroupBox2);
            this.uiPanelWellnessContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelWellnessContainer.Name = "uiPanelWellnessContainer";
            this.uiPanelWellnessContainer.Size = new System.Drawing.Size(144, 248);
            this.uiPanelWellnessContainer.TabIndex = 0;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.uiGroupBox2.Controls.Add(this.labelDateRange);
            this.uiGroupBox2.Controls.Add(this.uiComboBoxWellnessDateRange);
            this.uiGroupBox2.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox2.Controls.Add(this.labelCharts);
            this.uiGroupBox2.Controls.Add(this.lbCharts);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(144, 248);
            this.uiGroupBox2.TabIndex = 8;
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // labelDateRange
            // 
            this.labelDateRange.Location = new System.Drawing.Point(12, 194);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(120, 16);
            this.labelDateRange.TabIndex = 13;
            this.labelDateRange.Text = "Date Range";
            // 
            // uiComboBoxWellnessDateRange
            // 
            this.uiComboBoxWellnessDateRange.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.uiComboBoxWellnessDateRange.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.Text = "All";
            uiComboBoxItem6.Value = "all";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.Text = "Today";
            uiComboBoxItem7.Value = "today";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.Text = "Past Week";
            uiComboBoxItem8.Value = "week";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.Text = "Past Month";
            uiComboBoxItem9.Value = "month";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.Text = "Past 3 Months";
            uiComboBoxItem10.Value = "3months";
            this.uiComboBoxWellnessDateRange.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																											   uiComboBoxItem6,
																											   uiComboBoxItem7,
																											   uiComboBoxItem8,
																											   uiComboBoxItem9,
																											   uiComboBoxItem10});
            this.uiComboBoxWellnessDateRange.Location = new System.Drawing.Point(12, 214);
            this.uiComboBoxWellnessDateRange.Name = "uiComboBoxWellnessDateRange";
            this.uiComboBoxWellnessDateRange.Size = new System.Drawing.Size(120, 20);
            this.uiComboBoxWellnessDateRange.TabIndex = 12;
            this.uiComboBoxWellnessDateRange.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.uiComboBoxWellnessDateRange.SelectedIndexChanged += new System.EventHandler(this.lbCharts_SelectedIndexChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.uiGroupBox3.Controls.Add(this.uiRadioButtonArea);
            this.uiGroupBox3.Controls.Add(this.uiRadioButtonLine);
            this.uiGroupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 106);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(120, 79);
            this.uiGroupBox3.TabIndex = 11;
            this.uiGroupBox3.Text = "Type";
            // 
            // uiRadioButtonArea
            // 
            this.uiRadioButtonArea.BackColor = System.Drawing.SystemColors.Window;
            this.uiRadioButtonArea.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiRadioButtonArea.Location = new System.Drawing.Point(6, 42);
            this.uiRadioButtonArea.Name = "uiRadioButtonArea";
            this.uiRadioButtonArea.Size = new System.Drawing.Size(90, 20);
            this.uiRadioButtonArea.TabIndex = 1;
            this.uiRadioButtonArea.Text = "Area";
            this.uiRadioButtonArea.CheckedChanged += new System.EventHandler(this.lbCharts_SelectedIndexChanged);
            // 
            // uiRadioButtonLine
            // 
            this.uiRadioButtonLine.BackColor = System.Drawing.SystemColors.Window;
            this.uiRadioButtonLine.Checked = true;
            this.uiRadioButtonLine.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiRadioButtonLine.Location = new System.Drawing.Point(6, 22);
            this.uiRadioButtonLine.Name = "uiRadioButtonLine";
            this.uiRadioButtonLine.Size = new System.Drawing.Size(90, 20);
            this.uiRadioButtonLine.TabIndex = 0;
            this.uiRadioButtonLine.TabStop = true;
            this.uiRadioButtonLine.Text = "Line";
            this.uiRadioButtonLine.CheckedChanged += new System.EventHandler(this.lbCharts_SelectedIndexChanged);
            // 
            // labelCharts
            // 
            this.labelCharts.Location = new System.Drawing.Point(12, 11);
            this.labelCharts.Name = "labelCharts";
            this.labelCharts.Size = new System.Drawing.Size(120, 16);
            this.labelCharts.TabIndex = 10;
            this.labelCharts.Text = "Charts";
            // 
            // lbCharts
            // 
            this.lbCharts.Items.AddRange(new object[] {
														  "Body Weight",
														  "Heart Rate",
														  "Sleep",
														  "Body Fat",
														  "Calorie Intake"});
            this.lbCharts.Location = new System.Drawing.Point(12, 29);
            this.lbCharts.Name = "lbCharts";
            this.lbCharts.Size = new System.Drawing.Size(120, 69);
            this.lbCharts.TabIndex = 9;
            this.lbCharts.SelectedIndexChanged += new System.EventHandler(this.lbCharts_SelectedIndexChanged);
            // 
            // uiPanelDetail
            // 
            this.uiPanelDetail.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelDetail.AutoHideTabDisplay = Janus.Windows.UI.Dock.TabDisplayMode.None;
            this.uiPanelDetail.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelDetail.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelDetail.FloatingLocation = new System.Drawing.Point(129, 169);
            this.uiPanelDetail.FloatingSize = new System.Drawing.Size(245, 192);
            this.uiPanelDetail.InnerContainer = this.uiPanelDetailContainer;
            this.uiPanelDetail.Location = new System.Drawing.Point(153, 220);
            this.uiPanelDetail.MinimumSize = new System.Drawing.Size(-1, 0);
            this.uiPanelDetail.Name = "uiPanelDetail";
            this.uiPanelDetail.Size = new System.Drawing.Size(378, 270);
            this.uiPanelDetail.TabIndex = 4;
            this.uiPanelDetail.Text = "Detail";
            // 
            // uiPanelDetailContainer
            // 
            this.uiPanelDetailContainer.Location = new System.Drawing.Point(1, 5);
            this.uiPanelDetailContainer.Name = "uiPanelDetailContainer";
            this.uiPanelDetailContainer.Size = new System.Drawing.Size(376, 264);
            this.uiPanelDetailContainer.TabIndex = 0;
            // 
            // uiPanelCalendarView
            // 
            this.uiPanelCalendarView.FloatingLocation = new System.Drawing.Point(295, 244);
            this.uiPanelCalendarView.InnerContainer = this.uiPanelCalendarViewContainer;
            this.uiPanelCalendarView.Location = new System.Drawing.Point(153, 53);
            this.uiPanelCalendarView.Name = "uiPanelCalendarView";
            this.uiPanelCalendarView.Size = new System.Drawing.Size(378, 167);
            this.uiPanelCalendarView.TabIndex = 4;
            this.uiPanelCalendarView.Text = "Calendar";
            this.uiPanelCalendarView.Visible = false;
            this.uiPanelCalendarView.VisibleChanged += new System.EventHandler(this.uiPanelCalendarView_VisibleChanged);
            // 
            // uiPanelCalendarViewContainer
            // 
            this.uiPanelCalendarViewContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelCalendarViewContainer.Name = "uiPanelCalendarViewContainer";
            this.uiPanelCalendarViewContainer.Size = new System.Drawing.Size(376, 143);
            this.uiPanelCalendarViewContainer.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gbJournal
            // 
            this.gbJournal.BackColor = System.Drawing.SystemColors.Window;
            this.gbJournal.Controls.Add(this.rbTimeLine);
            this.gbJournal.Controls.Add(this.rbJournalCards);
            this.gbJournal.Controls.Add(this.rbJournalListView);
            this.gbJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbJournal.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.gbJournal.Location = new System.Drawing.Point(0, 16);
            this.gbJournal.Name = "gbJournal";
            this.gbJournal.Size = new System.Drawing.Size(144, 232);
            this.gbJournal.TabIndex = 7;
            this.gbJournal.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // rbTimeLine
            // 
            this.rbTimeLine.Checked = true;
            this.rbTimeLine.Location = new System.Drawing.Point(10, 10);
            this.rbTimeLine.Name = "rbTimeLine";
            this.rbTimeLine.Size = new System.Drawing.Size(98, 20);
            this.rbTimeLine.TabIndex = 2;
            this.rbTimeLine.TabStop = true;
            this.rbTimeLine.Text = "Time Line";
            this.rbTimeLine.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // rbJournalCards
            // 
            this.rbJournalCards.Location = new System.Drawing.Point(10, 48);
            this.rbJournalCards.Name = "rbJournalCards";
            this.rbJournalCards.Size = new System.Drawing.Size(98, 20);
            this.rbJournalCards.TabIndex = 1;
            this.rbJournalCards.Text = "Cards ";
            this.rbJournalCards.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // rbJournalListView
            // 
            this.rbJournalListView.Location = new System.Drawing.Point(10, 29);
            this.rbJournalListView.Name = "rbJournalListView";
            this.rbJournalListView.Size = new System.Drawing.Size(98, 20);
            this.rbJournalListView.TabIndex = 0;
            this.rbJournalListView.Text = "List View";
            this.rbJournalListView.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // uiStatusBar1
            // 
            this.uiStatusBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiStatusBar1.Location = new System.Drawing.Point(0, 0);
            this.uiStatusBar1.Name = "uiStatusBar1";
            uiStatusBarPanel0.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel0.DrawBorder = false;
            uiStatusBarPanel0.FormatStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            uiStatusBarPanel0.Key = "";
            uiStatusBarPanel0.ProgressBarValue = 0;
            uiStatusBarPanel0.Text = "Current View";
            this.uiStatusBar1.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
																									uiStatusBarPanel0});
            this.uiStatusBar1.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiStatusBar1.Size = new System.Drawing.Size(144, 16);
            this.uiStatusBar1.TabIndex = 6;
            // 
            // cmMain
            // 
            this.cmMain.BottomRebar = this.BottomRebar1;
            this.cmMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																								 this.cbMainMenu,
																								 this.cbNew,
																								 this.cbCalendar,
																								 this.uiCommandBarBuyNow});
            this.cmMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						   this.File,
																						   this.New,
																						   this.WeightWorkout,
																						   this.CardioWorkout,
																						   this.NewRunningWorkout,
																						   this.NewSwimmingWorkout,
																						   this.NewBikingWorkout,
																						   this.NewHealthRecord,
																						   this.ViewWorkouts2,
																						   this.ViewCalendar2,
																						   this.ToolsManage,
																						   this.ToolsOptions,
																						   this.ToolsManageExercises,
																						   this.ToolsManageLocations,
																						   this.Actions,
																						   this.ShowHelp,
																						   this.HelpContents,
																						   this.HelpAbout,
																						   this.Edit,
																						   this.View,
																						   this.Tools,
																						   this.Cut,
																						   this.Copy,
																						   this.Paste,
																						   this.Delete,
																						   this.NewCombo,
																						   this.Day,
																						   this.WorkWeek,
																						   this.Week,
																						   this.Month,
																						   this.ToolsManageTemplates,
																						   this.NewTemplate,
																						   this.NewWeightsTemplate,
																						   this.NewCardioTemplate,
																						   this.NewRunningTemplate,
																						   this.NewSwimmingTemplate,
																						   this.NewBikingTemplate,
																						   this.User,
																						   this.ViewCharts2,
																						   this.ViewTemplates,
																						   this.Today,
																						   this.ViewWellness2,
																						   this.SplitView,
																						   this.Backup,
																						   this.Import,
																						   this.ToggleCalendar,
																						   this.Exit,
																						   this.BuyNow,
																						   this.ViewDashboard,
																						   this.DoSurvey});
            this.cmMain.ContainerControl = this;
            this.cmMain.Id = new System.Guid("a153159d-de29-42db-97a8-d8b9ac0b12ed");
            this.cmMain.ImageList = this.imageList1;
            this.cmMain.LeftRebar = this.LeftRebar1;
            this.cmMain.RightRebar = this.RightRebar1;
            this.cmMain.TopRebar = this.TopRebar1;
            this.cmMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cmMain_CommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.cmMain;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.TabIndex = 0;
            // 
            // cbMainMenu
            // 
            this.cbMainMenu.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.Menu;
            this.cbMainMenu.CommandManager = this.cmMain;
            this.cbMainMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																							   this.File1,
																							   this.Edit1,
																							   this.View1,
																							   this.Tools1,
																							   this.Help1});
            this.cbMainMenu.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cbMainMenu.Key = "MainMenu";
            this.cbMainMenu.Location = new System.Drawing.Point(0, 0);
            this.cbMainMenu.Name = "cbMainMenu";
            this.cbMainMenu.OriginalRowIndex = -1;
            this.cbMainMenu.RowIndex = 0;
            this.cbMainMenu.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cbMainMenu.Size = new System.Drawing.Size(750, 24);
            this.cbMainMenu.TabIndex = 0;
            this.cbMainMenu.Text = "Main Menu";
            this.cbMainMenu.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // File1
            // 
            this.File1.Key = "File";
            this.File1.Name = "File1";
            // 
            // Edit1
            // 
            this.Edit1.Key = "Edit";
            this.Edit1.Name = "Edit1";
            // 
            // View1
            // 
            this.View1.Key = "View";
            this.View1.Name = "View1";
            // 
            // Tools1
            // 
            this.Tools1.Key = "Tools";
            this.Tools1.Name = "Tools1";
            // 
            // Help1
            // 
            this.Help1.Key = "ShowHelp";
            this.Help1.Name = "Help1";
            // 
            // cbNew
            // 
            this.cbNew.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.cbNew.CommandManager = this.cmMain;
            this.cbNew.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						   this.NewWeightWorkout3,
																						   this.NewCardioWorkout3,
																						   this.NewRunningWorkout3,
																						   this.NewSwimmingWorkout3,
																						   this.NewBikingWorkout3,
																						   this.NewHealthRecord3});
            this.cbNew.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cbNew.Key = "New Toolbar";
            this.cbNew.Location = new System.Drawing.Point(0, 24);
            this.cbNew.Name = "cbNew";
            this.cbNew.OriginalRowIndex = -1;
            this.cbNew.RowIndex = 1;
            this.cbNew.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cbNew.Size = new System.Drawing.Size(142, 26);
            this.cbNew.TabIndex = 1;
            this.cbNew.Text = "Workouts";
            this.cbNew.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // NewWeightWorkout3
            // 
            this.NewWeightWorkout3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.NewWeightWorkout3.Key = "NewWeightWorkout";
            this.NewWeightWorkout3.Name = "NewWeightWorkout3";
            this.NewWeightWorkout3.ToolTipText = "New Weight Workout";
            // 
            // NewCardioWorkout3
            // 
            this.NewCardioWorkout3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.NewCardioWorkout3.Key = "NewCardioWorkout";
            this.NewCardioWorkout3.Name = "NewCardioWorkout3";
            this.NewCardioWorkout3.ToolTipText = "New Cardio Workout";
            // 
            // NewRunningWorkout3
            // 
            this.NewRunningWorkout3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.NewRunningWorkout3.Key = "NewRunningWorkout";
            this.NewRunningWorkout3.Name = "NewRunningWorkout3";
            this.NewRunningWorkout3.ToolTipText = "New Running Workout";
            // 
            // NewSwimmingWorkout3
            // 
            this.NewSwimmingWorkout3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.NewSwimmingWorkout3.Key = "NewSwimmingWorkout";
            this.NewSwimmingWorkout3.Name = "NewSwimmingWorkout3";
            this.NewSwimmingWorkout3.ToolTipText = "New Swimming Workout";
            // 
            // NewBikingWorkout3
            // 
            this.NewBikingWorkout3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.NewBikingWorkout3.Key = "NewBikingWorkout";
            this.NewBikingWorkout3.Name = "NewBikingWorkout3";
            this.NewBikingWorkout3.ToolTipText = "New Biking Workout";
            // 
            // NewHealthRecord3
            // 
            this.NewHealthRecord3.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.NewHealthRecord3.Key = "NewHealthRecord";
            this.NewHealthRecord3.Name = "NewHealthRecord3";
            this.NewHealthRecord3.Text = "Wellness Entry";
            this.NewHealthRecord3.ToolTipText = "New Wellness Entry";
            // 
            // cbCalendar
            // 
            this.cbCalendar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.True;
            this.cbCalendar.CommandManager = this.cmMain;
            this.cbCalendar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																							   this.Today1,
																							   this.Day1,
																							   this.WorkWeek1,
																							   this.Week1,
																							   this.Month1});
            this.cbCalendar.ImageList = this.imageListCalendar;
            this.cbCalendar.Key = "Calendar";
            this.cbCalendar.Location = new System.Drawing.Point(142, 24);
            this.cbCalendar.Name = "cbCalendar";
            this.cbCalendar.OriginalRowIndex = -1;
            this.cbCalendar.RowIndex = 1;
            this.cbCalendar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cbCalendar.Size = new System.Drawing.Size(298, 26);
            this.cbCalendar.TabIndex = 3;
            this.cbCalendar.Text = "Calendar";
            this.cbCalendar.Visible = false;
            this.cbCalendar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // Today1
            // 
            this.Today1.Key = "Today";
            this.Today1.Name = "Today1";
            // 
            // Day1
            // 
            this.Day1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.ImageAndText;
            this.Day1.ImageIndex = 1;
            this.Day1.Key = "Day";
            this.Day1.Name = "Day1";
            // 
            // WorkWeek1
            // 
            this.WorkWeek1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.ImageAndText;
            this.WorkWeek1.ImageIndex = 3;
            this.WorkWeek1.Key = "WorkWeek";
            this.WorkWeek1.Name = "WorkWeek1";
            // 
            // Week1
            // 
            this.Week1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.ImageAndText;
            this.Week1.ImageIndex = 0;
            this.Week1.Key = "Week";
            this.Week1.Name = "Week1";
            // 
            // Month1
            // 
            this.Month1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.ImageAndText;
            this.Month1.ImageIndex = 2;
            this.Month1.Key = "Month";
            this.Month1.Name = "Month1";
            // 
            // imageListCalendar
            // 
            this.imageListCalendar.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageListCalendar.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListCalendar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCalendar.ImageStream")));
            this.imageListCalendar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // uiCommandBarBuyNow
            // 
            this.uiCommandBarBuyNow.CommandManager = this.cmMain;
            this.uiCommandBarBuyNow.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																									   this.BuyNow2});
            this.uiCommandBarBuyNow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uiCommandBarBuyNow.Key = "BuyNow";
            this.uiCommandBarBuyNow.Location = new System.Drawing.Point(581, 24);
            this.uiCommandBarBuyNow.Name = "uiCommandBarBuyNow";
            this.uiCommandBarBuyNow.OriginalRowIndex = -1;
            this.uiCommandBarBuyNow.RowIndex = 1;
            this.uiCommandBarBuyNow.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBarBuyNow.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBarBuyNow.ShowToolTips = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBarBuyNow.Size = new System.Drawing.Size(81, 26);
            this.uiCommandBarBuyNow.TabIndex = 4;
            this.uiCommandBarBuyNow.Text = " Buy Now";
            // 
            // BuyNow2
            // 
            this.BuyNow2.Key = "BuyNow";
            this.BuyNow2.Name = "BuyNow2";
            this.BuyNow2.ToolTipText = "Buy Now - Only $19.95 - Free Upgrades!";
            // 
            // File
            // 
            this.File.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						 this.New1,
																						 this.User1,
																						 this.Separator5,
																						 this.Backup1,
																						 this.Import1,
																						 this.Separator10,
																						 this.Exit1});
            this.File.Key = "File";
            this.File.Name = "File";
            this.File.Text = "&File";
            // 
            // New1
            // 
            this.New1.Key = "New";
            this.New1.Name = "New1";
            // 
            // User1
            // 
            this.User1.Key = "User";
            this.User1.Name = "User1";
            // 
            // Separator5
            // 
            this.Separator5.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator5.Key = "Separator";
            this.Separator5.Name = "Separator5";
            // 
            // Backup1
            // 
            this.Backup1.Key = "Backup";
            this.Backup1.Name = "Backup1";
            // 
            // Import1
            // 
            this.Import1.Key = "Import";
            this.Import1.Name = "Import1";
            // 
            // Separator10
            // 
            this.Separator10.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator10.Key = "Separator";
            this.Separator10.Name = "Separator10";
            // 
            // Exit1
            // 
            this.Exit1.Key = "Exit";
            this.Exit1.Name = "Exit1";
            // 
            // New
            // 
            this.New.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						this.NewWeightWorkout1,
																						this.NewCardioWorkout1,
																						this.NewRunningWorkout1,
																						this.NewSwimmingWorkout1,
																						this.NewBikingWorkout1,
																						this.Separator1,
																						this.NewHealthRecord1,
																						this.Separator4,
																						this.NewTemplate1});
            this.New.ImageIndex = 20;
            this.New.Key = "New";
            this.New.Name = "New";
            this.New.Text = "&New";
            // 
            // NewWeightWorkout1
            // 
            this.NewWeightWorkout1.Key = "NewWeightWorkout";
            this.NewWeightWorkout1.Name = "NewWeightWorkout1";
            // 
            // NewCardioWorkout1
            // 
            this.NewCardioWorkout1.Key = "NewCardioWorkout";
            this.NewCardioWorkout1.Name = "NewCardioWorkout1";
            // 
            // NewRunningWorkout1
            // 
            this.NewRunningWorkout1.Key = "NewRunningWorkout";
            this.NewRunningWorkout1.Name = "NewRunningWorkout1";
            // 
            // NewSwimmingWorkout1
            // 
            this.NewSwimmingWorkout1.Key = "NewSwimmingWorkout";
            this.NewSwimmingWorkout1.Name = "NewSwimmingWorkout1";
            // 
            // NewBikingWorkout1
            // 
            this.NewBikingWorkout1.Key = "NewBikingWorkout";
            this.NewBikingWorkout1.Name = "NewBikingWorkout1";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // NewHealthRecord1
            // 
            this.NewHealthRecord1.Key = "NewHealthRecord";
            this.NewHealthRecord1.Name = "NewHealthRecord1";
            // 
            // Separator4
            // 
            this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator4.Key = "Separator";
            this.Separator4.Name = "Separator4";
            // 
            // NewTemplate1
            // 
            this.NewTemplate1.Key = "NewTemplate";
            this.NewTemplate1.Name = "NewTemplate1";
            this.NewTemplate1.Text = "Template";
            // 
            // WeightWorkout
            // 
            this.WeightWorkout.Key = "NewWeightWorkout";
            this.WeightWorkout.ImageIndex = 0;
            this.WeightWorkout.Name = "WeightWorkout";
            this.WeightWorkout.Text = "Weight Workout";
            // 
            // CardioWorkout
            // 
            this.CardioWorkout.Key = "NewCardioWorkout";
            this.CardioWorkout.ImageIndex = 1;
            this.CardioWorkout.Name = "CardioWorkout";
            this.CardioWorkout.Text = "Cardio Workout";
            // 
            // NewRunningWorkout
            // 
            this.NewRunningWorkout.Key = "NewRunningWorkout";
            this.NewRunningWorkout.ImageIndex = 2;
            this.NewRunningWorkout.Name = "NewRunningWorkout";
            this.NewRunningWorkout.Text = "Running Workout";
            // 
            // NewSwimmingWorkout
            // 
            this.NewSwimmingWorkout.Key = "NewSwimmingWorkout";
            this.NewSwimmingWorkout.ImageIndex = 3;
            this.NewSwimmingWorkout.Name = "NewSwimmingWorkout";
            this.NewSwimmingWorkout.Text = "Swimming Workout";
            // 
            // NewBikingWorkout
            // 
            this.NewBikingWorkout.Key = "NewBikingWorkout";
            this.NewBikingWorkout.ImageIndex = 4;
            this.NewBikingWorkout.Name = "NewBikingWorkout";
            this.NewBikingWorkout.Text = "Biking Workout";
            // 
            // NewHealthRecord
            // 
            this.NewHealthRecord.Key = "NewHealthRecord";
            this.NewHealthRecord.ImageIndex = 6;
            this.NewHealthRecord.Name = "NewHealthRecord";
            this.NewHealthRecord.Text = "Wellness Entry";
            // 
            // ViewWorkouts2
            // 
            this.ViewWorkouts2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ViewWorkouts2.ImageIndex = 5;
            this.ViewWorkouts2.Key = "ViewWorkouts";
            this.ViewWorkouts2.Name = "ViewWorkouts2";
            this.ViewWorkouts2.SelectedImageIndex = 5;
            this.ViewWorkouts2.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.ViewWorkouts2.Text = "Workouts";
            // 
            // ViewCalendar2
            // 
            this.ViewCalendar2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ViewCalendar2.ImageIndex = 15;
            this.ViewCalendar2.Key = "ViewCalendar";
            this.ViewCalendar2.Name = "ViewCalendar2";
            this.ViewCalendar2.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
            this.ViewCalendar2.Text = "Calendar";
            // 
            // ToolsManage
            // 
            this.ToolsManage.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																								this.ToolsManageExercises1,
																								this.ToolsManageLocations1,
																								this.ToolsManageTemplates1});
            this.ToolsManage.Key = "ToolsManage";
            this.ToolsManage.Name = "ToolsManage";
            this.ToolsManage.Text = "Manage";
            // 
            // ToolsManageExercises1
            // 
            this.ToolsManageExercises1.Key = "ToolsManageExercises";
            this.ToolsManageExercises1.Name = "ToolsManageExercises1";
            // 
            // ToolsManageLocations1
            // 
            this.ToolsManageLocations1.Key = "ToolsManageLocations";
            this.ToolsManageLocations1.Name = "ToolsManageLocations1";
            // 
            // ToolsManageTemplates1
            // 
            this.ToolsManageTemplates1.Key = "ToolsManageTemplates";
            this.ToolsManageTemplates1.Name = "ToolsManageTemplates1";
            // 
            // ToolsOptions
            // 
            this.ToolsOptions.ImageIndex = 14;
            this.ToolsOptions.Key = "ToolsOptions";
            this.ToolsOptions.Name = "ToolsOptions";
            this.ToolsOptions.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.ToolsOptions.Text = "Options";
            this.ToolsOptions.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.ToolsOptions_Click);
            // 
            // ToolsManageExercises
            // 
            this.ToolsManageExercises.ImageIndex = 13;
            this.ToolsManageExercises.Key = "ToolsManageExercises";
            this.ToolsManageExercises.Name = "ToolsManageExercises";
            this.ToolsManageExercises.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            this.ToolsManageExercises.Text = "Exercises";
            // 
            // ToolsManageLocations
            // 
            this.ToolsManageLocations.Key = "ToolsManageLocations";
            this.ToolsManageLocations.Name = "ToolsManageLocations";
            this.ToolsManageLocations.Text = "Locations";
            // 
            // Actions
            // 
            this.Actions.Key = "Actions";
            this.Actions.Name = "Actions";
            this.Actions.Text = "Actions";
            // 
            // ShowHelp
            // 
            this.ShowHelp.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																							 this.HelpContents1,
																							 this.HelpAbout1,
																							 this.DoSurvey1});
            this.ShowHelp.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.ImageAndText;
            this.ShowHelp.Key = "ShowHelp";
            this.ShowHelp.Name = "ShowHelp";
            this.ShowHelp.Text = "&Help";
            // 
            // HelpContents1
            // 
            this.HelpContents1.Key = "HelpContents";
            this.HelpContents1.Name = "HelpContents1";
            // 
            // HelpAbout1
            // 
            this.HelpAbout1.Key = "HelpAbout";
            this.HelpAbout1.Name = "HelpAbout1";
            // 
            // HelpContents
            // 
            this.HelpContents.ImageIndex = 9;
            this.HelpContents.Key = "HelpContents";
            this.HelpContents.Name = "HelpContents";
            this.HelpContents.Text = "Contents";
            // 
            // HelpAbout
            // 
            this.HelpAbout.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.ImageAndText;
            this.HelpAbout.ImageIndex = 13;
            this.HelpAbout.Key = "HelpAbout";
            this.HelpAbout.Name = "HelpAbout";
            this.HelpAbout.Text = "About";
            // 
            // Edit
            // 
            this.Edit.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						 this.Cut1,
																						 this.Copy1,
																						 this.Paste1,
																						 this.Separator2,
																						 this.Delete1});
            this.Edit.Key = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "&Edit";
            // 
            // Cut1
            // 
            this.Cut1.Key = "Cut";
            this.Cut1.Name = "Cut1";
            // 
            // Copy1
            // 
            this.Copy1.Key = "Copy";
            this.Copy1.Name = "Copy1";
            // 
            // Paste1
            // 
            this.Paste1.Key = "Paste";
            this.Paste1.Name = "Paste1";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // Delete1
            // 
            this.Delete1.Key = "Delete";
            this.Delete1.Name = "Delete1";
            // 
            // View
            // 
            this.View.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						 this.ViewCalendar1,
																						 this.ViewWorkouts1,
																						 this.ViewTemplates2,
																						 this.ViewWellness1});
            this.View.Key = "View";
            this.View.Name = "View";
            this.View.Text = "&View";
            // 
            // ViewCalendar1
            // 
            this.ViewCalendar1.Key = "ViewCalendar";
            this.ViewCalendar1.Name = "ViewCalendar1";
            // 
            // ViewWorkouts1
            // 
            this.ViewWorkouts1.Key = "ViewWorkouts";
            this.ViewWorkouts1.Name = "ViewWorkouts1";
            // 
            // ViewTemplates2
            // 
            this.ViewTemplates2.Key = "ViewTemplates";
            this.ViewTemplates2.Name = "ViewTemplates2";
            // 
            // ViewWellness1
            // 
            this.ViewWellness1.Key = "ViewWellness";
            this.ViewWellness1.Name = "ViewWellness1";
            // 
            // Tools
            // 
            this.Tools.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																						  this.ToolsManageExercises3,
																						  this.Separator6,
																						  this.ToolsOptions1});
            this.Tools.Key = "Tools";
            this.Tools.Name = "Tools";
            this.Tools.Text = "&Tools";
            // 
            // ToolsManageExercises3
            // 
            this.ToolsManageExercises3.Key = "ToolsManageExercises";
            this.ToolsManageExercises3.Name = "ToolsManageExercises3";
            this.ToolsManageExercises3.Text = "Manage Exercises";
            // 
            // Separator6
            // 
            this.Separator6.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator6.Key = "Separator";
            this.Separator6.Name = "Separator6";
            // 
            // ToolsOptions1
            // 
            this.ToolsOptions1.Key = "ToolsOptions";
            this.ToolsOptions1.Name = "ToolsOptions1";
            // 
            // Cut
            // 
            this.Cut.ImageIndex = 21;
            this.Cut.Key = "Cut";
            this.Cut.Name = "Cut";
            this.Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.Cut.Text = "Cu&t";
            // 
            // Copy
            // 
            this.Copy.ImageIndex = 22;
            this.Copy.Key = "Copy";
            this.Copy.Name = "Copy";
            this.Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.Copy.Text = "&Copy";
            // 
            // Paste
            // 
            this.Paste.ImageIndex = 23;
            this.Paste.Key = "Paste";
            this.Paste.Name = "Paste";
            this.Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.Paste.Text = "&Paste";
            // 
            // Delete
            // 
            this.Delete.ImageIndex = 24;
            this.Delete.Key = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.Delete.Text = "&Delete";
            // 
            // NewCombo
            // 
            this.NewCombo.CommandType = Janus.Windows.UI.CommandBars.CommandType.Combo;
            this.NewCombo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																							 this.NewWeightWorkout2,
																							 this.NewCardioWorkout2,
																							 this.NewRunningWorkout2,
																							 this.NewSwimmingWorkout2,
																							 this.NewBikingWorkout2,
																							 this.Separator3,
																							 this.NewHealthRecord2});
            this.NewCombo.IsEditableControl = Janus.Windows.UI.InheritableBoolean.True;
            this.NewCombo.Key = "NewCombo";
            this.NewCombo.Name = "NewCombo";
            this.NewCombo.Text = "New";
            // 
            // NewWeightWorkout2
            // 
            this.NewWeightWorkout2.Key = "NewWeightWorkout";
            this.NewWeightWorkout2.Name = "NewWeightWorkout2";
            // 
            // NewCardioWorkout2
            // 
            this.NewCardioWorkout2.Key = "NewCardioWorkout";
            this.NewCardioWorkout2.Name = "NewCardioWorkout2";
            // 
            // NewRunningWorkout2
            // 
            this.NewRunningWorkout2.Key = "NewRunningWorkout";
            this.NewRunningWorkout2.Name = "NewRunningWorkout2";
            // 
            // NewSwimmingWorkout2
            // 
            this.NewSwimmingWorkout2.Key = "NewSwimmingWorkout";
            this.NewSwimmingWorkout2.Name = "NewSwimmingWorkout2";
            // 
            // NewBikingWorkout2
            // 
            this.NewBikingWorkout2.Key = "NewBikingWorkout";
            this.NewBikingWorkout2.Name = "NewBikingWorkout2";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator";
            this.Separator3.Name = "Separator3";
            // 
            // NewHealthRecord2
            // 
            this.NewHealthRecord2.Key = "NewHealthRecord";
            this.NewHealthRecord2.Name = "NewHealthRecord2";
            // 
            // Day
            // 
            this.Day.Key = "Day";
            this.Day.Name = "Day";
            this.Day.Text = "Day";
            // 
            // WorkWeek
            // 
            this.WorkWeek.Key = "WorkWeek";
            this.WorkWeek.Name = "WorkWeek";
            this.WorkWeek.Text = "Work Week";
            // 
            // Week
            // 
            this.Week.Key = "Week";
            this.Week.Name = "Week";
            this.Week.Text = "Week";
            // 
            // Month
            // 
            this.Month.Key = "Month";
            this.Month.Name = "Month";
            this.Month.Text = "Month";
            // 
            // ToolsManageTemplates
            // 
            this.ToolsManageTemplates.Key = "ToolsManageTemplates";
            this.ToolsManageTemplates.Name = "ToolsManageTemplates";
            this.ToolsManageTemplates.Text = "Templates";
            // 
            // NewTemplate
            // 
            this.NewTemplate.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																							 this.NewWeightTemplate1,
																							 this.NewCardioTemplate1,
																							 this.NewRunningTemplate1,
																							 this.NewSwimmingTemplate1,
																							 this.NewBikingTemplate1});
            this.NewTemplate.ImageIndex = 12;
            this.NewTemplate.Key = "NewTemplate";
            this.NewTemplate.Name = "NewTemplate";
            this.NewTemplate.Text = "New";
            // 
            // NewWeightTemplate1
            // 
            this.NewWeightTemplate1.Key = "NewWeightTemplate";
            this.NewWeightTemplate1.Name = "NewWeightTemplate1";
            // 
            // NewCardioTemplate1
            // 
            this.NewCardioTemplate1.Key = "NewCardioTemplate";
            this.NewCardioTemplate1.Name = "NewCardioTemplate1";
            // 
            // NewRunningTemplate1
            // 
            this.NewRunningTemplate1.Key = "NewRunningTemplate";
            this.NewRunningTemplate1.Name = "NewRunningTemplate1";
            // 
            // NewSwimmingTemplate1
            // 
            this.NewSwimmingTemplate1.Key = "NewSwimmingTemplate";
            this.NewSwimmingTemplate1.Name = "NewSwimmingTemplate1";
            // 
            // NewBikingTemplate1
            // 
            this.NewBikingTemplate1.Key = "NewBikingTemplate";
            this.NewBikingTemplate1.Name = "NewBikingTemplate1";
            // 
            // NewWeightsTemplate
            // 
            this.NewWeightsTemplate.ImageIndex = 0;
            this.NewWeightsTemplate.Key = "NewWeightTemplate";
            this.NewWeightsTemplate.Name = "NewWeightsTemplate";
            this.NewWeightsTemplate.Text = "Weights";
            // 
            // NewCardioTemplate
            // 
            this.NewCardioTemplate.ImageIndex = 1;
            this.NewCardioTemplate.Key = "NewCardioTemplate";
            this.NewCardioTemplate.Name = "NewCardioTemplate";
            this.NewCardioTemplate.Text = "Cardio";
            // 
            // NewRunningTemplate
            // 
            this.NewRunningTemplate.ImageIndex = 2;
            this.NewRunningTemplate.Key = "NewRunningTemplate";
            this.NewRunningTemplate.Name = "NewRunningTemplate";
            this.NewRunningTemplate.Text = "Running";
            // 
            // NewSwimmingTemplate
            // 
            this.NewSwimmingTemplate.ImageIndex = 3;
            this.NewSwimmingTemplate.Key = "NewSwimmingTemplate";
            this.NewSwimmingTemplate.Name = "NewSwimmingTemplate";
            this.NewSwimmingTemplate.Text = "Swimming";
            // 
            // NewBikingTemplate
            // 
            this.NewBikingTemplate.ImageIndex = 4;
            this.NewBikingTemplate.Key = "NewBikingTemplate";
            this.NewBikingTemplate.Name = "NewBikingTemplate";
            this.NewBikingTemplate.Text = "Biking";
            // 
            // User
            // 
            this.User.HotImageIndex = 8;
            this.User.ImageIndex = 8;
            this.User.Key = "User";
            this.User.Name = "User";
            this.User.Text = "User";
            this.User.Visible = Janus.Windows.UI.InheritableBoolean.False;
            this.User.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.User_Click);
            // 
            // ViewCharts2
            // 
            this.ViewCharts2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ViewCharts2.ImageIndex = 7;
            this.ViewCharts2.Key = "ViewCharts";
            this.ViewCharts2.Name = "ViewCharts2";
            this.ViewCharts2.Text = "Charts";
            this.ViewCharts2.ToolTipText = "View Charts";
            this.ViewCharts2.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // ViewTemplates
            // 
            this.ViewTemplates.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ViewTemplates.ImageIndex = 12;
            this.ViewTemplates.Key = "ViewTemplates";
            this.ViewTemplates.Name = "ViewTemplates";
            this.ViewTemplates.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.ViewTemplates.Text = "Templates";
            this.ViewTemplates.ToolTipText = "View Termplates";
            // 
            // Today
            // 
            this.Today.Key = "Today";
            this.Today.Name = "Today";
            this.Today.Text = "Today";
            this.Today.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Today_Click);
            // 
            // ViewWellness2
            // 
            this.ViewWellness2.ImageIndex = 16;
            this.ViewWellness2.Key = "ViewWellness";
            this.ViewWellness2.Name = "ViewWellness2";
            this.ViewWellness2.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
            this.ViewWellness2.Text = "Wellness";
            // 
            // SplitView
            // 
            this.SplitView.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.SplitView.Key = "SplitView";
            this.SplitView.Name = "SplitView";
            this.SplitView.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.SplitView.Text = "Split View";
            // 
            // Backup
            // 
            this.Backup.ImageIndex = 19;
            this.Backup.Key = "Backup";
            this.Backup.Name = "Backup";
            this.Backup.Text = "Backup Database";
            this.Backup.ToolTipText = "Backup BridaZa Database";
            // 
            // Import
            // 
            this.Import.ImageIndex = 18;
            this.Import.Key = "Import";
            this.Import.Name = "Import";
            this.Import.Text = "Restore  Database";
            this.Import.ToolTipText = "Restore BridaZa Database";
            // 
            // ToggleCalendar
            // 
            this.ToggleCalendar.Checked = Janus.Windows.UI.InheritableBoolean.False;
            this.ToggleCalendar.CommandType = Janus.Windows.UI.CommandBars.CommandType.CheckButton;
            this.ToggleCalendar.ControlWidth = 80;
            this.ToggleCalendar.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.ToggleCalendar.Key = "ToggleCalendar";
            this.ToggleCalendar.Name = "ToggleCalendar";
            this.ToggleCalendar.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.ToggleCalendar.Text = "Hide Calendar";
            this.ToggleCalendar.ToolTipText = "Hide Calendar (F7)";
            this.ToggleCalendar.Visible = Janus.Windows.UI.InheritableBoolean.True;
            this.ToggleCalendar.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.ToggleCalendar_Click);
            // 
            // Exit
            // 
            this.Exit.Key = "Exit";
            this.Exit.Name = "Exit";
            this.Exit.Text = "E&xit";
            // 
            // BuyNow
            // 
            this.BuyNow.ImageIndex = 17;
            this.BuyNow.Key = "BuyNow";
            this.BuyNow.Name = "BuyNow";
            this.BuyNow.Text = "Buy Now";
            this.BuyNow.ToolTipText = "Buy Now";
            this.BuyNow.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.BuyNow_Click);
            // 
            // ViewDashboard
            // 
            this.ViewDashboard.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.ViewDashboard.Key = "ViewDashboard";
            this.ViewDashboard.Name = "ViewDashboard";
            this.ViewDashboard.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.ViewDashboard.Text = "Dashboard";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.cmMain;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 50);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 466);
            this.LeftRebar1.TabIndex = 0;
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.cmMain;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(750, 50);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 466);
            this.RightRebar1.TabIndex = 0;
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																									this.cbMainMenu,
																									this.cbNew,
																									this.cbCalendar,
																									this.uiCommandBarBuyNow});
            this.TopRebar1.CommandManager = this.cmMain;
            this.TopRebar1.Controls.Add(this.cbMainMenu);
            this.TopRebar1.Controls.Add(this.cbNew);
            this.TopRebar1.Controls.Add(this.cbCalendar);
            this.TopRebar1.Controls.Add(this.uiCommandBarBuyNow);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(750, 50);
            this.TopRebar1.TabIndex = 5;
            // 
            // menuCal
            // 
            this.menuCal.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                    this.menuItemAddWorkout,
                                                                                    this.menuItemWorkoutFromTemplate,
                                                                                    this.menuItemAddJournalEntry,
                                                                                    this.menuItemAddNewTemplate,
                                                                                    this.menuItemCopyWorkout,
                                                                                    this.menuItemCreateTemplateFromWorkout});
            this.menuCal.Popup += new System.EventHandler(this.menuCal_Popup);
            // 
            // menuItemAddWorkout
            // 
            this.menuItemAddWorkout.Index = 0;
            this.menuItemAddWorkout.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                               this.menuItemAddWeightWorkout,
                                                                                               this.menuItemAddCardioWorkout,
                                                                                               this.menuItemAddRunningWorkout,
                                                                                               this.menuItemAddSwimmingWorkout,
                                                                                               this.menuItemAddBikingWorkout});
            this.menuItemAddWorkout.Text = "Add Workout";
            // 
            // menuItemAddWeightWorkout
            // 
            this.menuItemAddWeightWorkout.Index = 0;
            this.menuItemAddWeightWorkout.Text = "Weight";
            this.menuItemAddWeightWorkout.Click += new System.EventHandler(this.menuItemWeightWorkout_Click);
            // 
            // menuItemAddCardioWorkout
            // 
            this.menuItemAddCardioWorkout.Index = 1;
            this.menuItemAddCardioWorkout.Text = "Cardio";
            this.menuItemAddCardioWorkout.Click += new System.EventHandler(this.menuItemCardio_Click);
            // 
            // menuItemAddRunningWorkout
            // 
            this.menuItemAddRunningWorkout.Index = 2;
            this.menuItemAddRunningWorkout.Text = "Running";
            this.menuItemAddRunningWorkout.Click += new System.EventHandler(this.menuItemRunning_Click);
            // 
            // menuItemAddSwimmingWorkout
            // 
            this.menuItemAddSwimmingWorkout.Index = 3;
            this.menuItemAddSwimmingWorkout.Text = "Swimming";
            this.menuItemAddSwimmingWorkout.Click += new System.EventHandler(this.menuItemSwimming_Click);
            // 
            // menuItemAddBikingWorkout
            // 
            this.menuItemAddBikingWorkout.Index = 4;
            this.menuItemAddBikingWorkout.Text = "Biking";
            this.menuItemAddBikingWorkout.Click += new System.EventHandler(this.menuItemBiking_Click);
            // 
            // menuItemWorkoutFromTemplate
            // 
            this.menuItemWorkoutFromTemplate.Index = 1;
            this.menuItemWorkoutFromTemplate.Text = "Add Workout From Template";
            this.menuItemWorkoutFromTemplate.Click += new System.EventHandler(this.menuItemWorkoutFromTemplate_Click);
            // 
            // menuItemAddJournalEntry
            // 
            this.menuItemAddJournalEntry.Index = 2;
            this.menuItemAddJournalEntry.Text = "Add Wellness Entry";
            this.menuItemAddJournalEntry.Click += new System.EventHandler(this.menuItemAddJournalEntry_Click);
            // 
            // menuItemAddNewTemplate
            // 
            this.menuItemAddNewTemplate.Index = 3;
            this.menuItemAddNewTemplate.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.menuItemAddWeightTemplate,
                                                                                                   this.menuItemAddCardioTemplate,
                                                                                                   this.menuItemAddRunningTemplate,
                                                                                                   this.menuItemAddSwimmingTemplate,
                                                                                                   this.menuItemAddBikingTemplate});
            this.menuItemAddNewTemplate.Text = "Add New Template";
            // 
            // menuItemAddWeightTemplate
            // 
            this.menuItemAddWeightTemplate.Index = 0;
            this.menuItemAddWeightTemplate.Text = "Weight";
            this.menuItemAddWeightTemplate.Click += new System.EventHandler(this.menuItemAddWeightTemplate_Click);
            // 
            // menuItemAddCardioTemplate
            // 
            this.menuItemAddCardioTemplate.Index = 1;
            this.menuItemAddCardioTemplate.Text = "Cardio";
            this.menuItemAddCardioTemplate.Click += new System.EventHandler(this.menuItemAddCardioTemplate_Click);
            // 
            // menuItemAddRunningTemplate
            // 
            this.menuItemAddRunningTemplate.Index = 2;
            this.menuItemAddRunningTemplate.Text = "Running";
            this.menuItemAddRunningTemplate.Click += new System.EventHandler(this.menuItemAddRunningTemplate_Click);
            // 
            // menuItemAddSwimmingTemplate
            // 
            this.menuItemAddSwimmingTemplate.Index = 3;
            this.menuItemAddSwimmingTemplate.Text = "Swimming";
            this.menuItemAddSwimmingTemplate.Click += new System.EventHandler(this.menuItemAddSwimmingTemplate_Click);
            // 
            // menuItemAddBikingTemplate
            // 
            this.menuItemAddBikingTemplate.Index = 4;
            this.menuItemAddBikingTemplate.Text = "Biking";
            this.menuItemAddBikingTemplate.Click += new System.EventHandler(this.menuItemAddBikingTemplate_Click);
            // 
            // menuItemCopyWorkout
            // 
            this.menuItemCopyWorkout.Index = 4;
            this.menuItemCopyWorkout.Text = "Copy Workout";
            this.menuItemCopyWorkout.Click += new System.EventHandler(this.menuItemCopyWorkout_Click);
            // 
            // menuItemCreateTemplateFromWorkout
            // 
            this.menuItemCreateTemplateFromWorkout.Index = 5;
            this.menuItemCreateTemplateFromWorkout.Text = "Create Template From Workout";
            this.menuItemCreateTemplateFromWorkout.Click += new System.EventHandler(this.menuItemCreateTemplateFromWorkout_Click);
            // 
            // uiStatusBarMain
            // 
            this.uiStatusBarMain.Location = new System.Drawing.Point(0, 493);
            this.uiStatusBarMain.Name = "uiStatusBarMain";
            uiStatusBarPanel3.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel3.Key = "Items";
            uiStatusBarPanel3.ProgressBarValue = 0;
            uiStatusBarPanel3.Width = 500;
            uiStatusBarPanel4.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel4.Key = "User";
            uiStatusBarPanel4.ProgressBarValue = 0;
            uiStatusBarPanel4.Width = 125;
            this.uiStatusBarMain.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
																									   uiStatusBarPanel3,
																									   uiStatusBarPanel4});
            this.uiStatusBarMain.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiStatusBarMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uiStatusBarMain.Size = new System.Drawing.Size(750, 23);
            this.uiStatusBarMain.TabIndex = 6;
            this.uiStatusBarMain.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            // 
            // saveFileDialogBackUp
            // 
            this.saveFileDialogBackUp.DefaultExt = "efd";
            this.saveFileDialogBackUp.FileName = "EFData";
            this.saveFileDialogBackUp.Filter = "BridaZa Data File|*.efd";
            this.saveFileDialogBackUp.Title = "Back-up your BridaZa Data";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "efd";
            this.openFileDialog1.FileName = "BridaZaData.efd";
            this.openFileDialog1.Filter = "BridaZa Data File|*.efd";
            this.openFileDialog1.Title = "Open BridaZa Database";
            // 
            // Separator9
            // 
            this.Separator9.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator9.Key = "Separator";
            this.Separator9.Name = "Separator9";
            // 
            // DoSurvey
            // 
            this.DoSurvey.Key = "DoSurvey";
            this.DoSurvey.Name = "DoSurvey";
            this.DoSurvey.Text = "User Survey";
            this.DoSurvey.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.DoSurvey_Click);
            // 
            // DoSurvey1
            // 
            this.DoSurvey1.Key = "DoSurvey";
            this.DoSurvey1.Name = "DoSurvey1";
            // 
            // FormWorkouts
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(750, 516);
            this.Controls.Add(this.uiPanelCalendarView);
            this.Controls.Add(this.uiPanelDetail);
            this.Controls.Add(this.uiPanelNavigator);
            this.Controls.Add(this.uiPanelView);
            this.Controls.Add(this.uiStatusBarMain);
            this.Controls.Add(this.TopRebar1);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormWorkouts";
            this.Text = "BridaZa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.uiStatusBarMain_Resize);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormWorkouts_Closing);
            this.Load += new System.EventHandler(this.FormWorkouts_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormWorkouts_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelView)).EndInit();
            this.uiPanelView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelNavigator)).EndInit();
            this.uiPanelNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelCalendar)).EndInit();
            this.uiPanelCalendar.ResumeLayout(false);
            this.uiPanelCalendarContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calendar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelWorkouts)).EndInit();
            this.uiPanelWorkouts.ResumeLayout(false);
            this.uiPanelWorkoutsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbFilter)).EndInit();
            this.gbFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelTemplates)).EndInit();
            this.uiPanelTemplates.ResumeLayout(false);
            this.uiPanelTemplatesContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelWellness)).EndInit();
            this.uiPanelWellness.ResumeLayout(false);
            this.uiPanelWellnessContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelDetail)).EndInit();
            this.uiPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelCalendarView)).EndInit();
            this.uiPanelCalendarView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbJournal)).EndInit();
            this.gbJournal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBarBuyNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
