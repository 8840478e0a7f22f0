/*
 * Tests a workout's set grid and the workout list's Delete key, reaching private controls by name
 * and answering dialogs with TestSupport timers. Each test starts in a new data folder holding one
 * weight workout with two sets: Bench Press at sequence 1 and Rowing Machine at sequence 2.
 * ShowGrid puts a grid on a host form the way AddWorkoutControl loads it. Dispose calls
 * Controller.KillAWS, disposes any host or main window the test opened, and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// The workout list's Delete key, and a workout's set grid, shown as AddWorkoutControl loads
    /// it, with the set window and the column options it opens.
    /// </summary>
    public class SetGridTests : IDisposable
    {
        /// <summary>
        /// The temporary folder that NewDataFolder made; Dispose deletes it with everything in it.
        /// </summary>
        readonly string dir;
        readonly dsWorkouts.EventRow er;
        /// <summary>
        /// Set only by tests that open them, so Dispose checks each for null.
        /// </summary>
        Form host;
        FormWorkouts fw;

        public SetGridTests()
        {
            dir = TestSupport.NewDataFolder("sg");
            er = TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false);
            TestSupport.AddWeightSet(er, 1, 100).Exercise = "Bench Press";
            TestSupport.AddWeightSet(er, 2, 100).Exercise = "Rowing Machine";
        }

        public void Dispose()
        {
            Controller.KillAWS();
            if (host != null) host.Dispose();
            if (fw != null)
            {
                fw.Close();
                fw.Dispose();
            }
            Directory.Delete(dir, true);
        }

        WorkoutGrid ShowGrid(dsWorkouts.EventRow row = null)
        {
            host = new Form();
            return ShowWorkoutGrid(host, row ?? er);
        }

        [Fact]
        public void EditMadeInTheSetWindowOpenedByDoubleClickStays()
        {
            WorkoutGrid grid = ShowGrid();
            // Row 1 is the Rowing Machine set.
            DataGridView view = (DataGridView)TestSupport.Field(grid.Grid, "view");
            // The double-click's first click lands on the current cell and starts editing it.
            view.CurrentCell = view.Rows[1].Cells["Notes"];
            view.BeginEdit(false);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { EventArgs.Empty });

            // The set window that the double-click opened for that row.
            AddWorkoutSet aws = Controller.AWS;
            Find<EditBox>(aws, "editBoxNotes").Text = "edited";
            Find<Button>(aws, "uiButtonSave").PerformClick();
            Find<Button>(aws, "uiButtonDone").PerformClick();
            // Lets the window's closing and the grid's pending edit finish before the check.
            Application.DoEvents();

            // The grid's open cell edit must not write its old value back over the window's
            // change.
            Assert.Equal("edited", er.GetWeightSetRows().Single(r => r.Exercise == "Rowing Machine").Notes);
        }

        [Fact]
        public void DeleteKeyInTheWorkoutListAsksAndNoKeepsTheWorkout()
        {
            string id = er.EventID;
            TestSupport.AddUser("sg");
            // Saved so that the login finds the user and the workout in the file.
            Controller.Save();
            fw = TestSupport.ShowMainWindow(DialogResult.OK);
            GridEX list = ((Workouts)TestSupport.Field(fw, "wo")).Grid;
            // Logging in reads the data set back from the file.
            list.Row = list.GetRow(Controller.WorkoutDataSet.Event.FindByEventID(id)).Position;
            bool asked = false;
            TestSupport.Answer<Form>(f => { asked = true; f.DialogResult = DialogResult.No; });

            DataGridView view = (DataGridView)TestSupport.Field(list, "view");
            view.Focus();
            // OnKeyDown is protected, so reflection raises Delete on the focused inner view.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });
            Application.DoEvents();

            Assert.True(asked);
            Assert.Equal(1, list.RecordCount);
            Assert.NotNull(Controller.WorkoutDataSet.Event.FindByEventID(id));
        }

        [Fact]
        public void ToolbarDeleteRemovesAndSavesTheSelectedSetOfThree()
        {
            TestSupport.AddWeightSet(er, 3, 100).Exercise = "Squat";
            WorkoutGrid grid = ShowGrid();
            // Row 1 selects Rowing Machine, the middle one of the three sets.
            grid.Grid.Row = 1;
            Application.DoEvents();

            Find<ToolStrip>(grid, "uiCommandBarGrid").Items.Cast<ToolStripItem>().Single(i => i.Text == "&Delete").PerformClick();
            Application.DoEvents();

            // A reload from the file shows the delete was saved, leaving Bench Press and Squat in
            // that order.
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            Assert.Equal(new[] { "Bench Press", "Squat" }, Controller.WorkoutDataSet.WeightSet.Rows.Cast<dsWorkouts.WeightSetRow>().Select(r => r.Exercise).ToArray());
        }

        [Fact]
        public void WorkoutFromATemplateWhoseSetWasSavedWithNoPlannedLoadTakesTheSet()
        {
            dsWorkouts.EventRow template = TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today, true);
            WorkoutGrid grid = ShowGrid(template);
            Find<ToolStrip>(grid, "uiCommandBarGrid").Items.Cast<ToolStripItem>().Single(i => i.Text == "&Add").PerformClick();
            AddWorkoutSet aws = Controller.AWS;
            Find<UIComboBox>(aws, "uiComboBoxExercise").Text = "Bench Press";
            // Three sets entered on one row, with a Load of 135 and no planned load.
            Find<IntegerUpDown>(aws, "intUpDownSets").Value = 3;
            Find<NumericEditBox>(aws, "numericEditBoxLoad").Text = "135";
            Find<Button>(aws, "uiButtonSave").PerformClick();
            Find<Button>(aws, "uiButtonDone").PerformClick();
            Application.DoEvents();

            // The new workout must get exactly that one set row, with a planned load of 0.
            dsWorkouts.EventRow workout = WorkoutSupport.AddNewWorkoutFromTemplateID(template.EventID, DateTime.Today.AddHours(8));

            Assert.Equal(0, workout.GetWeightSetRows().Single().LoadPlanned);
        }

        [Fact]
        public void SumChosenInConfigureShowsUnderItsColumn()
        {
            // 135 plus 50.5 gives the expected sum of 185.5.
            er.GetWeightSetRows()[0].Load = 135;
            er.GetWeightSetRows()[1].Load = 50.5;
            WorkoutGrid grid = ShowGrid();
            TestSupport.Answer<GridOptionsForm>(f =>
            {
                GridOptions.GridOpsDataTable options = (GridOptions.GridOpsDataTable)f.OptionsGrid.DataSource;
                // The options grid has one row per grid column; SUM is set on Load, then OK
                // applies it.
                options.Rows.Cast<GridOptions.GridOpsRow>().Single(r => r.ColName == "Load").Aggregate = "SUM";
                ((Button)TestSupport.Field(f, "uiButtonOK")).PerformClick();
            });
            Find<ToolStrip>(grid, "uiCommandBarGrid").Items.Cast<ToolStripItem>().Single(i => i.Text == "&Configure").PerformClick();

            // Choosing an aggregate must show the footer, and the Load sum must read 185.5.
            Assert.True(((Control)TestSupport.Field(grid.Grid, "footer")).Visible);
            Assert.Equal("185.5", TestSupport.Call(grid.Grid, "Aggregate", grid.Grid.RootTable.Columns["Load"]));
        }
    }
}
