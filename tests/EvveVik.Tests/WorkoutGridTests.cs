/*
 * Tests the set grid shown for one workout event: ordering by Sequence, adding a set through the
 * AddWorkoutSet editor, moving sets up and down, and copying planned run values into actual ones.
 * Events and sets are made directly in Controller.WorkoutDataSet, the grid is hosted in a form,
 * and toolbar buttons are clicked by their text. Dispose calls Controller.KillAWS, disposes the
 * host form and deletes the data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Xunit;
using static EvveVik.Tests.TestSupport;

namespace EvveVik.Tests
{
    public class WorkoutGridTests : IDisposable
    {
        readonly string dir;
        /// <summary>
        /// The controller's workout data set, where the tests add their events and sets.
        /// </summary>
        readonly dsWorkouts ds;
        Form host;

        public WorkoutGridTests()
        {
            dir = TestSupport.NewDataFolder("wg");
            ds = Controller.WorkoutDataSet;
        }

        public void Dispose()
        {
            Controller.KillAWS();
            if (host != null) host.Dispose();
            Directory.Delete(dir, true);
        }

        dsWorkouts.EventRow NewEvent(WorkoutType type)
        {
            // Each event runs from today 0:00 to 1:00 and has the given type; the other values are
            // fixed.
            return ds.Event.AddEventRow(Guid.NewGuid().ToString(), DateTime.Today, DateTime.Today.AddHours(1),
                false, "", false, (int)type, 0, "", "test", "u1", "", "");
        }

        void AddWeightSet(dsWorkouts.EventRow er, string exercise, int sequence)
        {
            dsWorkouts.WeightSetRow ws = ds.WeightSet.NewWeightSetRow();
            ws.WorkoutSetID = Guid.NewGuid().ToString();
            ws.EventRow = er;
            // Sequence is the set's place within its event, and tests give it out of order to
            // check sorting.
            ws.Sequence = sequence;
            ws.Exercise = exercise;
            ds.WeightSet.AddWeightSetRow(ws);
        }

        WorkoutGrid ShowGrid(dsWorkouts.EventRow er)
        {
            host = new Form();
            return ShowWorkoutGrid(host, er);
        }

        static string[] Exercises(WorkoutGrid grid)
        {
            // Moves the current row through every grid row and reads its Exercise, which gives the
            // names in display order.
            return Enumerable.Range(0, grid.Grid.RowCount)
                .Select(i => { grid.Grid.Row = i; return (string)grid.Grid.GetValue("Exercise"); }).ToArray();
        }

        // Clicks the grid's toolbar button with that text, as the user does.
        static void Click(WorkoutGrid grid, string text)
        {
            // Single throws unless exactly one item has that text, so a renamed or doubled button
            // fails the test; the ampersand marks the access key.
            Find<ToolStrip>(grid, "uiCommandBarGrid").Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        [Fact]
        public void SetSavedInTheWeightEditorIsAddedToTheEventAfterItsLastSet()
        {
            dsWorkouts.EventRow er = NewEvent(WorkoutType.Weight);
            AddWeightSet(er, "Bench Press", 1);
            AddWeightSet(er, "Row", 2);
            // A set on another event with a higher sequence; the new set must still be numbered 3,
            // counting within this event only.
            AddWeightSet(NewEvent(WorkoutType.Weight), "Curl", 7);
            WorkoutGrid grid = ShowGrid(er);

            Click(grid, "&Add");
            AddWorkoutSet aws = Controller.AWS;
            Assert.Equal("Weight Set", aws.Text);
            Find<UIComboBox>(aws, "uiComboBoxExercise").Text = "Squat";
            Find<IntegerUpDown>(aws, "intUpDownReps").Value = 8;
            Find<NumericEditBox>(aws, "numericEditBoxLoad").Value = 100m;
            // "000130" is read as 00:01:30, one minute thirty seconds of rest, as checked below.
            Find<EditBox>(aws, "editBoxRest").Text = "000130";
            Find<Button>(aws, "uiButtonSave").PerformClick();

            dsWorkouts.WeightSetRow added = er.GetWeightSetRows().Single(r => r.Exercise == "Squat");
            Assert.Equal(3, added.Sequence);
            Assert.Equal(8, added.Reps);
            Assert.Equal(100.0, added.Load);
            Assert.Equal(new TimeSpan(0, 1, 30), added.Rest);
            Assert.Equal(new[] { "Bench Press", "Row", "Squat" }, Exercises(grid));
            // Saving in the editor also writes the data file.
            Assert.True(File.Exists(Controller.CurrentDataFile));
        }

        [Fact]
        public void GridShowsOnlyTheEventsSetsBySequence()
        {
            dsWorkouts.EventRow er = NewEvent(WorkoutType.Weight);
            AddWeightSet(er, "C", 3);
            AddWeightSet(er, "A", 1);
            // X belongs to another event and must not appear in this grid.
            AddWeightSet(NewEvent(WorkoutType.Weight), "X", 2);
            AddWeightSet(er, "B", 2);

            WorkoutGrid grid = ShowGrid(er);

            Assert.Equal(new[] { "A", "B", "C" }, Exercises(grid));
            // The Tag names the grid layout used for weight sets.
            Assert.Equal("WorkoutWeight", grid.Grid.Tag);
        }

        [Fact]
        public void UpAndDownSwapTheSequenceWithTheNeighbour()
        {
            dsWorkouts.EventRow er = NewEvent(WorkoutType.Weight);
            AddWeightSet(er, "A", 1);
            AddWeightSet(er, "B", 2);
            AddWeightSet(er, "C", 3);
            WorkoutGrid grid = ShowGrid(er);

            // Row 2 is C, and Up swaps its sequence with B's.
            grid.Grid.Row = 2;
            Click(grid, "&Up");
            Assert.Equal(new[] { "A", "C", "B" }, Exercises(grid));
            grid.Grid.Row = 0;
            // Row 0 is now C, and Down swaps it with A.
            Click(grid, "Do&wn");
            Assert.Equal(new[] { "C", "A", "B" }, Exercises(grid));
            // After both moves the sequences are A 2, B 3 and C 1.
            Assert.Equal(new[] { 2, 3, 1 }, new[] { "A", "B", "C" }
                .Select(x => er.GetWeightSetRows().Single(r => r.Exercise == x).Sequence).ToArray());
        }

        [Fact]
        public void CopyPlannedCopiesPlannedDistanceAndDurationIntoActual()
        {
            dsWorkouts.EventRow er = NewEvent(WorkoutType.Run);
            for (int i = 1; i <= 2; i++)
            {
                dsWorkouts.RunSetRow rs = ds.RunSet.NewRunSetRow();
                rs.WorkoutSetID = Guid.NewGuid().ToString();
                rs.EventRow = er;
                rs.Sequence = i;
                // Set 1 plans 2.5 over 12 minutes and set 2 plans 5.0 over 24; the Distance of 1
                // has to be overwritten by the copy.
                rs.DistancePlanned = 2.5 * i;
                rs.DurationPlanned = new TimeSpan(0, 12 * i, 0);
                rs.Distance = 1;
                ds.RunSet.AddRunSetRow(rs);
            }
            WorkoutGrid grid = ShowGrid(er);

            Click(grid, "Copy &Planned");

            // Each set's actual distance and duration now equal its planned ones.
            foreach (dsWorkouts.RunSetRow rs in er.GetRunSetRows())
            {
                Assert.Equal(rs.DistancePlanned, rs.Distance);
                Assert.Equal(rs.DurationPlanned, rs.Duration);
            }
        }
    }
}
