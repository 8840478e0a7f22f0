using System;
using System.Linq;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace EvveVik.Tests
{
    /// <summary>
    /// The main window's detail panel, for a new user logged in as a user does.
    /// </summary>
    public class DetailPanelTests : IDisposable
    {
        FormWorkouts fw;

        public DetailPanelTests()
        {
            TestSupport.NewDataFolder("ann");
            TestSupport.AddUser("ann");
            Controller.Save();
            TestSupport.Answer<FormLogin>(f => f.DialogResult = DialogResult.OK);
            fw = new FormWorkouts();
            fw.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            fw.Dispose();
        }

        void Command(string key)
        {
            TestSupport.Call(fw, "cmMain_CommandClick", fw, new CommandEventArgs(new UICommand(key)));
            Application.DoEvents();
        }

        // Types into a field and leaves it, which writes it to its data.
        static void Type(Control root, string name, string text)
        {
            Control box = root.Controls.Find(name, true)[0];
            box.Text = text;
            foreach (Binding b in box.DataBindings) b.WriteValue();
        }

        [Fact]
        public void NewWorkoutSavedInItsDialogIsShownInThePanelAndNotWrittenOverOnExit()
        {
            TestSupport.Answer<AddWorkout>(f =>
            {
                Type(f, "editBoxDesc", "Leg day");
                Type(f, "editBoxNotes", "heavy squats");
                ((ToolStrip)f.Controls.Find("uiCommandBarEven", true)[0]).Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("Save")).PerformClick();
            });
            Command("NewWeightWorkout");

            AddWorkoutControl wc = (AddWorkoutControl)TestSupport.Field(fw, "wc");
            Assert.Equal("Leg day", wc.Controls.Find("editBoxDesc", true)[0].Text);
            Command("ViewCalendar");
            fw.Close();

            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            Assert.Equal("Leg day", Controller.WorkoutDataSet.Event[0].Description);
            Assert.Equal("heavy squats", Controller.WorkoutDataSet.Event[0].Notes);
        }
    }
}
