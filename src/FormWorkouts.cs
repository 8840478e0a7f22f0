/*
 * Main workout window: the constructor builds the controls, asks Controller to choose a user and,
 * if one is chosen, loads that user's database and panes behind a splash screen. Control runs from
 * the constructor to InitiateLoginAndLoad, then to LoadUser, which works through fixed steps:
 * database, preferences, workout pane, date filter and status bar. A failure anywhere in that
 * chain is reported in a message box and the form closes itself. CalendarDate and FormLoaded are
 * set during construction. Dispose releases the component container and the license object.
 */
namespace EvveVik
{
    #region Using
    using EvenFit;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Janus.Windows.CalendarCombo;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.Schedule;
    using Janus.Windows.UI.CommandBars;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using Nevron.Data;
    using Janus.Windows.UI;
    using Janus.Windows.ExplorerBar;
    using ICSharpCode.SharpZipLib.Zip;
    using Nevron.Chart.SoftCube;
    using System.Threading;
    #endregion

    public partial class FormWorkouts : Form {
        /// <summary>
        /// LoadUser and InitiateLoginAndLoad read these control and command fields, so they must
        /// exist before the constructor's try block runs.
        /// </summary>
        private UIPanelManager uiPanelManager1;
        private UIPanelGroup uiPanelNavigator;
        private UIPanel uiPanelWorkouts;
        private UIPanelInnerContainer uiPanelWorkoutsContainer;
        private UIPanel uiPanelCalendar;
        private UIPanelInnerContainer uiPanelCalendarContainer;
        private IContainer components;
        private UICommandManager cmMain;
        private UICommandBar cbMainMenu;
        private UIRebar TopRebar1;
        private UICommand File;
        private UICommand File1;
        private UICommand New;
        private UICommand WeightWorkout;
        private UICommand CardioWorkout;
        private UICommand NewRunningWorkout;
        private UICommand NewSwimmingWorkout;
        private UICommand NewBikingWorkout;
        private UICommand NewHealthRecord;
        private UICommand ViewWorkouts2;
        private UICommand ViewCalendar2;
        private UICommand ToolsManage;
        private UICommand ToolsOptions;
        private UICommand ToolsManageExercises;
        private UICommand ToolsManageLocations;
        private UICommand Actions;
        private UICommand HelpContents;
        private UICommand HelpAbout;
        private UICommand Edit;
        private UICommand Edit1;
        private UICommand View;
        private UICommand View1;
        private UICommand Tools;
        private UICommand Tools1;
        private UICommand Help1;
        private UICommand HelpContents1;
        private UICommand HelpAbout1;
        private UICommand New1;
        private UICommand ViewWorkouts1;
        private UICommand ViewCalendar1;
        private UICommand ToolsOptions1;
        private UICommand ToolsManageExercises1;
        private UICommand ToolsManageLocations1;
        private UICommand Cut;
        private UICommand Copy;
        private UICommand Paste;
        private UICommand Delete;
        private UICommand Cut1;
        private UICommand Copy1;
        private UICommand Paste1;
        private UICommand Separator2;
        private UICommand Delete1;
        private UICommand NewCombo;
        private UICommand NewWeightWorkout2;
        private UICommand NewCardioWorkout2;
        private UICommand NewRunningWorkout2;
        private UICommand NewSwimmingWorkout2;
        private UICommand NewBikingWorkout2;
        private UICommand Separator3;
        private UICommand NewHealthRecord2;
        private UICommandBar cbNew;
        private UICommandBar cbCalendar;
        private UICommand Day;
        private UICommand WorkWeek;
        private UICommand Week;
        private UICommand Month;
        private UICommand Day1;
        private UICommand WorkWeek1;
        private UICommand Week1;
        private UICommand Month1;
        private Janus.Windows.Schedule.Calendar calendar1;
        private UICommand ToolsManageTemplates;
        private UICommand ToolsManageTemplates1;
        private UICommand NewTemplate;
        private UICommand NewWeightsTemplate;
        private UICommand NewCardioTemplate;
        private UICommand NewRunningTemplate;
        private UICommand NewSwimmingTemplate;
        private UICommand NewBikingTemplate;
        private UIGroupBox gbFilter;
        private Janus.Windows.UI.StatusBar.UIStatusBar statusView;
        private ContextMenu menuCal;
        private MenuItem menuItemAddWorkout;
        private UIGroupBox gbJournal;
        private UIRadioButton rbJournalListView;
        private Janus.Windows.UI.StatusBar.UIStatusBar uiStatusBar1;
        private UIRadioButton rbTimeLine;
        private UIRadioButton rbJournalCards;
        private UIRebar BottomRebar1;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private ImageList imageList1;
        private UICommand User;
        private UICommand Separator5;
        private UICommand User1;
        private Janus.Windows.UI.StatusBar.UIStatusBar uiStatusBarMain;
        private UICommand ToolsManageExercises3;
        private UICommand Separator6;
        private UICommand ViewCharts2;
        private UIPanel uiPanelDetail;
        private UIPanelInnerContainer uiPanelDetailContainer;
        private UIPanel uiPanelView;
        private UIPanelInnerContainer uiPanelViewContainer;
        private UIComboBox uiComboBoxDateFilter;
        private Label labelDateFilter;
        private UICommand NewWeightWorkout3;
        private UICommand NewCardioWorkout3;
        private UICommand NewRunningWorkout3;
        private UICommand NewSwimmingWorkout3;
        private UICommand NewBikingWorkout3;
        private UICommand NewHealthRecord3;
        private MenuItem menuItemAddWeightWorkout;
        private MenuItem menuItemAddCardioWorkout;
        private MenuItem menuItemAddRunningWorkout;
        private MenuItem menuItemAddSwimmingWorkout;
        private MenuItem menuItemAddBikingWorkout;
        private MenuItem menuItemAddJournalEntry;
        private MenuItem menuItemWorkoutFromTemplate;
        private UIPanel uiPanelCalendarView;
        private UIPanelInnerContainer uiPanelCalendarViewContainer;
        private UIPanel uiPanelTemplates;
        private UIPanelInnerContainer uiPanelTemplatesContainer;
        private UIGroupBox uiGroupBox1;
        private Janus.Windows.UI.StatusBar.UIStatusBar uiStatusBar2;
        private UICommand ViewTemplates;
        private UICommand ViewTemplates2;
        private ImageList imageListCalendar;
        private ImageList imageListNav;
        private UICommand NewWeightWorkout1;
        private UICommand NewCardioWorkout1;
        private UICommand NewRunningWorkout1;
        private UICommand NewSwimmingWorkout1;
        private UICommand NewBikingWorkout1;
        private UICommand Separator1;
        private UICommand NewHealthRecord1;
        private UICommand Separator4;
        private UICommand NewWeightTemplate1;
        private UICommand NewCardioTemplate1;
        private UICommand NewRunningTemplate1;
        private UICommand NewSwimmingTemplate1;
        private UICommand NewBikingTemplate1;
        private UICommand NewTemplate1;
        private UIPanel uiPanelWellness;
        private UIPanelInnerContainer uiPanelWellnessContainer;
        private UIGroupBox uiGroupBox2;
        private ListBox lbCharts;
        private Label labelCharts;
        private Workouts wo;
        private AddWorkoutControl wc;
        private AddTemplateControl tc;
        private UserHealthControl uhc;
        private Calendar cal;
        private UIRadioButton uiRadioButtonArea;
        private UIRadioButton uiRadioButtonLine;
        private UIGroupBox uiGroupBox3;
        private Label labelDateRange;
        private UIComboBox uiComboBoxWellnessDateRange;
        private WellnessChart wellChart;
        private MenuItem menuItemAddNewTemplate;
        private MenuItem menuItemAddWeightTemplate;
        private MenuItem menuItemAddCardioTemplate;
        private MenuItem menuItemAddRunningTemplate;
        private MenuItem menuItemAddSwimmingTemplate;
        private MenuItem menuItemAddBikingTemplate;
        private UICommand Today;
        private UICommand Today1;
        private UICommand ShowHelp;
        private UICommand ViewWellness2;
        private UICommand SplitView;
        private UICommand ViewWellness1;
        private UICommand Backup;
        private UICommand Backup1;
        private UICommand Import;
        private UICommand Import1;
        private SaveFileDialog saveFileDialogBackUp;
        private OpenFileDialog openFileDialog1;
        private UICommand ToggleCalendar;
        private MenuItem menuItemCopyWorkout;
        private MenuItem menuItemCreateTemplateFromWorkout;
        private UICommand Separator9;
        private UICommand Exit;
        private UICommand Separator10;
        private UICommand Exit1;
        private UICommand BuyNow;
        private UICommand ViewDashboard;
        private WellnessGrid wellGrid;
        private WorkoutFilterCheckList workoutFilterCheckListT;
        private WorkoutFilterCheckList workoutFilterCheckListW;
        private DashBoard db;
        private UICommandBar uiCommandBarBuyNow;
        private UICommand BuyNow2;
        private UICommand DoSurvey;
        private UICommand DoSurvey1;
        /// <summary>
        /// Set to DateTime.Now in the constructor before login, so it holds the local time when the
        /// form was built, not when the user was chosen.
        /// </summary>
        private DateTime CalendarDate;
        /// <summary>
        /// Starts null. Dispose only disposes it when it is non-null and then sets it back to null,
        /// so a second Dispose(true) call does not dispose it again.
        /// </summary>
        private License _license = null;

