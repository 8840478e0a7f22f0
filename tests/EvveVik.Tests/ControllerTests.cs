/*
 * Round-trips workout data through the static Controller. Each test builds rows in
 * Controller.WorkoutDataSet, then saves or copies them. Where the file matters, the test swaps in
 * an empty dsWorkouts and calls LoadDB, so every later assert reads what was written to disk. The
 * login test arranges its answers to the FormLogin and NewUser dialogs before
 * Controller.ChooseUser opens them. The copy test uses WorkoutSupport to make workouts and
 * templates from an existing event. The tests share Controller's static state, so each begins with
 * TestSupport.NewDataFolder.
 */
using System;
using EvveVik;
using Xunit;

namespace EvveVik.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void SavedDataLoadsBackForTheSameUser()
        {
            TestSupport.NewDataFolder("ann");
            // One weight set, one run set and one health row all hang off this event, so after the
            // reload each can be reached through the event's child-row getters.
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Weight, new DateTime(2024, 3, 1, 18, 0, 0), false);
            TestSupport.AddWeightSet(er, 1, 100);
            dsWorkouts.RunSetRow rs = Controller.WorkoutDataSet.RunSet.NewRunSetRow();
            rs.WorkoutSetID = "r1";
            rs.EventRow = er;
            rs.Duration = new TimeSpan(0, 27, 30);
            Controller.WorkoutDataSet.RunSet.AddRunSetRow(rs);
            dsWorkouts.UserHealthRow uh = Controller.WorkoutDataSet.UserHealth.NewUserHealthRow();
            uh.UserHealthID = "h1";
            uh.EventRow = er;
            uh.Weight = 72.5f;
            Controller.WorkoutDataSet.UserHealth.AddUserHealthRow(uh);
            // The exercise count is taken before saving, so the equality after the reload shows
            // that loading neither drops nor duplicates the exercise list.
            int exercises = Controller.WorkoutDataSet.Exercise.Rows.Count;
            Controller.Save();

            // An empty data set is put in first; otherwise LoadDB's result could not be told apart
            // from the rows still in memory.
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();

            dsWorkouts.EventRow back = Controller.WorkoutDataSet.Event.FindByEventID(er.EventID);
            Assert.Equal(100, back.GetWeightSetRows()[0].LoadPlanned);
            Assert.Equal(new TimeSpan(0, 27, 30), back.GetRunSetRows()[0].Duration);
            Assert.Equal(72.5f, back.GetUserHealthRows()[0].Weight);
            // Calories was never set, so it must come back null; a save that wrote a default value
            // would fail here.
            Assert.True(back.GetUserHealthRows()[0].IsCaloriesNull());
            // The test added no exercises itself, yet more than ten exist.
            Assert.True(exercises > 10);
            Assert.Equal(exercises, Controller.WorkoutDataSet.Exercise.Rows.Count);

            // An exercise added to the loaded data is saved at once, and the smaller file
            // left once the workout is deleted holds no old bytes.
            Controller.WorkoutDataSet.Exercise.AddExerciseRow("x1", "Kettlebell Swing", "", "Legs", "", "", 0);
            // Save is not called between adding the row and reading the file. DeCompress turns the
            // file's bytes back into XML text for the search.
            Assert.Contains("Kettlebell Swing", XMLSupport.DeCompress(System.IO.File.ReadAllBytes(Controller.CurrentDataFile)));
            back.Delete();
            Controller.Save();
            // The whole file is compared, byte for byte, with a fresh Compress of GetXml. Any tail
            // left over from the longer earlier file would make the arrays differ.
            Assert.Equal(XMLSupport.Compress(Controller.WorkoutDataSet.GetXml()), System.IO.File.ReadAllBytes(Controller.CurrentDataFile));
        }

        [Fact]
        public void NewUserMadeInTheLoginDialogGetsAFolderOfItsOwn()
        {
            // No user name is given here; the login dialog picks the user.
            TestSupport.NewDataFolder(null);
            // A workout of the user loaded before.
            TestSupport.AddWorkout(WorkoutType.Weight, new DateTime(2024, 3, 1, 18, 0, 0), false);
            // Both answers are arranged before ChooseUser, because the dialogs are modal and open
            // inside that call. Pressing the login dialog's New User button leads to the NewUser
            // dialog.
            TestSupport.Answer<NewUser>(f =>
            {
                // The user-name box sits inside the userOptionsGeneral1 child control, so it takes
                // two Field lookups to reach it.
                UserOptionsGeneral general = (UserOptionsGeneral)TestSupport.Field(f, "userOptionsGeneral1");
                ((Janus.Windows.GridEX.EditControls.EditBox)TestSupport.Field(general, "editBoxUser")).Text = "eve";
                ((Janus.Windows.EditControls.UIButton)TestSupport.Field(f, "uiButtonOK")).PerformClick();
            });
            TestSupport.Answer<FormLogin>(f => ((Janus.Windows.EditControls.UIButton)TestSupport.Field(f, "uiButtonNewUser")).PerformClick());

            Assert.Equal(System.Windows.Forms.DialogResult.OK, Controller.ChooseUser());
            Controller.LoadDB();

            Assert.Equal("eve", Controller.UserName);
            Assert.True(System.IO.File.Exists(Controller.CurrentDataFile));
            Assert.Contains("eve", Controller.CurrentDataDirectory);
            // EFSystem.efs, under startupPath's Data folder, is the compressed list of users. It
            // is kept apart from the per-user data file checked above.
            string users = System.IO.Path.Combine(Controller.startupPath, "Data", "EFSystem.efs");
            Assert.Contains("<UserName>eve</UserName>", XMLSupport.DeCompress(System.IO.File.ReadAllBytes(users)));
            // The workout added for the earlier user must not appear, because the new user starts
            // with no events.
            Assert.Equal(0, Controller.WorkoutDataSet.Event.Rows.Count);
            // There must be exactly one User row, and its ID must equal Controller.userID.
            Assert.Equal(Controller.userID, Controller.WorkoutDataSet.User[0].UserID);
            Assert.Equal(1, Controller.WorkoutDataSet.User.Rows.Count);
            Assert.True(Controller.WorkoutDataSet.Exercise.Rows.Count > 10);
        }

        [Fact]
        public void CopiedWorkoutsAndTemplatesTakeTheirSets()
        {
            TestSupport.NewDataFolder("bob");
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Weight, new DateTime(2024, 3, 1, 18, 0, 0), false);
            TestSupport.AddWeightSet(er, 1, 100);
            TestSupport.AddWeightSet(er, 2, 110);

            // The copy starts at 07:00 on 8 March. The expected 08:00 end, one hour later, shows
            // the copy keeps the source workout's length.
            dsWorkouts.EventRow copy = WorkoutSupport.AddNewWorkoutFromWorkoutID(er.EventID, new DateTime(2024, 3, 8, 7, 0, 0));
            dsWorkouts.EventRow template = WorkoutSupport.CreateTemplateFromWorkoutID(er.EventID);

            Assert.Equal(new DateTime(2024, 3, 8, 8, 0, 0), copy.EndDate);
            Assert.Equal(2, copy.GetWeightSetRows().Length);
            // The second copied set carries the source's second load, 110.
            Assert.Equal(110, copy.GetWeightSetRows()[1].LoadPlanned);
            Assert.True(template.IsTemplate);
            Assert.Equal(2, template.GetWeightSetRows().Length);
            // The source still holds both of its sets, so copying does not take them away.
            Assert.Equal(2, er.GetWeightSetRows().Length);
            // An unknown template ID gives null rather than throwing.
            Assert.Null(WorkoutSupport.AddNewWorkoutFromTemplateID("missing", DateTime.Now));
            template.SetDescriptionNull();
            // A null Description on the template becomes an empty string on the new workout.
            Assert.Equal("", WorkoutSupport.AddNewWorkoutFromTemplateID(template.EventID, DateTime.Now).Description);
        }
    }
}
