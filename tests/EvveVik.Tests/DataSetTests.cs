/*
 * Checks two rules of the dsWorkouts schema on a bare data set, without Controller. Removing an
 * event must remove its child rows, and new rows must carry the defaults that calling code reads.
 */
using System;
using System.IO;
using EvveVik;
using Xunit;

namespace EvveVik.Tests
{
    public class DataSetTests
    {
        static dsWorkouts.EventRow AddEvent(dsWorkouts ds, string id)
        {
            // Each event made here has the same one-hour slot on 1 March; only the ID differs.
            return ds.Event.AddEventRow(id, new DateTime(2024, 3, 1, 18, 0, 0), new DateTime(2024, 3, 1, 19, 0, 0),
                false, "", false, 0, 3, "", "Legs", "u1", "", "");
        }

        [Fact]
        public void RemovingAnEventRemovesItsSetsAndWellnessRows()
        {
            dsWorkouts ds = new dsWorkouts();
            dsWorkouts.EventRow er = AddEvent(ds, "e1");
            AddEvent(ds, "e2");
            dsWorkouts.WeightSetRow ws = ds.WeightSet.NewWeightSetRow();
            ws.WorkoutSetID = "w1";
            ws.EventRow = er;
            ds.WeightSet.AddWeightSetRow(ws);
            dsWorkouts.UserHealthRow uh = ds.UserHealth.NewUserHealthRow();
            uh.UserHealthID = "h1";
            uh.EventRow = er;
            ds.UserHealth.AddUserHealthRow(uh);
            // The rows are committed first, so the removal acts on unchanged rows, as it would
            // after a load.
            ds.AcceptChanges();

            // e2 has no children, so its staying while the child tables empty shows that only er's
            // rows cascade.
            ds.Event.Rows.Remove(er);

            Assert.Equal(1, ds.Event.Rows.Count);
            Assert.Equal(0, ds.WeightSet.Rows.Count);
            Assert.Equal(0, ds.UserHealth.Rows.Count);
        }

        [Fact]
        public void NewRowsGetTheDefaultsTheirCallersRead()
        {
            dsWorkouts ds = new dsWorkouts();
            // A new exercise row's wotype defaults to -1, and all five workout-type flags of a new
            // user default to true.
            Assert.Equal(-1, ((dsWorkouts.ExerciseRow)ds.Exercise.NewRow()).wotype);
            dsWorkouts.UserRow ur = ds.User.NewUserRow();
            Assert.True(ur.Weights && ur.Cardio && ur.Run && ur.Swim && ur.Bike);
        }
    }
}
