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
            return ds.Event.AddEventRow(id, new DateTime(2024, 3, 1, 18, 0, 0), new DateTime(2024, 3, 1, 19, 0, 0),
                false, "", false, 0, 3, "", "Legs", "u1", "", "");
        }

        [Fact]
        public void WorkoutsRoundTripThroughXml()
        {
            dsWorkouts ds = new dsWorkouts();
            dsWorkouts.EventRow er = AddEvent(ds, "e1");
            dsWorkouts.WeightSetRow ws = ds.WeightSet.NewWeightSetRow();
            ws.WorkoutSetID = "w1";
            ws.EventRow = er;
            ws.Load = 102.5;
            ws.Reps = 8;
            ds.WeightSet.AddWeightSetRow(ws);
            dsWorkouts.RunSetRow rs = ds.RunSet.NewRunSetRow();
            rs.WorkoutSetID = "r1";
            rs.EventRow = er;
            rs.Distance = 5.2;
            rs.DistanceUnits = "km";
            rs.Duration = new TimeSpan(0, 27, 30);
            ds.RunSet.AddRunSetRow(rs);
            dsWorkouts.UserHealthRow uh = ds.UserHealth.NewUserHealthRow();
            uh.UserHealthID = "h1";
            uh.EventRow = er;
            uh.Weight = 72.5f;
            uh.HR = 55;
            ds.UserHealth.AddUserHealthRow(uh);
            ds.Exercise.AddExerciseRow("x1", "Squat", "", "Legs", "", "", 0);

            StringWriter sw = new StringWriter();
            ds.WriteXml(sw);
            dsWorkouts back = new dsWorkouts();
            back.ReadXml(new StringReader(sw.ToString()));

            dsWorkouts.EventRow e = back.Event.FindByEventID("e1");
            Assert.Equal("Legs", e.Description);
            Assert.Equal(102.5, e.GetWeightSetRows()[0].Load);
            Assert.Equal(8, e.GetWeightSetRows()[0].Reps);
            Assert.True(e.GetWeightSetRows()[0].IsTempoNull());
            dsWorkouts.RunSetRow run = e.GetRunSetRows()[0];
            Assert.Equal(new TimeSpan(0, 27, 30), run.Duration);
            Assert.Equal("km", run.DistanceUnits);
            Assert.Same(e, run.EventRow);
            Assert.Equal(72.5f, e.GetUserHealthRows()[0].Weight);
            Assert.True(e.GetUserHealthRows()[0].IsCaloriesNull());
            Assert.Equal("Squat", ((dsWorkouts.ExerciseRow)back.Exercise.Rows[0]).Name);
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
            ds.AcceptChanges();

            ds.Event.Rows.Remove(er);

            Assert.Equal(1, ds.Event.Rows.Count);
            Assert.Equal(0, ds.WeightSet.Rows.Count);
            Assert.Equal(0, ds.UserHealth.Rows.Count);
        }

        [Fact]
        public void NewRowsGetTheDefaultsTheirCallersRead()
        {
            dsWorkouts ds = new dsWorkouts();
            Assert.Equal(-1, ((dsWorkouts.ExerciseRow)ds.Exercise.NewRow()).wotype);
            dsWorkouts.UserRow ur = ds.User.NewUserRow();
            Assert.True(ur.Weights && ur.Cardio && ur.Run && ur.Swim && ur.Bike);
        }
    }
}
