/*
 * Runs the program's main window: it starts the application, creates workouts, templates and
 * wellness entries in the shared workout data set, switches the main area between a calendar, a
 * workout or template list and wellness charts, and shows the chosen entry in a detail panel. New
 * rows are added and committed before their dialog opens, and are removed and committed away again
 * when the dialog is cancelled. The navigator handler, the menu commands and the context menu all
 * lead into the same view builders. These replace whatever control a pane held and leave cal, wo
 * or the wellness controls set to mark what is shown. Detail controls are cached per kind and
 * moved to each entry by event ID. List, calendar and menu code read cal and wo to decide what to
 * act on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using Janus.Windows.Schedule;
using Janus.Base;
using Nevron.GraphicsCore;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using System.Windows.Forms;
using System.Threading;

namespace EvveVik
{
    /// <summary>
    /// Summary description for FormWorkouts.
    /// </summary>
    public partial class FormWorkouts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Entry point. Windows Forms needs the single-threaded apartment for drag and drop, the
        /// clipboard and common dialogs, and this window uses all of them.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Registered before Run, so an unhandled exception raised on the UI thread while the
            // message loop runs goes to App_ThreadException instead of the default error dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(App_ThreadException);
            // A form whose load failed has closed itself already.
            FormWorkouts fw = new FormWorkouts();
            // Run is skipped for a disposed form, so the program ends without showing a window.
            if (!fw.IsDisposed)
            {
                Application.Run(fw);
            }
        }
        /// <summary>
        /// Shows the exception message and lets the user choose: Yes exits the application, and No
        /// returns to the message loop with the data as it stands.
        /// </summary>
        private static void App_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string errorMsg = "A problem has occurred in this application:\r\n" +
                "\t" + e.Exception.Message +
                "\r\n\r\n" +
                "Your data may be in an inconsistent state.\r\n" +
                "We recommend that you close the program and start over.\r\n" +
                "Do you wish to close the program?";
            DialogResult result = MessageBox.Show(errorMsg, "Unexpected Error", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Application.Exit();
            }
        }
        #region new Workout/template/event
        /// <summary>
        /// Adds a new event of the given type for today, running from the user's start of day to
        /// one hour later, and opens it in the workout dialog. With StartOfDayMinutes at 420, the
        /// workout runs from 07:00 to 08:00.
        /// </summary>
        private void LaunchNewWorkout(WorkoutType woType)
        {
            dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.NewEventRow();
            // Each event gets a fresh GUID string as its key; the dialogs and detail controls find
            // it again by this ID.
            er.EventID = Guid.NewGuid().ToString();
            er.EventTypeID = (int)woType;
            er.StartDate = DateTime.Now.Date.AddMinutes(Controller.StartOfDayMinutes);
            er.EndDate = er.StartDate.AddMinutes(60.0);
            er.TimeLess = false;
            er.Notes = "";
            er.Location = "";
            Controller.WorkoutDataSet.Event.AddEventRow(er);
            // The row is committed before the dialog opens, so the dialog works on a row already
            // in the table; a cancel in LaunchAddWorkoutDialog removes it and commits again.
            Controller.WorkoutDataSet.AcceptChanges();
            this.LaunchAddWorkoutDialog(er, "Workout");
        }
        /// <summary>
        /// Same as the overload without a date, but for a given day. Only the date part of
        /// StartDate counts, so any time passed in is replaced by the start of day.
        /// </summary>
        public void LaunchNewWorkout(WorkoutType woType, DateTime StartDate)
        {
            dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.NewEventRow();
            er.EventID = Guid.NewGuid().ToString();
            er.EventTypeID = (int)woType;
            er.StartDate = StartDate.Date.AddMinutes(Controller.StartOfDayMinutes);
            er.EndDate = er.StartDate.AddMinutes(60.0);
            er.TimeLess = false;
            er.Notes = "";
            er.Location = "";
            Controller.WorkoutDataSet.Event.AddEventRow(er);
            Controller.WorkoutDataSet.AcceptChanges();
            this.LaunchAddWorkoutDialog(er, "Workout");
        }
        /// <summary>
        /// Creates a template of the given type, owned by the current user, and opens it in the
        /// template dialog. Start and end are both set to the same current moment.
        /// </summary>
        public void LaunchNewTemplate(WorkoutType woType)
        {
            Controller.KillAWS();
            dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.NewEventRow();
            er.EventID = Guid.NewGuid().ToString();
            er.EventTypeID = (int)woType;
            er.Notes = "";
            er.IsTemplate = true;
            er.Description = "";
            er.Location = "";
            er.UserID = Controller.userID;
            er.StartDate = DateTime.Now;
            er.EndDate = DateTime.Now;
            Controller.WorkoutDataSet.Event.AddEventRow(er);
            // Committed before the dialog, as for workouts; the private overload removes the row
            // again on cancel.
            Controller.WorkoutDataSet.AcceptChanges();
            this.LaunchNewTemplate(er);
        }
        /// <summary>
        /// Shows the template dialog for a template row already in the table. On OK the template
        /// list, when shown, is refreshed and moved to the row. On cancel the dialog's grid is
        /// reset and the row is removed and the removal committed.
        /// </summary>
        private void LaunchNewTemplate(dsWorkouts.EventRow ER)
        {
            WorkoutType woType = (WorkoutType)ER.EventTypeID;
            AddTemplate addTemplate1 = new AddTemplate(ER.EventID);
            // The dialog gets the icon for the workout type, and its title reads, for example, New
            // Run Template.
            Controller.LoadWorkoutIcon(addTemplate1, woType);
            addTemplate1.Text = "New " + woType.ToString() + " Template";
            if (addTemplate1.ShowDialog() == DialogResult.OK)
            {
                // Only the template list is repositioned; the detail panel's title tells which
                // list is loaded, since both lists share wo.
                if (wo != null && uiPanelDetail.Text == "Template Detail")
                {
                    // The row's position is read before Refresh and restored after it, so the new
                    // template stays current in the list and its detail is loaded.
                    int position = wo.Grid.GetRow(ER).Position;
                    wo.Grid.Refresh();
                    wo.Grid.Row = position;
                    this.SelectGridRecord();
                }
            }
            else
            {
                // On cancel the dialog's grid is reset first; then the event row is removed and
                // the removal committed.
                addTemplate1.addTemplateControl1.ResetGrid();
                Controller.WorkoutDataSet.Event.Rows.Remove(ER);
                Controller.WorkoutDataSet.AcceptChanges();
            }
            // A shown calendar refetches so the added or removed row is reflected.
            if (cal != null)
            {
                cal.Schedule.Refetch();
            }
        }
        /// <summary>
        /// Opens a wellness entry for the given day, at most one per day. The entry is an all-day
        /// event plus a UserHealth row tied to it; both are committed before the dialog, and the
        /// event is removed again on cancel.
        /// </summary>
        public void LaunchNewHealthRecord(DateTime HealthDate)
        {
            Controller.KillAWS();
            // Matches rows of event type 5 whose StartDate falls on HealthDate's day, from that
            // midnight up to but not including the next. Dates are written MM/dd/yyyy with the
            // invariant culture, the form a DataView date literal between # signs is read in.
            string filter = "(EventTypeID = 5) and ((StartDate >= #" +
                HealthDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) +
                "#) and StartDate < #" + HealthDate.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";
            // A view of its own: filtering the table's DefaultView would move the detail panel's
            // bindings, which read that view.
            DataView dv = new DataView(Controller.WorkoutDataSet.Event);
            dv.RowFilter = filter;
            // If an entry already exists for the day, a message is shown and no row is added.
            if (dv.Count > 0)
            {
                MessageBox.Show("Wellness Entry already exists for this day.", "EvenFit");
                return;
            }
            dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.NewEventRow();
            er.EventID = Guid.NewGuid().ToString();
            er.EventTypeID = (int)WorkoutType.Health;
            // The entry spans the whole day, midnight to midnight, and is timeless;
            // Schedule_AppointmentChanging uses both its type and this flag to keep it from being
            // moved.
            er.StartDate = HealthDate.Date;
            er.EndDate = er.StartDate.AddDays(1.0);
            er.TimeLess = true;
            er.Description = "Wellness Entry";
            er.Notes = "";
            er.Location = "";
            Controller.WorkoutDataSet.Event.AddEventRow(er);

            dsWorkouts.UserHealthRow uhr = Controller.WorkoutDataSet.UserHealth.NewUserHealthRow();
            uhr.UserHealthID = Guid.NewGuid().ToString();
            // Setting EventRow links the health row to the new event through the data set's
            // relation.
            uhr.EventRow = er;
            // The weight starts from the first User row's weight; the other measures start at zero
            // and the photo ID is empty.
            uhr.Weight = Controller.WorkoutDataSet.User[0].Weight;
            uhr.HR = 0;
            uhr.BPSys = 0;
            uhr.BPDia = 0;
            uhr.Sleep = 0;
            uhr.PhotoID = "";
            Controller.WorkoutDataSet.UserHealth.AddUserHealthRow(uhr);
            // Both new rows are committed before the dialog, which looks the entry up by its event
            // ID.
            Controller.WorkoutDataSet.AcceptChanges();
            UserHealth uh = new UserHealth(er.EventID);
            if (uh.ShowDialog() == DialogResult.OK)
            {
                // On OK the dialog's edits are committed and the entry is shown in the detail
                // panel.
                Controller.WorkoutDataSet.AcceptChanges();
                this.LoadHealthControl(er.EventID);
            }
            else
            {
                // On cancel only the event row is removed here, and the removal is committed.
                Controller.WorkoutDataSet.Event.Rows.Remove(er);
                Controller.WorkoutDataSet.AcceptChanges();
            }
            // Refetch rereads the calendar's rows and Refresh repaints it.
            if (cal != null)
            {
                cal.Schedule.Refetch();
                cal.Schedule.Refresh();
            }
        }
        #endregion

        #region UI Events
        /// <summary>
        /// Context menu item; it does the same as the NewWeightWorkout command.
        /// </summary>
        private void menuItemWeightWorkout_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewWorkout(WorkoutType.Weight);
        }
        #endregion

        #region UI Toggles

        /// <summary>
        /// Builds a fresh calendar in the main pane, replacing any earlier one, and makes the small
        /// navigator calendar drive it. The workout list reference is dropped, so Delete falls
        /// through to the calendar and SelectedEvent returns null.
        /// </summary>
        private void ViewCalendar()
        {
            cbCalendar.Visible = true;
            wo = null;
            if (cal != null)
            {
                // The old calendar is disposed before the new one is made.
                cal.Dispose();
            }
            cal = new Calendar();
            // The navigator calendar shares the new control's schedule, so its date and view
            // changes act on what the pane shows. AdjustCalendarToView reads the view through
            // calendar1, so it must come after this line.
            calendar1.Schedule = cal.Schedule;
            cal.Dock = DockStyle.Fill;
            this.AdjustCalendarToView();
            // Removals are handled only on calendars built here; LoadCalendar does not hook this
            // event.
            cal.Schedule.AppointmentRemoved += new Janus.Windows.Schedule.AppointmentEventHandler(Schedule_AppointmentRemoved);
            // Loads the layout that FormWorkouts_Closing saves under the key Calendar into the new
            // schedule.
            CalendarSupport.LoadScheduleLayout(cal.Schedule, "Calendar");
            cal.Schedule.Click += new System.EventHandler(this.Schedule_Click);
            // The calendar's own handler edits the appointment in its dialog first; the detail
            // panel then shows it as edited.
            cal.Schedule.AppointmentDoubleClick += delegate { this.Schedule_Click(this, EventArgs.Empty); };
            cal.Schedule.DragOver += new System.Windows.Forms.DragEventHandler(this.Schedule_DragOver);
            cal.Schedule.DragDrop += new System.Windows.Forms.DragEventHandler(this.Schedule_DragDrop);
            cal.Schedule.AppointmentChanged += new Janus.Windows.Schedule.AppointmentChangeEventHandler(Schedule_AppointmentChanged);
            cal.Schedule.AppointmentChanging += new Janus.Windows.Schedule.AppointmentChangeCancelEventHandler(Schedule_AppointmentChanging);
            // The pane holds one control, so whatever was shown before, list or chart, is removed.
            uiPanelCalendarView.InnerContainer.Controls.Clear();
            uiPanelCalendarView.InnerContainer.Controls.Add(cal);
            uiPanelCalendarView.Text = "Calendar";
            uiPanelCalendarView.Closed = false;
            // The item count comes from the shared schedule's appointments.
            this.UpdateStatusItems(calendar1.Schedule.Appointments.Count);
            // The last day clicked or chosen stays in view across rebuilds.
            cal.Schedule.Date = CalendarDate;
        }
        /// <summary>
        /// Arranges the detail panel and the context menu for the calendar's current view. Day view
        /// closes the detail panel and drops the menu. WorkWeek and Month dock the panel at the
        /// right, 450 wide, beside a full-height calendar. Week docks it at the bottom and halves
        /// the calendar's height. Any other view leaves the panels as they are.
        /// </summary>
        private void AdjustCalendarToView()
        {
            switch (calendar1.Schedule.View)
            {
                case ScheduleView.Day:
                    this.uiPanelDetail.Closed = true;
                    this.uiPanelCalendarView.Height = this.uiPanelNavigator.Height;
                    // cal is dereferenced here, so callers reach this method only after a calendar
                    // has been built.
                    this.cal.ContextMenu = null;
                    break;
                case ScheduleView.WorkWeek:
                    this.uiPanelDetail.Closed = false;
                    this.uiPanelDetail.DockState = PanelDockState.Docked;
                    this.uiPanelDetail.DockStyle = PanelDockStyle.Right;
                    this.uiPanelDetail.Width = 450;
                    this.uiPanelCalendarView.Height = this.uiPanelNavigator.Height;
                    this.cal.ContextMenu = menuCal;
                    break;
                case ScheduleView.Week:
                    this.uiPanelDetail.Closed = false;
                    this.uiPanelDetail.DockState = PanelDockState.Docked;
                    this.uiPanelDetail.DockStyle = PanelDockStyle.Bottom;
                    // Half the navigator's height, for example 300 of 600.
                    this.uiPanelCalendarView.Height = this.uiPanelNavigator.Height / 2;
                    this.cal.ContextMenu = menuCal;
                    break;
                case ScheduleView.MonthView:
                    this.uiPanelDetail.Closed = false;
                    this.uiPanelDetail.DockState = PanelDockState.Docked;
                    this.uiPanelDetail.DockStyle = PanelDockStyle.Right;
                    this.uiPanelDetail.Width = 450;
                    this.uiPanelCalendarView.Height = this.uiPanelNavigator.Height;
                    this.cal.ContextMenu = menuCal;
                    break;
            }
            // The date is set again last, so a change of view keeps CalendarDate in sight.
            cal.Schedule.Date = CalendarDate;
        }
        #region workout collapsed list view display
        /// <summary>
        /// Shows the dashboard in the collapsed view pane and loads either the template or the
        /// workout filters and list. DB builds the dashboard on first use.
        /// </summary>
        private void ViewWorkouts(bool ShowTemplates)
        {
            this.uiPanelView.Visible = true;
            this.uiPanelView.InnerContainer.Controls.Clear();
            // Clear followed by Add keeps the dashboard as the pane's only control.
            this.uiPanelView.InnerContainer.Controls.Add(this.DB);
            DB.Dock = DockStyle.Fill;
            this.uiPanelView.Text = "Workouts";
            this.uiPanelView.Closed = false;
            this.DB.ContextMenu = menuCal;
            // The matching filter list is loaded from the user's preferences before filtering,
            // because the display methods read that list's RowFilter.
            if (ShowTemplates)
            {
                this.workoutFilterCheckListT.Load(Controller.UserWorkoutPrefs);
                this.DisplayTemplatesView();
            }
            else
            {
                this.workoutFilterCheckListW.Load(Controller.UserWorkoutPrefs);
                this.DisplayWorkoutsView();
            }
        }
        #endregion
        /// <summary>
        /// Swaps the calendar out of the main pane for the workout list and fills the list with
        /// workouts or templates. The list control is built only while wo is null; ViewCalendar and
        /// ViewWellness set it to null, so the next call builds a new one.
        /// </summary>
        private void LoadWorkoutPane(bool ShowTemplates)
        {
            if (this.cal != null)
            {
                this.cal.Dispose();
            }
            // With cal null, DisplayWorkoutsView binds only the list, MenuDate falls back to
            // today, and Delete acts on the list.
            this.cal = null;
            this.uiPanelCalendarView.Visible = true;
            this.uiPanelCalendarView.Height = this.uiPanelNavigator.Height / 2;
            this.uiPanelDetail.Closed = false;
            if (this.wo == null)
            {
                this.wo = new Workouts();
                this.uiPanelCalendarView.InnerContainer.Controls.Clear();
                this.uiPanelCalendarView.InnerContainer.Controls.Add(this.wo);
                this.uiPanelCalendarView.Text = "Workouts";
                this.wo.ContextMenu = menuCal;
                this.wo.Dock = DockStyle.Fill;
                // Both selection changes and plain clicks load the detail panel, so clicking the
                // row that is already current reloads it too.
                this.wo.Grid.SelectionChanged += new System.EventHandler(this.HandleGridRowSelection);
                this.wo.Grid.Click += new System.EventHandler(this.HandleGridRowSelection);
            }
            // The display methods also set the pane's title to Workouts or Templates, which the
            // navigator handler checks to skip reloading.
            if (ShowTemplates)
            {
                this.workoutFilterCheckListT.Load(Controller.UserWorkoutPrefs);
                this.DisplayTemplatesView();
            }
            else
            {
                this.workoutFilterCheckListW.Load(Controller.UserWorkoutPrefs);
                this.DisplayWorkoutsView();
            }

            // Pending messages are processed so the new binding is in place before the row count
            // is read.
            System.Windows.Forms.Application.DoEvents();
            // SelectGridRecord reads the current row, so the detail panel is filled from the row
            // at index 1 before the list returns to index 0. Any further update for row 0 comes
            // from the SelectionChanged handler hooked above.
            if (this.wo.Grid.RowCount > 0)
            {
                this.wo.Grid.Row = 1;
                this.SelectGridRecord();
                this.wo.Grid.Row = 0;
            }
        }
        /// <summary>
        /// Puts a new wellness chart in the main pane and a new wellness grid in the bottom detail
        /// panel, then selects the first chart and the first date range.
        /// </summary>
        private void ViewWellness()
        {
            this.wo = null;
            this.uiPanelCalendarView.Visible = true;
            this.uiPanelDetail.Closed = false;
            // Set to -1 first, so that setting index 0 below is a change and raises
            // lbCharts_SelectedIndexChanged even if 0 was selected before. While the index is -1,
            // that handler returns at once.
            this.lbCharts.SelectedIndex = -1;
            // The chart and the grid are rebuilt on each call, and the previous ones are cleared
            // from their panels.
            this.wellChart = new WellnessChart();
            this.uiPanelCalendarView.InnerContainer.Controls.Clear();
            this.uiPanelCalendarView.InnerContainer.Controls.Add(this.wellChart);
            this.uiPanelCalendarView.Text = "Wellness";
            this.uiPanelCalendarView.Closed = false;
            uiPanelCalendarView.Height = uiPanelNavigator.Height / 2;
            this.wellChart.Dock = DockStyle.Fill;
            this.wellGrid = new WellnessGrid();
            this.uiPanelDetail.InnerContainer.Controls.Clear();
            this.uiPanelDetail.InnerContainer.Controls.Add(this.wellGrid);
            this.uiPanelDetail.DockStyle = PanelDockStyle.Bottom;
            this.wellGrid.Dock = DockStyle.Fill;
            // This draws the first chart, which needs both wellChart and wellGrid, set above.
            lbCharts.SelectedIndex = 0;
            uiComboBoxWellnessDateRange.SelectedIndex = 0;
            // The status bar shows the wellness grid's row count.
            this.UpdateStatusItems(wellGrid.Grid.RowCount);
            // The collapsed view pane is closed while wellness is shown.
            this.uiPanelView.Closed = true;
        }
        #endregion

        /// <summary>
        /// Builds a calendar in the main pane that shows today. It hooks click, drag and
        /// appointment-change events as ViewCalendar does, but not removal or double click. It does
        /// not share its schedule with the navigator calendar and does not dispose an earlier
        /// calendar.
        /// </summary>
        private void LoadCalendar()
        {
            cal = new Calendar();
            cal.Dock = DockStyle.Fill;
            cal.ContextMenu = this.menuCal;
            CalendarSupport.LoadScheduleLayout(cal.Schedule, "Calendar");
            cal.Schedule.Click += new System.EventHandler(this.Schedule_Click);
            cal.Schedule.DragOver += new System.Windows.Forms.DragEventHandler(this.Schedule_DragOver);
            cal.Schedule.DragDrop += new System.Windows.Forms.DragEventHandler(this.Schedule_DragDrop);
            cal.Schedule.AppointmentChanged += new Janus.Windows.Schedule.AppointmentChangeEventHandler(Schedule_AppointmentChanged);
            cal.Schedule.AppointmentChanging += new Janus.Windows.Schedule.AppointmentChangeCancelEventHandler(Schedule_AppointmentChanging);
            uiPanelCalendarView.InnerContainer.Controls.Clear();
            uiPanelCalendarView.InnerContainer.Controls.Add(cal);
            uiPanelCalendarView.Closed = false;
            uiPanelCalendarView.Text = "Calendar";
            cal.Schedule.Date = DateTime.Now;
        }

        /// <summary>
        /// Switches the main area when a navigator pane is selected, choosing Calendar, Workouts,
        /// Templates or Wellness by panel name. While FormLoaded is false nothing happens. Any
        /// exception raised while switching is caught and dropped, and the panes stay as far as
        /// they got.
        /// </summary>
        private void uiPanelNavigator_SelectedPanelChanged(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
        {
            if (!FormLoaded)
            {
                return;
            }

            try
            {
                #region UI Toggle
                switch (e.Panel.Name)
                {
                    #region calendar
                    case "uiPanelCalendar":
                        this.uiPanelView.Visible = false; // hide the collapsed view
                        this.cbNew.Visible = true;
                        // An empty container is set up as a hidden one is.
                        if (this.uiPanelCalendarView.Visible && this.uiPanelCalendarView.InnerContainer.Controls.Count > 0 && this.uiPanelCalendarView.InnerContainer.Controls[0].Name != "WellnessChart")
                        {
                            this.ViewCalendar();
                            this.uiPanelCalendarView.Activate();
                        }
                        else
                        {
                            this.uiPanelCalendarView.Visible = true;
                            ViewCalendar();
                            // The wellness grid is removed so the detail panel is free for
                            // calendar entries; other detail controls stay.
                            if (this.uiPanelDetail.InnerContainer.Controls.Count > 0 && this.uiPanelDetail.InnerContainer.Controls[0].Name == "WellnessGrid")
                            {
                                this.uiPanelDetail.InnerContainer.Controls.Clear();

                            }
                            this.uiPanelDetail.Activate();
                        }
                        break;
                    #endregion
                    #region workouts
                    case "uiPanelWorkouts":
                        this.cbCalendar.Visible = false;
                        this.cbNew.Visible = true;
                        // This title marks the list as workouts; LaunchAddWorkoutDialog
                        // repositions the list only under this title.
                        this.uiPanelDetail.Text = "Workout Detail";
                        this.uiPanelDetail.Closed = false;
                        this.uiPanelDetail.DockStyle = PanelDockStyle.Bottom;
                        this.uiPanelDetail.Height = this.uiPanelNavigator.Height / 2;
                        // If the pane already shows workouts it is only activated; otherwise
                        // LoadWorkoutPane rebuilds it, which also disposes a shown calendar.
                        if (this.uiPanelCalendarView.Visible && this.uiPanelCalendarView.Text == "Workouts")
                        {
                            this.uiPanelCalendarView.Activate();
                        }
                        else
                        {
                            this.LoadWorkoutPane(false);
                        }
                        break;
                    #endregion
                    #region Templates
                    case "uiPanelTemplates":
                        this.cbCalendar.Visible = false;
                        this.cbNew.Visible = true;
                        // Under this title, LaunchNewTemplate repositions the list after a new
                        // template is saved.
                        this.uiPanelDetail.Text = "Template Detail";
                        this.uiPanelDetail.Closed = false;
                        this.uiPanelDetail.DockStyle = PanelDockStyle.Bottom;
                        this.uiPanelCalendarView.Height = this.uiPanelNavigator.Height / 2;
                        if (this.uiPanelCalendarView.Visible && this.uiPanelCalendarView.Text == "Templates")
                        {
                            this.uiPanelCalendarView.Activate();
                        }
                        else
                        {
                            this.LoadWorkoutPane(true);
                        }
                        break;
                    #endregion
                    #region Wellness
                    case "uiPanelWellness":
                        this.cbCalendar.Visible = false;
                        this.uiPanelView.Visible = false;
                        this.cbNew.Visible = false;
                        // The calendar toggle is disabled while wellness is shown.
                        this.ToggleCalendar.Enabled = this.BoolToJanusInheritableBoolean(false);
                        ViewWellness();
                        break;
                        #endregion
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Context menu items for new workouts call LaunchNewWorkout, as the matching commands in
        /// cmMain_CommandClick do.
        /// </summary>
        private void menuItemCardio_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewWorkout(WorkoutType.Cardio);
        }

        private void menuItemRunning_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewWorkout(WorkoutType.Run);
        }

        private void menuItemSwimming_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewWorkout(WorkoutType.Swim);
        }

        private void menuItemBiking_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewWorkout(WorkoutType.Bike);
        }

        /// <summary>
        /// Keeps the main calendar on the day picked in the navigator calendar; nothing happens
        /// while no calendar is shown.
        /// </summary>
        private void calendar1_CurrentDateChanged(object sender, System.EventArgs e)
        {
            if (this.cal != null)
            {
                this.cal.Schedule.Date = calendar1.CurrentDate;
            }
        }
        #region detail views
        /// <summary>
        /// Filters the Event table for the workout list and rebinds the list and the calendar. The
        /// base filter is the checklist's own RowFilter when the checklist is visible, and all
        /// non-templates otherwise. A chosen date range adds a lower bound and an upper bound at
        /// the end of today, and event type 5 is then excluded.
        /// </summary>
        private void DisplayWorkoutsView()
        {
            this.cbNew.DockStyle = BarsDockStyle.Left;
            String Filter = "";
            String DateFilter = "";
            // Each of these views gets its own filter, one for the list and one for the calendar.
            DataView dv = new DataView(Controller.WorkoutDataSet.Event);
            DataView dv2 = new DataView(Controller.WorkoutDataSet.Event);
            if (this.workoutFilterCheckListW.Visible)
            {
                Filter = this.workoutFilterCheckListW.RowFilter;
            }
            else
            {
                Filter = "(IsTemplate = false)";
            }
            this.uiPanelView.Text = "Workouts";
            this.uiPanelCalendarView.Text = "Workouts";
            // Any value other than all or null adds a date range; a value the switch doesn't name
            // adds only the upper bound.
            if ((this.uiComboBoxDateFilter.SelectedValue != "all") && (this.uiComboBoxDateFilter.SelectedValue != null))
            {
                switch ((uiComboBoxDateFilter.SelectedValue).ToString())
                {
                    case "today":
                        // today: from midnight today; together with the upper bound below, this
                        // gives exactly today's entries.
                        Filter = Filter + " and (StartDate >= #" + DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";
                        break;
                    case "week":
                        // week: from midnight seven days back, so with the upper bound the range
                        // covers eight calendar days including today.
                        Filter = Filter + " and (StartDate >= #" + DateTime.Now.Date.AddDays(-7.0).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";
                        break;
                    case "month":
                        // month and 3months count back by calendar months with AddMonths, so the
                        // length of the range depends on the months involved.
                        Filter = Filter + " and (StartDate >= #" + DateTime.Now.Date.AddMonths(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";
                        break;
                    case "3months":
                        Filter = Filter + " and (StartDate >= #" + DateTime.Now.Date.AddMonths(-3).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";
                        break;
                }
                // When a date range is chosen, the window also ends with the last moment of today.
                Filter = Filter + " and (StartDate < #" + DateTime.Today.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";
            }
            // The type 5 exclusion is added in both cases; an empty filter gets the clause without
            // a leading and.
            if (Filter != "")
            {
                Filter += " and (EventTypeID <> 5)"; // filter out body stats
            }
            else
            {
                Filter += "(EventTypeID <> 5)";
            }
            try
            {
                // If the DataView can't parse the filter, it falls back to no filter and shows
                // every Event row.
                dv.RowFilter = Filter;
            }
            catch
            {
                dv.RowFilter = "";
            }
            if (this.cal != null)
            {
                // DateFilter stays empty in this method, so the calendar is bound to every Event
                // row.
                dv2.RowFilter = DateFilter;
                this.cal.Schedule.SetDataBinding(dv2, "");
            }
            if (this.wo != null)
            {
                this.wo.Grid.SetDataBinding(dv, "");
            }
        }
        /// <summary>
        /// Filters the Event table to templates and binds the list to the result. It uses the
        /// template checklist's RowFilter when that is visible and all templates otherwise. The
        /// calendar is not rebound here.
        /// </summary>
        private void DisplayTemplatesView()
        {
            String Filter = "";
            if (this.workoutFilterCheckListT.Visible)
            {
                Filter = this.workoutFilterCheckListT.RowFilter;
            }
            else
            {
                Filter = "(IsTemplate = true)";
            }
            DataView dv = new DataView(Controller.WorkoutDataSet.Event);
            dv.RowFilter = Filter;
            this.uiPanelView.Text = "Templates";
            this.uiPanelCalendarView.Text = "Templates";
            if (this.wo != null)
            {
                this.wo.Grid.SetDataBinding(dv, "");
            }
        }
        #endregion

        #region other useful things

        /// <summary>
        /// Shows or hides each command whose key contains a workout type name after its first
        /// character, following the user's preference for that type. For example, NewRunningWorkout
        /// holds Run at index 3 and follows Running; a key that starts with the name is left as it
        /// is. When several names match, the last check wins.
        /// </summary>
        private void SetWorkoutPrefs()
        {
            foreach (UICommand cmd in cmMain.Commands)
            {
                if (cmd.Key.IndexOf("Weight") > 0)
                {
                    cmd.Visible = BoolToJanusInheritableBoolean(Controller.UserWorkoutPrefs.Weights);
                }
                if (cmd.Key.IndexOf("Cardio") > 0)
                {
                    cmd.Visible = BoolToJanusInheritableBoolean(Controller.UserWorkoutPrefs.Cardio);
                }
                if (cmd.Key.IndexOf("Run") > 0)
                {
                    cmd.Visible = BoolToJanusInheritableBoolean(Controller.UserWorkoutPrefs.Running);
                }
                if (cmd.Key.IndexOf("Swim") > 0)
                {
                    cmd.Visible = BoolToJanusInheritableBoolean(Controller.UserWorkoutPrefs.Swimming);
                }
                if (cmd.Key.IndexOf("Biking") > 0)
                {
                    cmd.Visible = BoolToJanusInheritableBoolean(Controller.UserWorkoutPrefs.Biking);
                }

            }

        }
        /// <summary>
        /// Maps true and false to the command bars' True and False; no other InheritableBoolean
        /// value is returned.
        /// </summary>
        private Janus.Windows.UI.InheritableBoolean BoolToJanusInheritableBoolean(bool Value)
        {
            if (Value)
            {
                return Janus.Windows.UI.InheritableBoolean.True;
            }
            else
            {
                return Janus.Windows.UI.InheritableBoolean.False;
            }
        }
        /// <summary>
        /// Only True maps to true; False and any other value give false.
        /// </summary>
        private bool JanusInheritableBooleanToBool(Janus.Windows.UI.InheritableBoolean Value)
        {
            if (Value == Janus.Windows.UI.InheritableBoolean.True)
            { return true; }
            { return false; }
        }
        #endregion

        /// <summary>
        /// The checkbox handlers simply rerun the matching filter method.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, System.EventArgs e)
        {
            this.DisplayWorkoutsView();
        }

        private void chkAllTemplates_CheckedChanged(object sender, System.EventArgs e)
        {
            this.DisplayTemplatesView();
        }

        private void chkFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            this.DisplayWorkoutsView();
        }

        /// <summary>
        /// Switches user through Controller.ChooseUser. On OK the panels are emptied and the cached
        /// detail controls dropped, so the next selection builds them for the new user's data.
        /// Command visibility and the status bar then follow the new user.
        /// </summary>
        private void User_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (Controller.ChooseUser() == DialogResult.OK)
            {
                this.uiPanelDetailContainer.Controls.Clear();
                this.uiPanelViewContainer.Controls.Clear();
                this.wc = null;
                this.uhc = null;
                this.tc = null;
                this.SetWorkoutPrefs();
                SetStatusUser();

                // Only the workout list is refiltered, whichever pane is active.
                this.DisplayWorkoutsView();
            }
        }

        /// <summary>
        /// The Items panel takes the window width less 125, for example 675 for an 800-wide window.
        /// </summary>
        private void uiStatusBarMain_Resize(object sender, System.EventArgs e)
        {
            this.uiStatusBarMain.Panels["Items"].Width = this.Width - 125;
        }

        private void SetStatusUser()
        {
            this.uiStatusBarMain.Panels["User"].Text = Controller.UserName;
        }
        private void UpdateStatusItems(int ItemCount)
        {
            // For example, 12 gives "12 Items"; a count of 1 also reads "Items".
            this.uiStatusBarMain.Panels["Items"].Text = ItemCount.ToString() + " Items";
        }

        /// <summary>
        /// Opens the options dialog. On OK, command visibility and both filter lists are reloaded
        /// from the new preferences, and the active list, if any, is refiltered.
        /// </summary>
        private void ToolsOptions_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            UserOptions uo = new UserOptions();
            if (uo.ShowDialog() == DialogResult.OK)
            {
                this.SetWorkoutPrefs();
                this.workoutFilterCheckListW.Load(Controller.UserWorkoutPrefs);
                this.workoutFilterCheckListT.Load(Controller.UserWorkoutPrefs);
                if (this.uiPanelWorkouts.IsActive)
                {
                    DisplayWorkoutsView();
                }
                if (this.uiPanelTemplates.IsActive)
                {
                    DisplayTemplatesView();
                }
            }
        }
        /// <summary>
        /// Loads the detail panel for the list's current row after a selection change or a click.
        /// An empty list clears the panel, and a row whose current cell is scrolled out of view is
        /// not loaded. The status count is updated whenever a list exists.
        /// </summary>
        private void HandleGridRowSelection(object sender, System.EventArgs e)
        {
            // KillAWS runs before the list check, so it runs even when no list is shown.
            Controller.KillAWS();
            if (this.wo == null)
            { return; }
            this.UpdateStatusItems(this.wo.Grid.RecordCount);
            if (this.wo.Grid.RowCount == 0)
            {
                this.ClearDetailPanel();
            }
            else
            {
                if (this.wo.Grid.IsCellVisible(this.wo.Grid.Row, this.wo.Grid.Col))
                {
                    {
                        SelectGridRecord();
                    }
                }
            }
        }
        private void ClearDetailPanel()
        {
            this.uiPanelDetail.InnerContainer.Controls.Clear();
        }

        #region main window state and detail panel
        /// <summary>
        /// While this is false, the navigator handler, the layout load in FormWorkouts_Load and the
        /// save on closing do nothing.
        /// </summary>
        private bool FormLoaded = false;

        /// <summary>
        /// The dashboard is built on first use over its own view of the Event table, which
        /// LoadLatest sorts and reads.
        /// </summary>
        private DashBoard DB
        {
            get
            {
                // Built and filled with the latest entries only once; later reads return the same
                // dashboard.
                if (db == null)
                {
                    db = new DashBoard();
                    db.Mode = DBMode.Workout;
                    db.FilterView = new DataView(Controller.WorkoutDataSet.Event);
                    db.Init(Controller.UserWorkoutPrefs, this);
                    db.LoadLatest();
                }
                return db;
            }
        }

        /// <summary>
        /// Shows the current list row in the detail panel.
        /// </summary>
        private void SelectGridRecord()
        {
            // SelectedEvent returns null when no record row is current, and LoadEventDetail then
            // does nothing.
            this.LoadEventDetail(this.SelectedEvent());
        }

        /// <summary>
        /// Shows the event in the detail panel: a wellness entry, a template or a workout.
        /// </summary>
        private void LoadEventDetail(dsWorkouts.EventRow er)
        {
            if (er == null)
            {
                return;
            }
            // The wellness type is checked before the template flag, so a wellness row goes to the
            // health control whatever IsTemplate holds.
            if (er.EventTypeID == (int)WorkoutType.Health)
            {
                this.LoadHealthControl(er.EventID);
            }
            else if (er.IsTemplate)
            {
                this.LoadTemplateControl(er.EventID);
            }
            else
            {
                this.LoadWorkoutControl(er.EventID);
            }
        }

        /// <summary>
        /// Each kind of detail control is built once and then moved to the next entry; User_Click
        /// drops them when the user changes.
        /// </summary>
        internal void LoadHealthControl(string EventID)
        {
            // The first call builds the control for this entry; later calls only move its data
            // position to the new ID.
            if (this.uhc == null)
            {
                this.uhc = new UserHealthControl(EventID);
            }
            else
            {
                this.uhc.SetManagerPosition(EventID);
            }
            this.ShowDetail(this.uhc);
        }

        /// <summary>
        /// Same pattern as LoadHealthControl, for workouts.
        /// </summary>
        internal void LoadWorkoutControl(string EventID)
        {
            if (this.wc == null)
            {
                this.wc = new AddWorkoutControl(EventID);
            }
            else
            {
                this.wc.SetManagerPosition(EventID);
            }
            this.ShowDetail(this.wc);
        }

        /// <summary>
        /// Same pattern again, for templates.
        /// </summary>
        internal void LoadTemplateControl(string EventID)
        {
            if (this.tc == null)
            {
                this.tc = new AddTemplateControl(EventID);
            }
            else
            {
                this.tc.SetManagerPosition(EventID);
            }
            this.ShowDetail(this.tc);
        }

        private void ShowDetail(Control detail)
        {
            // Returning early when the control is already shown leaves its layout and state alone;
            // only its data position has moved.
            if (this.uiPanelDetail.InnerContainer.Controls.Contains(detail))
            {
                return;
            }
            // Clear detaches the previous control without disposing it, so a cached one can be
            // shown again later.
            this.uiPanelDetail.InnerContainer.Controls.Clear();
            detail.Dock = DockStyle.Fill;
            this.uiPanelDetail.InnerContainer.Controls.Add(detail);
        }

        /// <summary>
        /// Opens a new or copied workout in the AddWorkout dialog. On OK the list and calendar
        /// show it; on cancel its grid is reset and the event is dropped again.
        /// </summary>
        private void LaunchAddWorkoutDialog(dsWorkouts.EventRow ER, string Caption)
        {
            Controller.KillAWS();
            WorkoutType woType = (WorkoutType)ER.EventTypeID;
            AddWorkout addWorkout1 = new AddWorkout(ER.EventID);
            Controller.LoadWorkoutIcon(addWorkout1, woType);
            // The title reads, for example, New Run Workout.
            addWorkout1.Text = "New " + woType.ToString() + " " + Caption;
            if (addWorkout1.ShowDialog() == DialogResult.OK)
            {
                // Only the workout list, marked by the detail title, is repositioned. When the
                // list has no row for the event, the position is left alone.
                if (this.wo != null && this.uiPanelDetail.Text == "Workout Detail")
                {
                    GridEXRow row = this.wo.Grid.GetRow(ER);
                    this.wo.Grid.Refresh();
                    if (row != null)
                    {
                        this.wo.Grid.Row = row.Position;
                        this.SelectGridRecord();
                    }
                }
            }
            else
            {
                // Cancel undoes the new row: the grid is reset, the row removed and the removal
                // committed.
                addWorkout1.addWorkoutControl2.ResetGrid();
                Controller.WorkoutDataSet.Event.Rows.Remove(ER);
                Controller.WorkoutDataSet.AcceptChanges();
            }
            if (this.cal != null)
            {
                this.cal.Schedule.Refetch();
            }
        }
        #endregion

        #region main window events
        private void FormWorkouts_Load(object sender, System.EventArgs e)
        {
            // The saved panel layout is applied only when FormLoaded is already true.
            if (this.FormLoaded)
            {
                PanelManagerSupport.LoadPanelLayout(this.uiPanelManager1, "Panels");
            }
        }

        /// <summary>
        /// Saves the user's data and layouts; nothing is written when no user was loaded.
        /// </summary>
        private void FormWorkouts_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.FormLoaded)
            {
                return;
            }
            // The panel layout is saved first, then the calendar layout if a calendar is shown,
            // then the data.
            PanelManagerSupport.SavePanelLayout(this.uiPanelManager1, "Panels");
            if (this.cal != null)
            {
                CalendarSupport.SaveScheduleLayout(this.cal.Schedule, "Calendar");
            }
            Controller.Save();
        }

        /// <summary>
        /// F1 opens the help page; setting Handled stops the event from going further.
        /// </summary>
        private void FormWorkouts_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.ShowHelpPage("on_line_help.html");
            hlpevent.Handled = true;
        }

        /// <summary>
        /// The help, purchase and survey pages all live on the program's help site.
        /// </summary>
        private void ShowHelpPage(string page)
        {
            // The page name is appended to a fixed base address and opened as help for this
            // window.
            Help.ShowHelp(this, "http://www.fitness-help.example/" + page);
        }

        private void BuyNow_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            this.ShowHelpPage("buy_now.html");
        }

        private void DoSurvey_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            this.ShowHelpPage("survey.html");
        }

        /// <summary>
        /// Filter-list and date-filter changes rerun the matching display method.
        /// </summary>
        private void workoutFilterCheckListW_changed()
        {
            this.DisplayWorkoutsView();
        }

        private void workoutFilterCheckListT_changed()
        {
            this.DisplayTemplatesView();
        }

        private void uiComboBoxDateFilter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.DisplayWorkoutsView();
        }

        private void uiPanelCalendarView_VisibleChanged(object sender, System.EventArgs e)
        {
            // The toggle's check mark follows the view, however it was shown or hidden.
            this.ToggleCalendar.Checked = BoolToJanusInheritableBoolean(!this.uiPanelCalendarView.Visible);
        }

        private void ToggleCalendar_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Each click flips the pane's Closed state.
            this.uiPanelCalendarView.Closed = !this.uiPanelCalendarView.Closed;
        }

        /// <summary>
        /// Switches the view through the navigator's own handler. The Wellness pane, with its
        /// chart choices, is hidden until View > Wellness brings it in. A pane that is already
        /// selected raises no change when activated, so that one goes to the handler directly.
        /// </summary>
        private void ShowNavigatorPane(UIPanel pane)
        {
            pane.Visible = true;
            if (pane.IsActive)
            {
                // This form is passed as sender; the handler reads only the panel's name.
                this.uiPanelNavigator_SelectedPanelChanged(this, new PanelActionEventArgs(pane));
            }
            else
            {
                pane.Activate();
            }
        }

        /// <summary>
        /// Dispatches every menu and toolbar command by key. New items go to the Launch methods,
        /// view items go through ShowNavigatorPane, and Day to Month go to SetCalendarView. Unknown
        /// keys do nothing.
        /// </summary>
        private void cmMain_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            switch (e.Command.Key)
            {
                case "NewWeightWorkout":
                    this.LaunchNewWorkout(WorkoutType.Weight);
                    break;
                case "NewCardioWorkout":
                    this.LaunchNewWorkout(WorkoutType.Cardio);
                    break;
                case "NewRunningWorkout":
                    this.LaunchNewWorkout(WorkoutType.Run);
                    break;
                case "NewSwimmingWorkout":
                    this.LaunchNewWorkout(WorkoutType.Swim);
                    break;
                case "NewBikingWorkout":
                    this.LaunchNewWorkout(WorkoutType.Bike);
                    break;
                case "NewHealthRecord":
                    // A new wellness entry from the menu is always for today.
                    this.LaunchNewHealthRecord(DateTime.Today);
                    break;
                case "NewWeightTemplate":
                    this.LaunchNewTemplate(WorkoutType.Weight);
                    break;
                case "NewCardioTemplate":
                    this.LaunchNewTemplate(WorkoutType.Cardio);
                    break;
                case "NewRunningTemplate":
                    this.LaunchNewTemplate(WorkoutType.Run);
                    break;
                case "NewSwimmingTemplate":
                    this.LaunchNewTemplate(WorkoutType.Swim);
                    break;
                case "NewBikingTemplate":
                    this.LaunchNewTemplate(WorkoutType.Bike);
                    break;
                case "Backup":
                    this.BackupData();
                    break;
                case "Import":
                    this.RestoreData();
                    break;
                case "Exit":
                    this.Close();
                    break;
                case "Cut":
                    // Edit commands act only on a focused text field and do nothing elsewhere.
                    if (this.FocusedTextBox() != null) this.FocusedTextBox().Cut();
                    break;
                case "Copy":
                    if (this.FocusedTextBox() != null) this.FocusedTextBox().Copy();
                    break;
                case "Paste":
                    if (this.FocusedTextBox() != null) this.FocusedTextBox().Paste();
                    break;
                case "Delete":
                    // The list's own DeletingRecords, or the calendar's RemovingAppointment, asks before the row goes.
                    if (this.wo != null && this.wo.Grid.RecordCount > 0)
                    {
                        this.wo.Grid.Delete();
                    }
                    else if (this.cal != null && this.cal.Parent != null)
                    {
                        // Reached when no list with records is shown and the calendar still has a
                        // parent control.
                        this.cal.Schedule.Delete();
                    }
                    break;
                case "ViewWorkouts":
                    this.ShowNavigatorPane(this.uiPanelWorkouts);
                    break;
                case "ViewCalendar":
                    this.ShowNavigatorPane(this.uiPanelCalendar);
                    break;
                case "ViewTemplates":
                    this.ShowNavigatorPane(this.uiPanelTemplates);
                    break;
                case "ViewWellness":
                    this.ShowNavigatorPane(this.uiPanelWellness);
                    break;
                case "Day":
                    this.SetCalendarView(ScheduleView.Day);
                    break;
                case "WorkWeek":
                    this.SetCalendarView(ScheduleView.WorkWeek);
                    break;
                case "Week":
                    this.SetCalendarView(ScheduleView.Week);
                    break;
                case "Month":
                    this.SetCalendarView(ScheduleView.MonthView);
                    break;
                case "ToolsManageExercises":
                    // The exercise dialog's result is not checked; the views are refreshed after
                    // it closes in any case.
                    ManageExercises me = new ManageExercises();
                    me.ShowDialog();
                    this.RefreshViews();
                    break;
                case "HelpContents":
                    this.ShowHelpPage("on_line_help.html");
                    break;
                case "HelpAbout":
                    // Shows the window title followed by the controller's version.
                    MessageBox.Show(this.Text + " " + Controller.Version, "About " + this.Text);
                    break;
            }
        }

        /// <summary>
        /// Re-reads the list and the calendar and reloads the detail panel, after changes made
        /// in a dialog.
        /// </summary>
        private void RefreshViews()
        {
            // Refetch rereads the list's rows; the selection handler then updates the count and
            // the detail panel for the current row.
            if (this.wo != null)
            {
                this.wo.Grid.Refetch();
                this.HandleGridRowSelection(this, EventArgs.Empty);
            }
            if (this.cal != null)
            {
                this.cal.Schedule.Refetch();
            }
        }

        /// <summary>
        /// Follows the focus down through nested containers to the text field being edited.
        /// </summary>
        private System.Windows.Forms.TextBoxBase FocusedTextBox()
        {
            // For example form, docking panel, user control, text box: each container's
            // ActiveControl is followed until a control is reached that isn't a container or has
            // no active child.
            Control c = this.ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
            {
                c = ((ContainerControl)c).ActiveControl;
            }
            // as returns null when the focused control isn't a text box, such as a grid.
            return c as System.Windows.Forms.TextBoxBase;
        }

        /// <summary>
        /// Saves the data, then copies the user's data file where the user chooses.
        /// </summary>
        private void BackupData()
        {
            if (this.saveFileDialogBackUp.ShowDialog() == DialogResult.OK)
            {
                // Saved first, so the copied file holds the current data.
                Controller.Save();
                // FileMode.Create overwrites any file already at the chosen path.
                DataSupport.ReadWriteStream(
                    new System.IO.FileStream(Controller.CurrentDataFile, System.IO.FileMode.Open, System.IO.FileAccess.Read),
                    new System.IO.FileStream(this.saveFileDialogBackUp.FileName, System.IO.FileMode.Create));
            }
        }

        /// <summary>
        /// Replaces the user's data with a backed-up file, as LoadDB replaces it with the user's
        /// own, saves it and reloads the user. The detail controls bound to the old data are
        /// dropped, as when the user changes.
        /// </summary>
        private void RestoreData()
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A null data set means the file couldn't be read, and the current data is then
                // kept.
                dsWorkouts ds = XMLSupport.GetBridaZaDataSetFromFile(this.openFileDialog1.FileName);
                if (ds == null)
                {
                    MessageBox.Show("The file could not be read.", this.Text);
                    return;
                }
                // The new data set replaces the old one and is saved at once, before the views are
                // rebuilt.
                Controller.WorkoutDataSet = ds;
                Controller.Save();
                this.uiPanelDetailContainer.Controls.Clear();
                this.wc = null;
                this.uhc = null;
                this.tc = null;
                // The detail controls are dropped before LoadUser so none stays bound to the
                // replaced data set.
                this.LoadUser(true);
            }
        }
        #endregion

        #region calendar
        /// <summary>
        /// Sets the view on the navigator's schedule, which ViewCalendar shares with the main
        /// calendar; with no calendar shown the call does nothing.
        /// </summary>
        private void SetCalendarView(ScheduleView view)
        {
            if (this.cal != null)
            {
                this.calendar1.Schedule.View = view;
                this.AdjustCalendarToView();
            }
        }

        private void Today_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // CalendarDate keeps the current date and time, and both calendars move to it.
            this.CalendarDate = DateTime.Now;
            this.calendar1.CurrentDate = this.CalendarDate;
            if (this.cal != null)
            {
                this.cal.Schedule.Date = this.CalendarDate;
            }
        }

        private void Schedule_Click(object sender, System.EventArgs e)
        {
            // The day clicked is kept, so a change of view stays on it.
            this.CalendarDate = this.cal.Schedule.Date;
            // A clicked appointment is shown in the detail panel, as the list's selected row is.
            Janus.Windows.Schedule.Appointment a = this.cal.Schedule.CurrentAppointment;
            if (a != null)
            {
                // The appointment's EventID field finds the row; a missing row gives null, and
                // LoadEventDetail then does nothing.
                this.LoadEventDetail(Controller.WorkoutDataSet.Event.FindByEventID(a.GetValue("EventID").ToString()));
            }
        }

        private void Schedule_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only a row dragged from the workout or template list can be dropped.
            if (e.Data.GetDataPresent(typeof(DataRowView)))
            {
                // Copy, because the dragged row stays in place and a new workout is made from it.
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A workout or template dropped on a day is copied there, at the user's start of day.
        /// </summary>
        private void Schedule_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // as gives null for data of another type, and the drop then ends without a change.
            DataRowView drv = e.Data.GetData(typeof(DataRowView)) as DataRowView;
            if (drv == null)
            {
                return;
            }
            dsWorkouts.EventRow er = (dsWorkouts.EventRow)drv.Row;
            // Uses the schedule's current date plus the start of day: with StartOfDayMinutes at
            // 360, the new workout starts at 06:00.
            DateTime startDate = this.cal.Schedule.Date.Date.AddMinutes(Controller.StartOfDayMinutes);
            if (er.IsTemplate)
            {
                WorkoutSupport.AddNewWorkoutFromTemplateID(er.EventID, startDate);
            }
            else
            {
                WorkoutSupport.AddNewWorkoutFromWorkoutID(er.EventID, startDate);
            }
            // The new workout is committed and saved at once, with no dialog, unlike the context
            // menu copies.
            Controller.WorkoutDataSet.AcceptChanges();
            Controller.Save();
            this.cal.Schedule.Refetch();
        }

        private void Schedule_AppointmentChanging(object sender, Janus.Windows.Schedule.AppointmentChangeCancelEventArgs e)
        {
            // Wellness entries and timeless entries keep their day, as the calendar's own drag
            // check says.
            if ((WorkoutType)e.Appointment.GetValue("EventTypeID") == WorkoutType.Health || (bool)e.Appointment.GetValue("TimeLess"))
            {
                // Cancel keeps the appointment where it was.
                e.Cancel = true;
            }
        }

        private void Schedule_AppointmentChanged(object sender, Janus.Windows.Schedule.AppointmentChangeEventArgs e)
        {
            // A moved or resized appointment is committed in the data set and saved at once.
            Controller.WorkoutDataSet.AcceptChanges();
            Controller.Save();
            // The panel shows the moved workout as it now is, so its Save can't undo the move.
            this.Schedule_Click(sender, e);
        }

        private void Schedule_AppointmentRemoved(object sender, Janus.Windows.Schedule.AppointmentEventArgs e)
        {
            // The removal is committed and saved at once.
            Controller.WorkoutDataSet.AcceptChanges();
            Controller.Save();
            // As after the list's own delete: the count, and the current appointment or no workout.
            this.UpdateStatusItems(this.cal.Schedule.Appointments.Count);
            this.ClearDetailPanel();
            this.Schedule_Click(sender, e);
        }
        #endregion

        #region context menu
        /// <summary>
        /// The copy items need a workout, and "from template" a template, selected in the list.
        /// </summary>
        private void menuCal_Popup(object sender, System.EventArgs e)
        {
            dsWorkouts.EventRow er = this.SelectedEvent();
            // A workout here is a row that is neither a template nor a wellness entry, so a
            // selected wellness entry enables neither copy item.
            bool workout = er != null && !er.IsTemplate && er.EventTypeID != (int)WorkoutType.Health;
            this.menuItemCopyWorkout.Enabled = workout;
            this.menuItemCreateTemplateFromWorkout.Enabled = workout;
            this.menuItemWorkoutFromTemplate.Enabled = er != null && er.IsTemplate;
        }

        private dsWorkouts.EventRow SelectedEvent()
        {
            // Returns null when no list is shown, when it has no current row, or when the current
            // row is not a record row.
            if (this.wo == null || this.wo.Grid.GetRow() == null || this.wo.Grid.GetRow().RowType != RowType.Record)
            {
                return null;
            }
            // The row is looked up through the list's EventID value.
            return Controller.WorkoutDataSet.Event.FindByEventID(this.wo.Grid.GetValue("EventID").ToString());
        }

        /// <summary>
        /// On the calendar the day shown is used; elsewhere today.
        /// </summary>
        private DateTime MenuDate
        {
            // Date drops the time, so callers add StartOfDayMinutes to midnight.
            get { return (this.cal != null ? this.cal.Schedule.Date : DateTime.Now).Date; }
        }

        private void menuItemWorkoutFromTemplate_Click(object sender, System.EventArgs e)
        {
            // SelectedEvent is null unless a row is current; menuCal_Popup enables this item only
            // when a template is selected.
            dsWorkouts.EventRow er = WorkoutSupport.AddNewWorkoutFromTemplateID(this.SelectedEvent().EventID,
                this.MenuDate.AddMinutes(Controller.StartOfDayMinutes));
            Controller.WorkoutDataSet.AcceptChanges();
            this.LaunchAddWorkoutDialog(er, "Workout");
        }

        private void menuItemCopyWorkout_Click(object sender, System.EventArgs e)
        {
            dsWorkouts.EventRow er = WorkoutSupport.AddNewWorkoutFromWorkoutID(this.SelectedEvent().EventID,
                this.MenuDate.AddMinutes(Controller.StartOfDayMinutes));
            // The copy is committed before the dialog, so a cancel there removes it again.
            Controller.WorkoutDataSet.AcceptChanges();
            this.LaunchAddWorkoutDialog(er, "Workout");
        }

        private void menuItemCreateTemplateFromWorkout_Click(object sender, System.EventArgs e)
        {
            // The new template goes through the template dialog and is removed again on cancel.
            dsWorkouts.EventRow er = WorkoutSupport.CreateTemplateFromWorkoutID(this.SelectedEvent().EventID);
            Controller.WorkoutDataSet.AcceptChanges();
            this.LaunchNewTemplate(er);
        }

        private void menuItemAddJournalEntry_Click(object sender, System.EventArgs e)
        {
            // On the calendar, the entry is for the day shown; elsewhere it is for today.
            this.LaunchNewHealthRecord(this.MenuDate);
        }

        /// <summary>
        /// The template menu items call the same methods as the New...Template commands.
        /// </summary>
        private void menuItemAddWeightTemplate_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewTemplate(WorkoutType.Weight);
        }

        private void menuItemAddCardioTemplate_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewTemplate(WorkoutType.Cardio);
        }

        private void menuItemAddRunningTemplate_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewTemplate(WorkoutType.Run);
        }

        private void menuItemAddSwimmingTemplate_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewTemplate(WorkoutType.Swim);
        }

        private void menuItemAddBikingTemplate_Click(object sender, System.EventArgs e)
        {
            this.LaunchNewTemplate(WorkoutType.Bike);
        }
        #endregion

        #region wellness
        /// <summary>
        /// Draws the chosen measure as a line or area chart over the chosen date range, and lists
        /// the wellness entries of that range.
        /// </summary>
        private void lbCharts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Nothing is drawn while no chart is chosen or before ViewWellness has built the
            // chart.
            if (this.lbCharts.SelectedIndex == -1 || this.wellChart == null)
            {
                return;
            }
            string dateFilter = "";
            // Convert.ToString turns a null selection into an empty string, which matches no case
            // and leaves the range open.
            switch (Convert.ToString(this.uiComboBoxWellnessDateRange.SelectedValue))
            {
                case "today":
                    dateFilter = DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    break;
                case "week":
                    // For example, week starts from midnight seven days before today; unlike the
                    // workout list, there is no upper bound.
                    dateFilter = DateTime.Today.AddDays(-7.0).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    break;
                case "month":
                    dateFilter = DateTime.Today.AddMonths(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    break;
                case "3months":
                    dateFilter = DateTime.Today.AddMonths(-3).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    break;
            }
            if (dateFilter != "")
            {
                dateFilter = "StartDate >= #" + dateFilter + "#";
            }
            // Draws an area chart or a line chart of the measure named by the list's text.
            if (this.uiRadioButtonArea.Checked)
            {
                this.wellChart.LoadAreaChart(this.lbCharts.Text, dateFilter);
            }
            else
            {
                this.wellChart.LoadLineChart(this.lbCharts.Text, dateFilter);
            }
            // The grid lists UserHealth rows, so the date is read through their Event.
            this.wellGrid.LoadGrid(dateFilter == "" ? "" : "Parent(EventUserDaily)." + dateFilter);
            // The status bar shows the grid's record count for the chosen range.
            this.UpdateStatusItems(this.wellGrid.Grid.RecordCount);
        }
        #endregion
    }
}
