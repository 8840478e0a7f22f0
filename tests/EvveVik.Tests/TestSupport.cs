using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveVik;

namespace EvveVik.Tests
{
    /// <summary>
    /// Gives each test a data folder of its own, with a logged-in user, and answers the modal
    /// dialogs the program opens.
    /// </summary>
    static class TestSupport
    {
        public static string NewDataFolder(string user)
        {
            string dir = Path.Combine(Path.GetTempPath(), "evvevik-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            Controller.startupPath = dir;
            // ChooseUser sets these from the login dialog.
            typeof(Controller).GetField("userName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, user);
            Controller.userID = user + "-id";
            Controller.DBLoaded = false;
            // A data set read from a file can't be cleared, so each test starts on new ones.
            Controller.WorkoutDataSet = new dsWorkouts();
            Controller.UsersDataSet = new Users();
            Controller.UsersDataSet.SystemInfo.AddSystemInfoRow("", "", "", DateTime.Now, "", DateTime.Now);
            if (user == null)
            {
                // A first run: no one has logged in, and only the shared users file exists.
                XMLSupport.SaveEFUsersData(Controller.UsersDataSet);
            }
            else
            {
                Controller.LoadDB();
            }
            return dir;
        }

        public static dsWorkouts.EventRow AddWorkout(WorkoutType type, DateTime start, bool template)
        {
            dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.NewEventRow();
            er.EventID = Guid.NewGuid().ToString();
            er.EventTypeID = (int)type;
            er.StartDate = start;
            er.EndDate = start.AddHours(1);
            er.IsTemplate = template;
            er.Description = type.ToString() + " " + start.ToShortDateString();
            er.Location = "";
            er.UserID = Controller.userID;
            Controller.WorkoutDataSet.Event.AddEventRow(er);
            return er;
        }

        public static dsWorkouts.WeightSetRow AddWeightSet(dsWorkouts.EventRow er, int sequence, double loadPlanned)
        {
            dsWorkouts.WeightSetRow ws = Controller.WorkoutDataSet.WeightSet.NewWeightSetRow();
            ws.WorkoutSetID = Guid.NewGuid().ToString();
            ws.EventRow = er;
            ws.Sequence = sequence;
            ws.LoadPlanned = loadPlanned;
            ws.Exercise = "Squat";
            Controller.WorkoutDataSet.WeightSet.AddWeightSetRow(ws);
            return ws;
        }

        /// <summary>
        /// Adds a user as NewUser does, to both data sets, and saves the users file.
        /// </summary>
        public static void AddUser(string name)
        {
            Controller.UsersDataSet.EvenFitUsers.AddEvenFitUsersRow(Controller.userID, name, "");
            dsWorkouts.UserRow ur = Controller.WorkoutDataSet.User.NewUserRow();
            ur.UserID = Controller.userID;
            ur.UserName = name;
            ur.Weight = 170;
            ur.Height = 70;
            ur.YOB = 1976;
            ur.StartOfDay = 8 * 60;
            ur.EndOfDay = 17 * 60;
            ur.Military = false;
            ur.Gender = "Male";
            ur.TimeIncrement = 15;
            Controller.WorkoutDataSet.User.AddUserRow(ur);
            XMLSupport.SaveEFUsersData(Controller.UsersDataSet);
        }

        /// <summary>
        /// Runs answer on the next modal dialog of type T once it is shown (the newest, over a
        /// dialog that opened it), so that the call that opens it returns; disposing the timer
        /// returned stops waiting for it.
        /// </summary>
        public static Timer Answer<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse())
                {
                    if (f is T && f.Visible && f.Modal)
                    {
                        timer.Stop();
                        answer((T)f);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Opens the main window as the program starts it, answering its login dialog.
        /// </summary>
        public static FormWorkouts ShowMainWindow(DialogResult login)
        {
            Answer<FormLogin>(f => f.DialogResult = login);
            FormWorkouts fw = new FormWorkouts();
            fw.Show();
            Application.DoEvents();
            return fw;
        }

        // As AddWorkoutControl loads it: a "Workout" grid on a shown form.
        public static WorkoutGrid ShowWorkoutGrid(Form host, dsWorkouts.EventRow er)
        {
            WorkoutGrid grid = new WorkoutGrid();
            grid.Tag = "Workout";
            grid.Dock = DockStyle.Fill;
            host.Controls.Add(grid);
            host.Show();
            grid.WorkoutEventRow = er;
            grid.LoadLayout((WorkoutType)er.EventTypeID);
            return grid;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void ClickBar(Control root, string bar, string text)
        {
            Find<ToolStrip>(root, bar).Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(target, args);
        }

        // Runs a main-window command as its menu item or toolbar button does.
        public static void Command(FormWorkouts fw, string key)
        {
            Call(fw, "cmMain_CommandClick", fw, new Janus.Windows.UI.CommandBars.CommandEventArgs(new Janus.Windows.UI.CommandBars.UICommand(key)));
            Application.DoEvents();
        }

        public static object Field(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