        /// <summary>
        /// Any exception thrown during login or loading is shown and closes the form. FormLoaded
        /// then keeps whatever value it had before, because the assignment never completes.
        /// </summary>
        public FormWorkouts() {
            // InitializeComponent runs outside the try block. An exception here reaches the caller
            // directly, with no message box and no Close.
            this.InitializeComponent();
            try {
                CalendarDate = DateTime.Now;
                // Holds true only when the user pressed OK and LoadUser finished. Cancelling the
                // user dialog gives false, but the form is not closed on that path.
                FormLoaded = this.InitiateLoginAndLoad();
                // Runs whenever InitiateLoginAndLoad returns, including the false (cancelled)
                // case, so the workouts panel is activated even when no user was loaded.
                uiPanelWorkouts.Activate();
            }
            catch (Exception ex) {
                // The caption is fixed, and only the exception's Message is shown, with no stack
                // trace or inner exception.
                MessageBox.Show("The user's data could not be loaded:\r\n\t" + ex.Message, "EvenFit");
                // Close is called while still inside the constructor, so the caller receives an
                // instance that has already asked to close.
                base.Close();
            }
        }

        /// <summary>
        /// Returns true only after ChooseUser returns DialogResult.OK and LoadUser(false) completes
        /// without throwing. Any other dialog result skips loading and returns false. An exception
        /// from LoadUser propagates to the constructor's catch.
        /// </summary>
        private bool InitiateLoginAndLoad() {
            if (Controller.ChooseUser() == DialogResult.OK) {
                this.LoadUser(false);
                // BoolToJanusInheritableBoolean converts the bool into the Janus command Visible
                // type. Both the BuyNow command and its command bar are hidden after a successful
                // load.
                this.BuyNow.Visible = BoolToJanusInheritableBoolean(false);
                this.uiCommandBarBuyNow.Visible = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// With IsImport false, the database is loaded first. With IsImport true, Controller.LoadDB
        /// is skipped and only the UI refresh steps run. Each step runs in order on the calling
        /// thread, and the splash percentages go 30, 55, 67, 75, 80 and 95.
        /// </summary>
        private void LoadUser(bool IsImport) {

            // Created before the try block so that the finally block can always reach it and close
            // it.
            var _splashScreen = new SplashScreen();
            try {
                // Together with the later sleeps of 200 ms and 200 ms, this adds a fixed 800 ms
                // pause on the calling thread, whatever the size of the data.
                Thread.Sleep(400);
                _splashScreen.UpdateSplashStatus("Loading User Preferences...", 30);
                // Both status updates run back to back with no work between them, so the splash
                // jumps from 30 to 55 at once.
                _splashScreen.UpdateSplashStatus("Loading Database...", 55);

                if (!IsImport) {

                    // Locking on the form instance makes LoadDB wait for, and block, any other
                    // code that locks on this same form.
                    lock (this) {
                        Controller.LoadDB();
                    }
                }
                Thread.Sleep(200);

                // Marks the view panel as closed before the preferences and workout pane are set
                // up.
                this.uiPanelView.Closed = true;
                // DoEvents pumps pending window messages so the form and splash can repaint
                // between steps. It also lets other queued event handlers run in the middle of
                // loading.
                Application.DoEvents();

                _splashScreen.UpdateSplashStatus("Updating Preferences...", 67);
                // Runs after the database step and before LoadWorkoutPane, so the preferences are
                // in place before the workout pane is loaded.
                SetWorkoutPrefs();
                Application.DoEvents();

                _splashScreen.UpdateSplashStatus("Loading Workouts...", 75);
                // Passed false here for the login and import path.
                LoadWorkoutPane(false);
                Application.DoEvents();
                // Selects the first date filter entry only after the workout pane has been loaded.
                this.uiComboBoxDateFilter.SelectedIndex = 0;
                _splashScreen.UpdateSplashStatus("Setting Filters...", 80);
                // Updates the status bar for the current user once the workouts and filters are
                // set.
                SetStatusUser();

                _splashScreen.UpdateSplashStatus("Activating Main View...", 95);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            finally {
                // The splash screen is closed whether or not a step above throws.
                _splashScreen.Close();
            }
        }

        /// <summary>
        /// Managed cleanup runs only when disposing is true. The component container and the
        /// license are released here, and base.Dispose runs on both paths.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                if (_license != null) {
                    _license.Dispose();
                    _license = null;
                }
            }
            // Called whether disposing is true or false, so the base Form always gets to release
            // its own resources.
            base.Dispose(disposing);
        }
    }
}
