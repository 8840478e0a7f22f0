/*
 * Drives the main window through reflection the way a user would, then checks what its list,
 * views, calendar, menus and files show. xUnit makes a new instance for each test, so the
 * constructor builds a fresh data folder with one logged-in user and three saved events: a weight
 * workout at 8:00 today with one set, a run ten days back, and a cardio template for today.
 * Handlers are reached by name through TestSupport, and modal dialogs are answered by its timers.
 * Dispose closes and disposes whichever window the test left in fw.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace EvveVik.Tests
{
    /// <summary>
    /// The main window, opened as a user does: the login dialog is answered with the saved user.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Reassigned by the test that rebuilds the window, so Dispose always acts on the newest
        /// one.
        /// </summary>
        FormWorkouts fw;
        string todayID, lastWeekID, templateID;

        public MainWindowTests()
        {
            TestSupport.NewDataFolder("cat");
            TestSupport.AddUser("cat");
            dsWorkouts.EventRow today = TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false);
            TestSupport.AddWeightSet(today, 1, 100);
            todayID = today.EventID;
            lastWeekID = TestSupport.AddWorkout(WorkoutType.Run, DateTime.Today.AddDays(-10).AddHours(8), false).EventID;
            templateID = TestSupport.AddWorkout(WorkoutType.Cardio, DateTime.Today, true).EventID;
            // Written to the file before the window opens, because logging in reads the data set
            // back from it.
            Controller.Save();

            fw = TestSupport.ShowMainWindow(DialogResult.OK);
        }

        public void Dispose()
        {
            fw.Close();
            fw.Dispose();
        }

        /// <summary>
        /// The workout list's grid, reached through the window's private wo field; RecordCount
        /// counts only the rows the current view and filters let through.
        /// </summary>
        Janus.Windows.GridEX.GridEX List
        {
            get { return ((Workouts)TestSupport.Field(fw, "wo")).Grid; }
        }

        void Command(string key)
        {
            TestSupport.Command(fw, key);
        }

        /// <summary>
        /// Caption of the panel holding the current main view; the tests use it to tell which view
        /// a command switched to.
        /// </summary>
        string ViewText
        {
            get { return ((Janus.Windows.UI.Dock.UIPanel)TestSupport.Field(fw, "uiPanelCalendarView")).Text; }
        }

        [Fact]
        public void LoggingInShowsTheSavedWorkoutsAndTheUser()
        {
            Assert.True((bool)TestSupport.Field(fw, "FormLoaded"));
            Assert.Equal("Workouts", ViewText);
            // Two, not three: the weight and run workouts show, while the cardio template stays
            // out of the Workouts view.
            Assert.Equal(2, List.RecordCount);
            Assert.Equal("cat", ((Janus.Windows.UI.StatusBar.UIStatusBar)TestSupport.Field(fw, "uiStatusBarMain")).Panels["User"].Text);
        }

        [Fact]
        public void DoubleClickOnTheListOpensTheWorkout()
        {
            // Selects the weight workout by finding the grid row bound to its data row and moving
            // the current row there.
            List.Row = List.GetRow(Controller.WorkoutDataSet.Event.FindByEventID(todayID)).Position;
            string opened = null;
            // Records which event the AddWorkout dialog opened for, then cancels it so the
            // double-click call can return.
            TestSupport.Answer<AddWorkout>(f => { opened = f.EventID; f.DialogResult = DialogResult.Cancel; });

            // OnDoubleClick is protected, so reflection invokes it to raise the grid's DoubleClick
            // event as a real click would.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(List, new object[] { EventArgs.Empty });

            Assert.Equal(todayID, opened);
        }

        [Fact]
        public void DoubleClickOnAnEmptyListOpensNothing()
        {
            // Hiding weights and runs leaves nothing, since the template never shows in this view.
            WorkoutFilterCheckList types = (WorkoutFilterCheckList)TestSupport.Field(fw, "workoutFilterCheckListW");
            ((CheckBox)TestSupport.Field(types, "checkBoxWeights")).Checked = false;
            ((CheckBox)TestSupport.Field(types, "checkBoxRun")).Checked = false;
            Assert.Equal(0, List.RecordCount);

            TestSupport.Call(List, "OnDoubleClick", EventArgs.Empty);

            // Only the main window may be visible: a double-click with no row must open no dialog.
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Visible);
        }

        [Fact]
        public void DateRangesIncludeAllOfToday()
        {
            Janus.Windows.EditControls.UIComboBox range = (Janus.Windows.EditControls.UIComboBox)TestSupport.Field(fw, "uiComboBoxDateFilter");
            // Index 1 must reach today's 8:00 workout, which a range ending at the start of today
            // would miss.
            range.SelectedIndex = 1;
            Assert.Equal(1, List.RecordCount);
            Assert.Equal(todayID, List.GetValue("EventID"));
            // Index 2 still leaves out the run from ten days back; index 3 takes it in, giving
            // two.
            range.SelectedIndex = 2;
            Assert.Equal(1, List.RecordCount);
            range.SelectedIndex = 3;
            Assert.Equal(2, List.RecordCount);
        }

        [Fact]
        public void TypeBoxesNarrowTheList()
        {
            WorkoutFilterCheckList types = (WorkoutFilterCheckList)TestSupport.Field(fw, "workoutFilterCheckListW");
            ((CheckBox)TestSupport.Field(types, "checkBoxWeights")).Checked = false;
            Assert.Equal(1, List.RecordCount);
            Assert.Equal(lastWeekID, List.GetValue("EventID"));
        }

        [Fact]
        public void ClosingSavesTheDataAndThePanelLayout()
        {
            // Added to the live data set after login and never saved by the test, so only closing
            // can write it to the file.
            string added = TestSupport.AddWorkout(WorkoutType.Bike, DateTime.Today, false).EventID;
            fw.Close();

            Assert.True(File.Exists(Path.Combine(Controller.CurrentDataDirectory, "Panels.gxl")));
            // A new data set loaded from the file shows whether the Bike workout was saved on
            // close.
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            Assert.NotNull(Controller.WorkoutDataSet.Event.FindByEventID(added));
        }

        [Fact]
        public void ClosingOverALongerSavedLayoutLeavesOnlyTheNewOne()
        {
            string layout = Path.Combine(Controller.CurrentDataDirectory, "Panels.gxl");
            // A 4096-byte file, longer than the layout the panel manager writes, already sits
            // where the layout goes.
            File.WriteAllBytes(layout, new byte[4096]);
            MemoryStream saved = new MemoryStream();
            ((Janus.Windows.UI.Dock.UIPanelManager)TestSupport.Field(fw, "uiPanelManager1")).SaveLayoutFile(saved);
            fw.Close();

            // Equal bytes mean the old file was cut to the new length; leftover bytes from the
            // longer file would fail the comparison.
            Assert.Equal(saved.ToArray(), File.ReadAllBytes(layout));
        }

        [Fact]
        public void DataThatCannotBeReadIsReportedAndTheWindowCloses()
        {
            // The first window closes before the data file is overwritten, so the new window
            // starts from the broken file.
            fw.Close();
            // XML cut off after its opening tags, compressed the way the data file is stored, so
            // reading it fails.
            File.WriteAllBytes(Controller.CurrentDataFile, XMLSupport.Compress("<dsWorkouts><Event>"));
            // Each dialog is answered OK: the login, then whatever the failed load shows.
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            // TestSupport.Answer stops after one dialog, so this timer keeps answering every modal
            // dialog the constructor shows.
            Timer answer = new Timer();
            answer.Interval = 50;
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Skipping forms whose DialogResult is already set keeps a dialog that was
                    // answered but not yet closed from being recorded twice.
                    if (f.Visible && f.Modal && f.DialogResult == DialogResult.None)
                    {
                        shown.Add(f.Text);
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            };
            answer.Start();
            // The constructor itself runs the login and the failed load, and returns only after
            // each dialog is answered.
            fw = new FormWorkouts();
            answer.Dispose();

            Assert.Contains("EvenFit", shown);
            // A window whose data cannot be read must dispose itself.
            Assert.True(fw.IsDisposed);
        }

        [Fact]
        public void TemplatesViewWithTheNavigatorClosedListsTheTemplates()
        {
            ((Janus.Windows.UI.Dock.UIPanelGroup)TestSupport.Field(fw, "uiPanelNavigator")).Closed = true;
            // With the navigator closed, the command alone has to switch the view.
            Command("ViewTemplates");

            Assert.Equal("Templates", ViewText);
            Assert.Equal(1, List.RecordCount);
            Assert.Equal(templateID, List.GetValue("EventID"));
        }

        [Fact]
        public void DeleteInTheDashboardWithNothingSelectedDeletesNothing()
        {
            DashBoard db = new DashBoard();
            // The KeyDown handler is called directly with Delete, on a dashboard whose explorer
            // bar has nothing selected.
            TestSupport.Call(db, "explorerBarDB_KeyDown", db.explorerBarDB, new KeyEventArgs(Keys.Delete));
            db.Dispose();

            Assert.Equal(3, Controller.WorkoutDataSet.Event.Rows.Count);
        }

        [Fact]
        public void ViewCommandsSwitchTheMainView()
        {
            Command("ViewCalendar");
            Assert.Equal("Calendar", ViewText);
            Command("Month");
            Assert.Equal(Janus.Windows.Schedule.ScheduleView.MonthView, ((Calendar)TestSupport.Field(fw, "cal")).Schedule.View);
            Command("ViewTemplates");
            Assert.Equal("Templates", ViewText);
            Assert.Equal(templateID, List.GetValue("EventID"));
            Command("ViewWellness");
            Assert.Equal("Wellness", ViewText);
            // Switching to Wellness must also make its panel the active one.
            Assert.True(((Janus.Windows.UI.Dock.UIPanel)TestSupport.Field(fw, "uiPanelWellness")).IsActive);
            Command("ViewWorkouts");
            Assert.Equal("Workouts", ViewText);
            Assert.Equal(2, List.RecordCount);
        }

        [Fact]
        public void NewWorkoutIsKeptOnOkAndDroppedOnCancel()
        {
            int events = Controller.WorkoutDataSet.Event.Rows.Count;
            TestSupport.Answer<AddWorkout>(f => f.DialogResult = DialogResult.Cancel);
            Command("NewRunningWorkout");
            Assert.Equal(events, Controller.WorkoutDataSet.Event.Rows.Count);

            // A second answer timer is needed, since the first stopped after its dialog.
            TestSupport.Answer<AddWorkout>(f => f.DialogResult = DialogResult.OK);
            Command("NewRunningWorkout");
            Assert.Equal(events + 1, Controller.WorkoutDataSet.Event.Rows.Count);
            // The new run joins the two listed workouts, making three.
            Assert.Equal(3, List.RecordCount);
        }

        [Fact]
        public void WorkoutDroppedOnTheCalendarIsCopiedToThatDay()
        {
            Command("ViewCalendar");
            Calendar cal = (Calendar)TestSupport.Field(fw, "cal");
            // The drop day is far from every fixture event, so any row that starts on it must be a
            // copy.
            cal.Schedule.Date = new DateTime(2030, 5, 17);
            DataView dv = new DataView(Controller.WorkoutDataSet.Event);
            // Leaves exactly one row; dv[0] is a DataRowView, and it becomes the drag's data
            // below.
            dv.RowFilter = "EventID = '" + todayID + "'";

            TestSupport.Call(fw, "Schedule_DragDrop", cal.Schedule,
                new DragEventArgs(new DataObject(dv[0]), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            // DataTable expressions read #-delimited dates as month/day/year, so this selects rows
            // starting on 17 May 2030.
            DataRow[] copies = Controller.WorkoutDataSet.Event.Select("StartDate >= #05/17/2030# and StartDate < #05/18/2030#");
            Assert.Single(copies);
            // The copy keeps the original's 8:00 start on the new day and carries its one weight
            // set.
            Assert.Equal(new DateTime(2030, 5, 17, 8, 0, 0), ((dsWorkouts.EventRow)copies[0]).StartDate);
            Assert.Single(((dsWorkouts.EventRow)copies[0]).GetWeightSetRows());
        }

        [Fact]
        public void ContextMenuMakesATemplateFromTheSelectedWorkout()
        {
            List.Row = List.GetRow(Controller.WorkoutDataSet.Event.FindByEventID(todayID)).Position;
            // For a selected non-template workout, the popup must enable making a template and
            // disable making a workout from one.
            TestSupport.Call(fw, "menuCal_Popup", fw, EventArgs.Empty);
            Assert.True(((MenuItem)TestSupport.Field(fw, "menuItemCreateTemplateFromWorkout")).Enabled);
            Assert.False(((MenuItem)TestSupport.Field(fw, "menuItemWorkoutFromTemplate")).Enabled);

            TestSupport.Answer<AddTemplate>(f => f.DialogResult = DialogResult.OK);
            TestSupport.Call(fw, "menuItemCreateTemplateFromWorkout_Click", fw, EventArgs.Empty);

            // Exactly one template may match type 0, and it must carry over the workout's one
            // weight set.
            DataRow[] templates = Controller.WorkoutDataSet.Event.Select("IsTemplate = true and EventTypeID = 0");
            Assert.Single(templates);
            Assert.Single(((dsWorkouts.EventRow)templates[0]).GetWeightSetRows());
        }

        [Fact]
        public void WellnessEntryIsChartedAndListedForItsRange()
        {
            TestSupport.Answer<UserHealth>(f => f.DialogResult = DialogResult.OK);
            // A health record dated twenty days back, kept by answering its dialog OK.
            fw.LaunchNewHealthRecord(DateTime.Today.AddDays(-20));
            Command("ViewWellness");
            WellnessGrid grid = (WellnessGrid)TestSupport.Field(fw, "wellGrid");
            Assert.Equal(1, grid.Grid.RecordCount);

            ((Janus.Windows.EditControls.UIComboBox)TestSupport.Field(fw, "uiComboBoxWellnessDateRange")).SelectedIndex = 2;
            // Range index 2 leaves out the twenty-day-old entry, and index 3 takes it in.
            Assert.Equal(0, grid.Grid.RecordCount);
            ((Janus.Windows.EditControls.UIComboBox)TestSupport.Field(fw, "uiComboBoxWellnessDateRange")).SelectedIndex = 3;
            Assert.Equal(1, grid.Grid.RecordCount);
        }

        [Fact]
        public void BackupIsRestoredOverLaterChanges()
        {
            string backup = Path.Combine(Controller.startupPath, "backup.efd");
            ((SaveFileDialog)TestSupport.Field(fw, "saveFileDialogBackUp")).FileName = backup;
            // Mono's file dialogs answer OK only through their own Save or Open button.
            TestSupport.Answer<Form>(f => ((Button)f.AcceptButton).PerformClick());
            Command("Backup");
            // Deleted and saved after the backup, so only the import can bring it back.
            Controller.WorkoutDataSet.Event.Rows.Remove(Controller.WorkoutDataSet.Event.FindByEventID(todayID));
            Controller.Save();

            ((OpenFileDialog)TestSupport.Field(fw, "openFileDialog1")).FileName = backup;
            TestSupport.Answer<Form>(f => ((Button)f.AcceptButton).PerformClick());
            Command("Import");

            // The restored workout is back with its set, and the list again shows two.
            Assert.Single(Controller.WorkoutDataSet.Event.FindByEventID(todayID).GetWeightSetRows());
            Assert.Equal(2, List.RecordCount);
            Controller.WorkoutDataSet = new dsWorkouts();
            // Reloading from the file shows the import was saved, not only held in memory.
            Controller.LoadDB();
            Assert.NotNull(Controller.WorkoutDataSet.Event.FindByEventID(todayID));
        }

        [Fact]
        public void CalendarToolbarSetsTheViewAndGoesBackToToday()
        {
            Command("ViewCalendar");
            Calendar cal = (Calendar)TestSupport.Field(fw, "cal");
            Command("Day");
            Assert.Equal(Janus.Windows.Schedule.ScheduleView.Day, cal.Schedule.View);
            Assert.True(((Janus.Windows.UI.Dock.UIPanel)TestSupport.Field(fw, "uiPanelDetail")).Closed);
            // Moving the schedule away from today makes the Today button's effect visible.
            cal.Schedule.Date = new DateTime(2030, 5, 17);
            TestSupport.Call(fw, "Today_Click", fw, new CommandEventArgs(new UICommand("Today")));
            Assert.Equal(DateTime.Today, cal.Schedule.Date.Date);
        }

        [Fact]
        public void CalendarKeepsWellnessAndAllDayEntriesOnTheirDay()
        {
            dsWorkouts.EventRow workout = Controller.WorkoutDataSet.Event.FindByEventID(todayID);
            // A timed workout may be moved; a TimeLess one and a Health entry must be refused.
            Assert.False(MoveRefused(workout));
            workout.TimeLess = true;
            Assert.True(MoveRefused(workout));
            // TimeLess is reset so the next check turns only on the type change.
            workout.TimeLess = false;
            workout.EventTypeID = (int)WorkoutType.Health;
            Assert.True(MoveRefused(workout));
        }

        bool MoveRefused(DataRow row)
        {
            // A new appointment has no row, so reflection sets its private Row field for the
            // handler to read.
            Janus.Windows.Schedule.Appointment a = new Janus.Windows.Schedule.Appointment();
            typeof(Janus.Windows.Schedule.Appointment).GetField("Row", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(a, row);
            Janus.Windows.Schedule.AppointmentChangeCancelEventArgs e = new Janus.Windows.Schedule.AppointmentChangeCancelEventArgs(a);
            TestSupport.Call(fw, "Schedule_AppointmentChanging", fw, e);
            return e.Cancel;
        }

        [Fact]
        public void HelpCommandsOpenTheHelpSitesPages()
        {
            // Mono's Help.ShowHelp runs the program MONO_HELP_VIEWER names with the address.
            string log = Path.Combine(Controller.startupPath, "help.log");
            string viewer = Path.Combine(Controller.startupPath, "viewer.sh");
            // The script appends each address it is given to the log, one line per call.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);

            Command("HelpContents");
            TestSupport.Call(fw, "BuyNow_Click", fw, new CommandEventArgs(new UICommand("BuyNow")));
            // The viewer runs as a separate process, so the log is polled every 100 ms, for at
            // most five seconds, until it holds both lines.
            for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
            {
                System.Threading.Thread.Sleep(100);
            }

            Assert.Equal(new[] { "http://www.fitness-help.example/on_line_help.html", "http://www.fitness-help.example/buy_now.html" },
                File.ReadAllLines(log));
        }

        [Fact]
        public void CutAndPasteWorkOnTheFocusedField()
        {
            // Added to the main window and focused, so Cut and Paste act on it through the
            // clipboard.
            TextBox box = new TextBox();
            box.Text = "Leg day";
            fw.Controls.Add(box);
            box.Focus();
            box.SelectAll();
            Command("Cut");
            Assert.Equal("", box.Text);
            Command("Paste");
            Assert.Equal("Leg day", box.Text);
        }

        [Fact]
        public void DeleteRemovesTheSelectedWorkoutOnceConfirmed()
        {
            TestSupport.Answer<Form>(f => f.DialogResult = DialogResult.Yes);
            Command("Delete");

            Assert.Equal(1, List.RecordCount);
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            // Three saved events less the one deleted: the deletion reached the file.
            Assert.Equal(2, Controller.WorkoutDataSet.Event.Rows.Count);
        }
    }
}
