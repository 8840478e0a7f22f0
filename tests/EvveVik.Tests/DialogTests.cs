using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Xunit;
using static EvveVik.Tests.TestSupport;

namespace EvveVik.Tests
{
    /// <summary>
    /// The dialogs and detail controls of the program, each opened as the program opens it.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// The folder made by NewDataFolder; Dispose deletes it with everything in it.
        /// </summary>
        readonly string dir;
        /// <summary>
        /// Only one host form lives at a time; ShowDetail disposes the previous one.
        /// </summary>
        Form host;

        public DialogTests()
        {
            dir = TestSupport.NewDataFolder("dlg");
            TestSupport.AddUser("dlg");
        }

        public void Dispose()
        {
            if (host != null) host.Dispose();
            Directory.Delete(dir, true);
        }

        // A detail pane, as FormWorkouts.LoadWorkoutControl and LoadTemplateControl show it.
        T ShowDetail<T>(T detail) where T : Control
        {
            if (host != null) host.Dispose();
            host = new Form();
            detail.Dock = DockStyle.Fill;
            host.Controls.Add(detail);
            // The form is shown so the detail control is created and laid out.
            host.Show();
            return detail;
        }

        dsWorkouts.EventRow RunWorkout()
        {
            // A run at 18:00 today with two run sets of 3 and 5 miles. Each set's Sequence equals
            // its whole miles, giving 3 and 5.
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Run, DateTime.Today.AddHours(18), false);
            foreach (double miles in new[] { 3.0, 5.0 })
            {
                dsWorkouts.RunSetRow rs = Controller.WorkoutDataSet.RunSet.NewRunSetRow();
                rs.WorkoutSetID = Guid.NewGuid().ToString();
                rs.EventRow = er;
                rs.Sequence = (int)miles;
                rs.Distance = miles;
                Controller.WorkoutDataSet.RunSet.AddRunSetRow(rs);
            }
            return er;
        }

        [Fact]
        public void OptionsOkWritesTheChangedSettingToTheUserAndTheFile()
        {
            UserOptions uo = new UserOptions();
            TestSupport.Answer<UserOptions>(f =>
            {
                ((Janus.Windows.UI.Tab.UITab)TestSupport.Field(f, "uiTabOptions")).SelectedIndex = 1;
                Find<UIComboBox>(f, "uiComboBoxTimeIncrement").SelectedValue = 60;
                ((Button)TestSupport.Field(f, "uiButtonOK")).PerformClick();
            });
            Assert.Equal(DialogResult.OK, uo.ShowDialog());
            uo.Dispose();

            // The value is checked in memory and again after a reload, which shows that OK both
            // updates the user row and saves it.
            Assert.Equal(60, Controller.WorkoutDataSet.User[0].TimeIncrement);
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            Assert.Equal(60, Controller.WorkoutDataSet.User[0].TimeIncrement);
        }

        [Fact]
        public void FilterListSelectsTheCheckedTypesTheUserKeeps()
        {
            // Each of four types gets one workout and one template. No bike rows exist, though
            // Biking is among the kept types.
            foreach (WorkoutType t in new[] { WorkoutType.Weight, WorkoutType.Cardio, WorkoutType.Run, WorkoutType.Swim })
            {
                TestSupport.AddWorkout(t, DateTime.Today, false);
                TestSupport.AddWorkout(t, DateTime.Today, true);
            }
            WorkoutFilterCheckList list = new WorkoutFilterCheckList();
            WorkoutPrefs prefs = new WorkoutPrefs();
            // The list starts with weights, cardio, running and biking checked.
            prefs.Weights = prefs.Cardio = prefs.Running = prefs.Biking = true;
            list.Load(prefs);
            int changes = 0;
            list.changed += delegate { changes++; };

            // Clicking cardio unchecks it and raises changed exactly once.
            TestSupport.Call(TestSupport.Field(list, "checkBoxCardio"), "OnClick", EventArgs.Empty);
            Assert.Equal(1, changes);

            DataView dv = new DataView(Controller.WorkoutDataSet.Event, list.RowFilter, "EventTypeID", DataViewRowState.CurrentRows);
            // Two type IDs are left, one row each, sorted by EventTypeID. While Templates is
            // false, the filter keeps only non-template rows.
            Assert.Equal(new[] { 0, 2 }, dv.Cast<DataRowView>().Select(r => (int)r["EventTypeID"]).ToArray());
            Assert.All(dv.Cast<DataRowView>(), r => Assert.False((bool)r["IsTemplate"]));
            // With Templates set, the same type choice selects only the template rows.
            list.Templates = true;
            dv.RowFilter = list.RowFilter;
            Assert.Equal(new[] { 0, 2 }, dv.Cast<DataRowView>().Select(r => (int)r["EventTypeID"]).ToArray());
            Assert.All(dv.Cast<DataRowView>(), r => Assert.True((bool)r["IsTemplate"]));
        }

        [Fact]
        public void SplashShowsEachLoadingStepUntilClosed()
        {
            EvenFit.SplashScreen splash = new EvenFit.SplashScreen();
            Assert.True(splash.Visible);
            // The status label gets the percent appended, so ("Loading Database...", 55) reads
            // "Loading Database... 55%", and the bar moves to 55.
            splash.UpdateSplashStatus("Loading Database...", 55);
            Assert.Equal("Loading Database... 55%", ((Label)TestSupport.Field(splash, "labelStatus")).Text);
            Assert.Equal(55, ((ProgressBar)TestSupport.Field(splash, "progressBar1")).Value);
            splash.Close();
            Assert.False(splash.Visible);
        }

        [Fact]
        public void WellnessEntrySavedInItsDialogClosesItWithTheWeight()
        {
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Health, DateTime.Today, false);
            dsWorkouts.UserHealthRow uh = Controller.WorkoutDataSet.UserHealth.NewUserHealthRow();
            uh.UserHealthID = Guid.NewGuid().ToString();
            uh.EventRow = er;
            // As FormWorkouts.LaunchNewHealthRecord makes it.
            uh.HR = uh.BPSys = uh.BPDia = 0;
            uh.Sleep = 0;
            uh.PhotoID = "";
            Controller.WorkoutDataSet.UserHealth.AddUserHealthRow(uh);
            // Changes are accepted so the health row is unchanged before the dialog edits it.
            Controller.WorkoutDataSet.AcceptChanges();

            UserHealth dialog = new UserHealth(er.EventID);
            TestSupport.Answer<UserHealth>(f =>
            {
                // 81.5 is exact in binary, so the float that is stored compares equal to 81.5f.
                Find<NumericEditBox>(f, "numericEditBoxWeight").Value = 81.5m;
                ClickBar(f, "uiCommandBar1", "Save");
            });
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            dialog.Dispose();

            Assert.Equal(81.5f, uh.Weight);
        }

        [Fact]
        public void ColumnOptionsShowTheColumnsFunctionAndKeepItWhenOnlyTheCaptionChanges()
        {
            AddWorkoutControl wc = ShowDetail(new AddWorkoutControl(RunWorkout().EventID));
            GridEX grid = ((WorkoutGrid)TestSupport.Field(wc, "workoutGrid1")).Grid;
            // Sum and the total row are set on the grid directly, before the options dialog reads
            // them.
            grid.RootTable.Columns["Distance"].AggregateFunction = AggregateFunction.Sum;
            grid.RootTable.TotalRow = InheritableBoolean.True;
            object shown = null;
            TestSupport.Answer<GridOptionsForm>(f =>
            {
                GridEX options = f.OptionsGrid;
                // First walks options.Row down until ColName is Distance and leaves the row there.
                Enumerable.Range(0, options.RowCount).First(i => { options.Row = i; return "Distance".Equals(options.GetValue("ColName")); });
                shown = options.GetValue("Aggregate");
                ((DataRowView)options.GetRow().DataRow)["Caption"] = "Miles";
                ((Button)TestSupport.Field(f, "uiButtonOK")).PerformClick();
            });
            ClickBar(wc, "uiCommandBarGrid", "&Configure");

            // The options grid shows the column's function as "SUM". Only the caption was changed,
            // so the Sum function and the total row must survive OK.
            Assert.Equal("SUM", shown);
            GridEXColumn distance = grid.RootTable.Columns["Distance"];
            Assert.Equal("Miles", distance.Caption);
            Assert.Equal(AggregateFunction.Sum, distance.AggregateFunction);
            Assert.Equal(InheritableBoolean.True, grid.RootTable.TotalRow);
        }

        [Fact]
        public void DetailOfAWorkoutOrTemplateNotInTheDataSaysItDoesNotExist()
        {
            // "gone" is the ID of no workout, and each of the two detail controls is tried with
            // it.
            foreach (Control detail in new Control[] { new AddWorkoutControl("gone"), new AddTemplateControl("gone") })
            {
                bool told = false;
                // The using disposes Answer's result at the end of the block, so this answer
                // applies only while this detail is shown.
                using (TestSupport.Answer<Form>(f => { told = true; f.DialogResult = DialogResult.OK; }))
                {
                    ShowDetail(detail);
                }
                // detail.Name is the failure message, telling which control failed to report.
                Assert.True(told, detail.Name);
            }
        }

        [Fact]
        public void DetailMovedFromAWeightToARunWorkoutShowsItsRunSets()
        {
            dsWorkouts.EventRow weights = TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false);
            TestSupport.AddWeightSet(weights, 1, 100);
            dsWorkouts.EventRow run = RunWorkout();
            AddWorkoutControl wc = ShowDetail(new AddWorkoutControl(weights.EventID));
            GridEX grid = ((WorkoutGrid)TestSupport.Field(wc, "workoutGrid1")).Grid;
            // The weight workout shows its single set.
            Assert.Equal(1, grid.RowCount);

            // The same control is moved to the run workout. The grid's Tag becomes "WorkoutRun"
            // and its rows become the two run sets.
            wc.SetManagerPosition(run.EventID);

            Assert.Equal("WorkoutRun", grid.Tag);
            Assert.Equal(2, grid.RowCount);
            grid.Row = 1;
            // Grid row 1 holds 5.0 miles, the set with sequence 5.
            Assert.Equal(5.0, grid.GetValue("Distance"));
        }

        [Fact]
        public void ManageExercisesChangesOnlyTheExerciseTheUserDeletes()
        {
            string first = null, deleted = null, next = null;
            int type = -1;
            bool kept = false;
            // An edit of the first row's drop-down, begun as the dialog opens, ends as it closes.
            TestSupport.Answer<ManageExercises>(f =>
            {
                GridEX grid = Find<GridEX>(f, "gridEXExercises");
                first = (string)grid.GetValue("Name");
                type = (int)grid.GetValue("wotype");
                ((DataGridView)TestSupport.Field(grid, "view")).BeginEdit(true);
                f.Close();
            });
            new ManageExercises().ShowDialog();
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            // After a reload, the first exercise still has the wotype seen in the dialog, so the
            // open edit wrote no other value.
            Assert.Equal(type, Controller.WorkoutDataSet.Exercise.Select("Name = '" + first + "'").Cast<dsWorkouts.ExerciseRow>().Single().wotype);

            int count = Controller.WorkoutDataSet.Exercise.Rows.Count;
            TestSupport.Answer<ManageExercises>(f =>
            {
                GridEX grid = Find<GridEX>(f, "gridEXExercises");
                // The name at row 4 is taken before row 3 is deleted, so the test can check that
                // the following row survives.
                grid.Row = 4;
                next = (string)grid.GetValue("Name");
                grid.Row = 3;
                deleted = (string)grid.GetValue("Name");
                // A cell edit is open on the row being deleted when Delete is pressed.
                grid.Col = 1;
                ((DataGridView)TestSupport.Field(grid, "view")).BeginEdit(true);
                TestSupport.Answer<Form>(m => m.DialogResult = DialogResult.Yes);
                ClickBar(f, "uiCommandBar1", "Delete Record");
                // DoEvents runs any queued messages before the data file is checked.
                Application.DoEvents();
                kept = File.Exists(Controller.CurrentDataFile);
                ClickBar(f, "uiCommandBar1", "&Save && Close");
            });
            new ManageExercises().ShowDialog();
            Assert.True(kept);
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            DataTable exercises = Controller.WorkoutDataSet.Exercise;
            // Exactly one exercise is gone, and it is the deleted one.
            Assert.Equal(count - 1, exercises.Rows.Count);
            Assert.Empty(exercises.Select("Name = '" + deleted + "'"));
            Assert.Single(exercises.Select("Name = '" + next + "'"));
        }
    }
}
