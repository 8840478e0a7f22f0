/*
 * Drives the main window, FormWorkouts, the way a user does. Each test gets a new data folder with
 * the user "ann", saved, and a shown window. Private controls are reached by name through
 * TestSupport.Field. Mouse and click events are raised on the Janus Schedule by reflection. The
 * calendar tests click an appointment so the detail panel ("wc") shows it, then drag or delete it.
 * The last test answers the AddWorkout dialog, closes the window and reloads the data to see what
 * was written.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveVik;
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
            // The user is saved before the window is shown, so the data the window loads already
            // holds "ann".
            Controller.Save();
            fw = TestSupport.ShowMainWindow(DialogResult.OK);
        }

        public void Dispose()
        {
            // xUnit builds a new instance for each test, so each test's window is disposed here.
            fw.Dispose();
        }

        void Command(string key)
        {
            TestSupport.Command(fw, key);
        }

        // Types into a field and leaves it, which writes it to its data.
        static void Type(Control root, string name, string text)
        {
            // Find searches every descendant; [0] throws if no control has that name.
            Control box = root.Controls.Find(name, true)[0];
            box.Text = text;
            // WriteValue pushes the text into the bound column at once, as leaving the field
            // would.
            foreach (Binding b in box.DataBindings) b.WriteValue();
        }

        // The middle, and the day, of the first of the calendar's day cells ("cells") or
        // appointment boxes ("boxes") that match, as the calendar lays them out.
        static Point SlotCenter(Janus.Windows.Schedule.Schedule s, string slots, Func<DateTime, Janus.Windows.Schedule.Appointment, bool> match, out DateTime day)
        {
            // Arrange runs first, so the slot lists hold current rectangles before they are read.
            s.GetType().GetMethod("Arrange", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, null);
            // Each slot is read by reflection through its Day, App and Rect fields. match receives
            // the slot's day and its appointment.
            foreach (object slot in (System.Collections.IEnumerable)TestSupport.Field(s, slots))
            {
                day = (DateTime)slot.GetType().GetField("Day").GetValue(slot);
                if (match(day, (Janus.Windows.Schedule.Appointment)slot.GetType().GetField("App").GetValue(slot)))
                {
                    Rectangle r = (Rectangle)slot.GetType().GetField("Rect").GetValue(slot);
                    // For example, a Rect at (10, 20) sized 100 by 40 gives the point (60, 40).
                    return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                }
            }
            // If nothing matches, the helper throws, so a changed layout fails loudly instead of
            // clicking the wrong place.
            throw new InvalidOperationException("no such " + slots);
        }

        static void Mouse(Control c, string what, Point p)
        {
            // Raises the protected OnMouseDown, OnMouseMove or OnMouseUp with a single left-button
            // press at p.
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        // Clicks the workout's appointment in the calendar, which shows it in the detail panel.
        Janus.Windows.Schedule.Schedule ClickInCalendar(dsWorkouts.EventRow er, out Point box)
        {
            Command("ViewCalendar");
            Janus.Windows.Schedule.Schedule s = ((Calendar)TestSupport.Field(fw, "cal")).Schedule;
            DateTime day;
            // Picks the box whose appointment's EventID equals the workout's.
            box = SlotCenter(s, "boxes", (d, a) => a.GetValue("EventID").Equals(er.EventID), out day);
            Mouse(s, "Down", box);
            Mouse(s, "Up", box);
            // OnClick follows the down and up, the order in which a real click raises them.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { EventArgs.Empty });
            return s;
        }

        [Fact]
        public void AppointmentDraggedToAnotherDayStaysThereWhenThePanelIsSaved()
        {
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false);
            Point box;
            Janus.Windows.Schedule.Schedule s = ClickInCalendar(er, out box);
            DateTime target;
            // Takes the first cell, in layout order, whose day is not today, and reports its day
            // in target.
            Point cell = SlotCenter(s, "cells", (d, a) => d != DateTime.Today, out target);

            Mouse(s, "Down", box);
            Mouse(s, "Move", cell);
            Mouse(s, "Up", cell);
            // The drop moves the start to the target day and keeps the 08:00 time.
            Assert.Equal(target.AddHours(8), er.StartDate);
            AddWorkoutControl wc = (AddWorkoutControl)TestSupport.Field(fw, "wc");
            ((ToolStrip)wc.Controls.Find("uiCommandBarEven", true)[0]).Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("Save")).PerformClick();

            // Saving the panel must keep the dragged date rather than write back the date it
            // showed before.
            Assert.Equal(target.AddHours(8), er.StartDate);
        }

        [Fact]
        public void AppointmentDeletedInTheCalendarByEditDeleteLeavesNothingOfItInThePanel()
        {
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Weight, DateTime.Today.AddHours(8), false);
            TestSupport.AddWeightSet(er, 1, 50);
            // A second workout is added so that one event is left after the delete.
            TestSupport.AddWorkout(WorkoutType.Bike, DateTime.Today.AddHours(10), false);
            Point box;
            ClickInCalendar(er, out box);
            Janus.Windows.UI.Dock.UIPanel panel = (Janus.Windows.UI.Dock.UIPanel)TestSupport.Field(fw, "uiPanelDetail");
            // After the click, the detail panel hosts wc.
            Assert.Contains(TestSupport.Field(fw, "wc"), panel.InnerContainer.Controls.Cast<object>());

            // The first Delete is answered No, so nothing is removed.
            TestSupport.Answer<Form>(f => f.DialogResult = DialogResult.No);
            Command("Delete");
            Assert.Equal(2, Controller.WorkoutDataSet.Event.Rows.Count);

            TestSupport.Answer<Form>(f => f.DialogResult = DialogResult.Yes);
            Command("Delete");

            Assert.Equal(1, Controller.WorkoutDataSet.Event.Rows.Count);
            // The workout's weight set is removed along with it.
            Assert.Equal(0, Controller.WorkoutDataSet.WeightSet.Rows.Count);
            // No appointment is current after the delete, so the panel shows no workout.
            Assert.Empty(panel.InnerContainer.Controls);
            // The status bar counts the one bike workout that is left.
            Assert.Equal("1 Items", ((Janus.Windows.UI.StatusBar.UIStatusBar)TestSupport.Field(fw, "uiStatusBarMain")).Panels["Items"].Text);
        }

        [Fact]
        public void NewWorkoutSavedInItsDialogIsShownInThePanelAndNotWrittenOverOnExit()
        {
            // The answer is arranged first, because NewWeightWorkout opens the AddWorkout dialog
            // modally.
            TestSupport.Answer<AddWorkout>(f =>
            {
                Type(f, "editBoxDesc", "Leg day");
                Type(f, "editBoxNotes", "heavy squats");
                ((ToolStrip)f.Controls.Find("uiCommandBarEven", true)[0]).Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("Save")).PerformClick();
            });
            Command("NewWeightWorkout");

            AddWorkoutControl wc = (AddWorkoutControl)TestSupport.Field(fw, "wc");
            Assert.Equal("Leg day", wc.Controls.Find("editBoxDesc", true)[0].Text);
            // The view is switched and the window closed before reloading. The asserts then show
            // that closing did not write over the text saved in the dialog.
            Command("ViewCalendar");
            fw.Close();

            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.LoadDB();
            Assert.Equal("Leg day", Controller.WorkoutDataSet.Event[0].Description);
            Assert.Equal("heavy squats", Controller.WorkoutDataSet.Event[0].Notes);
        }
    }
}
