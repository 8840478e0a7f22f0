/*
 * Uses the workout detail control and the main window's docking panels as a user does, then checks
 * what stays saved. Each test gets its own data folder and user "eal", which Dispose deletes with
 * the host form. The layout tests close the main window, so its panel layout is saved, and then
 * show a new window over an empty data set. This makes them check what a later login restores: the
 * selected pane, the week view's panels, the detail fields and the list's height. Maximize gives
 * every layout test the same 1280 by 1024 window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Dock;
using Xunit;

namespace EvveVik.Tests
{
    /// <summary>
    /// Edit controls and the main window's panel layout, used as the program uses them.
    /// </summary>
    public class EditAndLayoutTests : IDisposable
    {
        readonly string dir;
        /// <summary>
        /// The form hosting a bare detail control; Dispose frees it if a test made one.
        /// </summary>
        Form host;

        public EditAndLayoutTests()
        {
            dir = TestSupport.NewDataFolder("eal");
            TestSupport.AddUser("eal");
        }

        public void Dispose()
        {
            if (host != null) host.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Makes a run at 08:00 at the given location, with a matching Location row so the combo
        /// lists that place.
        /// </summary>
        dsWorkouts.EventRow RunAt(string location)
        {
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Run, DateTime.Today.AddHours(8), false);
            er.Location = location;
            dsWorkouts.LocationRow lr = Controller.WorkoutDataSet.Location.NewLocationRow();
            lr.LocationID = Guid.NewGuid().ToString();
            lr.Location = location;
            Controller.WorkoutDataSet.Location.AddLocationRow(lr);
            return er;
        }

        [Fact]
        public void TypedNewLocationStaysAfterSavingAndMovingToAnotherWorkout()
        {
            dsWorkouts.EventRow river = RunAt("River path");
            dsWorkouts.EventRow park = RunAt("Park");
            host = new Form();
            AddWorkoutControl wc = new AddWorkoutControl(river.EventID);
            wc.Dock = DockStyle.Fill;
            host.Controls.Add(wc);
            host.Show();
            // The set grid's Detail button shows the workout's fields.
            wc.ToggleDetail(true);
            UIComboBox location = (UIComboBox)wc.Controls.Find("ComboBoxLocation", true)[0];
            Assert.Equal("River path", location.Text);

            // Typed into the box, as a user does.
            location.Controls[0].Focus();
            location.Text = "River trail";
            ((ToolStrip)wc.Controls.Find("uiCommandBarEven", true)[0]).Items.Cast<ToolStripItem>().Single(i => i.Text == "Save && Close").PerformClick();
            // The typed text stays in the box after Save & Close.
            Assert.Equal("River trail", location.Text);
            // Moving to another workout must not reset the first workout's location.
            wc.SetManagerPosition(park.EventID);

            Assert.Equal("River trail", river.Location);
            // The new place is added to the Location table exactly once.
            Assert.Single(Controller.WorkoutDataSet.Location.Select("Location = 'River trail'"));
        }

        [Fact]
        public void CalendarPaneSelectedAtExitShowsTheCalendarAfterLoggingInAgain()
        {
            // The user is saved before logging in, so the window finds the user on disk.
            Controller.Save();
            FormWorkouts fw = TestSupport.ShowMainWindow(DialogResult.OK);
            ((UIPanel)TestSupport.Field(fw, "uiPanelCalendar")).Activate();
            fw.Close();
            fw.Dispose();

            // Started again: a new data set, read from the saved file.
            Controller.WorkoutDataSet = new dsWorkouts();
            fw = TestSupport.ShowMainWindow(DialogResult.OK);
            try
            {
                Assert.Equal("uiPanelCalendar", ((UIPanelGroup)TestSupport.Field(fw, "uiPanelNavigator")).SelectedPanel.Name);
                // The view panel takes its caption from the selected pane.
                Assert.Equal("Calendar", ((UIPanel)TestSupport.Field(fw, "uiPanelCalendarView")).Text);
            }
            finally
            {
                fw.Close();
                fw.Dispose();
            }
        }

        // Logs in, shows the main window and, in the Calendar pane, the given view; closing it
        // saves the panel layout as at File > Exit.
        FormWorkouts LogInWithCalendarView(string view)
        {
            // Each login starts from an empty data set, so everything it shows comes from the
            // file.
            Controller.WorkoutDataSet = new dsWorkouts();
            FormWorkouts fw = TestSupport.ShowMainWindow(DialogResult.OK);
            ((UIPanel)TestSupport.Field(fw, "uiPanelCalendar")).Activate();
            // view is a command key such as "Month" or "Week".
            TestSupport.Command(fw, view);
            return fw;
        }

        [Fact]
        public void WeekViewAfterARestartShowsTheCalendarAboveTheDetailPanel()
        {
            Controller.Save();
            FormWorkouts fw = LogInWithCalendarView("Month");
            fw.Close();
            fw.Dispose();

            // The second login loads the layout saved from the Month session, then switches to
            // Week.
            fw = LogInWithCalendarView("Week");
            try
            {
                UIPanel view = (UIPanel)TestSupport.Field(fw, "uiPanelCalendarView");
                UIPanel detail = (UIPanel)TestSupport.Field(fw, "uiPanelDetail");
                Assert.Equal(DockStyle.Bottom, detail.Dock);
                // The detail panel docks at the bottom, and the view above it is more than 100
                // pixels tall. The bounds are printed if the check fails.
                Assert.True(view.Height > 100 && view.Bottom <= detail.Top, view.Bounds + " above " + detail.Bounds);
            }
            finally
            {
                fw.Close();
                fw.Dispose();
            }
        }

        [Fact]
        public void DetailAfterARestartShowsTheWorkoutsFieldsWithTheirLabels()
        {
            // TimeLess is false, so the workout carries times and the start and end time fields
            // apply.
            TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false).TimeLess = false;
            Controller.Save();
            FormWorkouts fw = LogInWithCalendarView("Month");
            fw.Close();
            fw.Dispose();

            Controller.WorkoutDataSet = new dsWorkouts();
            fw = TestSupport.ShowMainWindow(DialogResult.OK);
            try
            {
                ((UIPanel)TestSupport.Field(fw, "uiPanelWorkouts")).Activate();
                // DoEvents lets the pane change lay out before the controls are measured.
                Application.DoEvents();
                // The set toolbar's Detail.
                AddWorkoutControl wc = (AddWorkoutControl)TestSupport.Field(fw, "wc");
                wc.ToggleDetail(true);
                Application.DoEvents();
                // Each label and field of the workout must be visible and at least 40 pixels wide.
                foreach (string name in new[] { "labelDesc", "editBoxDesc", "labelLocation", "ComboBoxLocation", "label1", "editBoxNotes",
                    "labelStartTime", "calendarComboStartDate", "uiComboBoxStartTime", "EndDate", "calendarComboEndDate", "uiComboBoxEndTime" })
                {
                    Control c = wc.Controls.Find(name, true)[0];
                    Assert.True(c.Visible && c.Width >= 40, name + " " + c.Bounds + " visible " + c.Visible);
                }
            }
            finally
            {
                fw.Close();
                fw.Dispose();
            }
        }

        // Maximized on the user's screen, after the window was built.
        static void Maximize(Form fw)
        {
            // The window is set back to Normal before resizing, because a maximized form ignores a
            // new Size. DoEvents lets the layout follow.
            fw.WindowState = FormWindowState.Normal;
            fw.Size = new System.Drawing.Size(1280, 1024);
            Application.DoEvents();
        }

        [Fact]
        public void WorkoutsPaneOfANewUserGivesTheListHalfTheHeightSoDetailShowsTheSetsBelowTheFields()
        {
            TestSupport.AddWeightSet(TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false), 1, 50);
            Controller.Save();
            FormWorkouts fw = TestSupport.ShowMainWindow(DialogResult.OK);
            try
            {
                Maximize(fw);
                UIPanel view = (UIPanel)TestSupport.Field(fw, "uiPanelCalendarView");
                UIPanelGroup navigator = (UIPanelGroup)TestSupport.Field(fw, "uiPanelNavigator");
                // The view's height must be within 10 pixels of half the navigator's height.
                Assert.InRange(view.Height, navigator.Height / 2 - 10, navigator.Height / 2 + 10);

                AddWorkoutControl wc = (AddWorkoutControl)TestSupport.Field(fw, "wc");
                wc.ToggleDetail(true);
                Application.DoEvents();
                Assert.True(wc.Controls.Find("editBoxDesc", true)[0].Visible);
                // DisplayedRowCount(false) counts only fully visible rows, so the one weight set
                // must show whole below the fields.
                Assert.Equal(1, ((DataGridView)TestSupport.Field(wc.Controls.Find("gridEXSets", true)[0], "view")).DisplayedRowCount(false));
            }
            finally
            {
                fw.Close();
                fw.Dispose();
            }
        }

        [Fact]
        public void DetailTurnedOnInMonthViewStillShowsTheFieldsAboveTheSetsInWeekView()
        {
            TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false).TimeLess = false;
            Controller.Save();
            FormWorkouts fw = LogInWithCalendarView("Month");
            try
            {
                Maximize(fw);
                AddWorkoutControl wc = (AddWorkoutControl)TestSupport.Field(fw, "wc");
                wc.ToggleDetail(true);
                Application.DoEvents();
                // Detail is turned on in Month view and the view then switched to Week, the order
                // under test.
                TestSupport.Command(fw, "Week");

                UIPanel fields = (UIPanel)TestSupport.Field(wc, "uiPanelEvent");
                Control endDate = wc.Controls.Find("calendarComboEndDate", true)[0];
                // The end-date combo's screen rectangle must lie wholly inside the fields panel's
                // visible client area.
                System.Drawing.Rectangle shown = fields.RectangleToScreen(fields.ClientRectangle);
                Assert.True(fields.Visible && shown.Contains(endDate.RectangleToScreen(endDate.ClientRectangle)), shown + " holds " + endDate.RectangleToScreen(endDate.ClientRectangle));
            }
            finally
            {
                fw.Close();
                fw.Dispose();
            }
        }
    }
}
