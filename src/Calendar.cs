/*
 * A Windows Forms user control that wraps a Janus Schedule showing workout and wellness events
 * from a shared dataset's Event table in a week view. On load it rebinds the schedule to
 * Controller's dataset and takes its time interval and clock format from Controller settings.
 * Schedule events control editing: double-clicking opens an edit dialog chosen by event type and
 * then rereads the data, deletes need confirmation, adding by clicking in the grid is cancelled,
 * and some entries cannot be dragged. CalendarSupport saves and loads the schedule's layout as a
 * file in the current data directory.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

//remove using System.xxx to prevent conflicts
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
using System.Globalization;


namespace EvveVik
{
	/// <summary>
	/// Summary description for Calendar.
	/// </summary>
	public class Calendar : System.Windows.Forms.UserControl
	{
        private Janus.Windows.Schedule.Schedule schedule1;
        /// <summary>
        /// Designer-side dataset the schedule and its design layout are bound to; after
        /// Calendar_Load the schedule reads its appointments from Controller.WorkoutDataSet
        /// instead.
        /// </summary>
        private dsWorkouts dsWorkouts1;
        private System.Windows.Forms.ImageList imageListTypes;
        private System.ComponentModel.IContainer components;

		public Calendar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				Janus.Windows.Schedule.ScheduleLayout _ScheduleLayout1 = new Janus.Windows.Schedule.ScheduleLayout();
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Calendar));
				this.dsWorkouts1 = new EvveVik.dsWorkouts();
				this.schedule1 = new Janus.Windows.Schedule.Schedule();
				this.imageListTypes = new System.Windows.Forms.ImageList(this.components);
				((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.schedule1)).BeginInit();
				this.SuspendLayout();
				// 
				// dsWorkouts1
				// 
				this.dsWorkouts1.DataSetName = "dsWorkouts";
				this.dsWorkouts1.Locale = new System.Globalization.CultureInfo("en-US");
				// 
				// schedule1
				// 
				this.schedule1.AddNewMode = Janus.Windows.Schedule.AddNewMode.DayView;
				this.schedule1.AllDayAreaBackgroundStyle.BackColorGradient = System.Drawing.Color.Transparent;
				this.schedule1.AllowDrop = true;
				this.schedule1.AllowEdit = false;
				this.schedule1.AlternatingMonthDaysFormatStyle.BackColor = System.Drawing.Color.LightYellow;
				this.schedule1.AlternatingMonthDaysFormatStyle.BackColorGradient = System.Drawing.SystemColors.Window;
				this.schedule1.AlternatingMonthDaysFormatStyle.Blend = 0.3F;
				this.schedule1.AlternatingMonthDaysFormatStyle.BlendGradient = 0;
				this.schedule1.AppointmentsFormatStyle.BackColor = System.Drawing.Color.Transparent;
				this.schedule1.AppointmentsFormatStyle.BackColorGradient = System.Drawing.Color.LightGray;
				this.schedule1.AppointmentsFormatStyle.BackgroundGradientMode = Janus.Windows.Schedule.BackgroundGradientMode.WidthForwardDiagonal;
				this.schedule1.ClockStyle = Janus.Windows.Schedule.ClockStyle.Vista;
				this.schedule1.ContinuousScroll = false;
				this.schedule1.DataMember = "Event";
				this.schedule1.DataSource = this.dsWorkouts1;
				this.schedule1.Date = new System.DateTime(2005, 2, 6, 0, 0, 0, 0);
				this.schedule1.DayEndHour = 21;
				this.schedule1.DayFont = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.schedule1.DayNavigationButtons = true;
				this.schedule1.DayStartHour = 7;
				_ScheduleLayout1.DataMember = "Event";
				_ScheduleLayout1.DataSource = this.dsWorkouts1;
				_ScheduleLayout1.LayoutString = "<ScheduleLayoutData><Fields Collection=\"true\"><Field0 ID=\"IsTemplate\"><Data" +
					"Member>IsTemplate</DataMember><Key>IsTemplate</Key><TypeCode>Boolean</TypeCode><" +
					"/Field0></Fields><StoredFilters Collection=\"true\"><StoredFilter0 ID=\"NoTemplat" +
					"es\"><FilterCondition ID=\"\"><FieldIndex>0</FieldIndex><TypeNameValue1>System.Bo" +
					"olean</TypeNameValue1><Value1>False</Value1></FilterCondition><IsCurrent>True</" +
					"IsCurrent><Key>NoTemplates</Key></StoredFilter0></StoredFilters><StartTimeMember" +
					">StartDate</StartTimeMember><EndTimeMember>EndDate</EndTimeMember><TextMember>De" +
					"scription</TextMember><OwnerMember>UserID</OwnerMember></ScheduleLayoutData>";
				this.schedule1.DesignTimeLayout = _ScheduleLayout1;
				this.schedule1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.schedule1.EndTimeMember = "EndDate";
				this.schedule1.FirstVisibleTime = System.TimeSpan.Parse("00:00:00");
				this.schedule1.HeaderAppearance = Janus.Windows.Schedule.Appearance.FlatBorder3D;
				this.schedule1.HeadersFormatStyle.BackColor = System.Drawing.Color.Transparent;
				this.schedule1.HeadersFormatStyle.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
				this.schedule1.HideSelection = Janus.Windows.Schedule.HideSelection.None;
				this.schedule1.HourBackgroundStyle.BackColorGradient = System.Drawing.SystemColors.Control;
				this.schedule1.ImageList = this.imageListTypes;
				this.schedule1.Interval = Janus.Windows.Schedule.Interval.FifteenMinutes;
				this.schedule1.Location = new System.Drawing.Point(0, 0);
				this.schedule1.MaxDate = new System.DateTime(2055, 12, 31, 0, 0, 0, 0);
				this.schedule1.MonthDaysFormatStyle.BackColor = System.Drawing.Color.Wheat;
				this.schedule1.MonthDaysFormatStyle.BackColorGradient = System.Drawing.Color.Transparent;
				this.schedule1.MonthDaysFormatStyle.Blend = 0.3F;
				this.schedule1.MonthDaysFormatStyle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				this.schedule1.MonthFont = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.schedule1.MultiSelect = false;
				this.schedule1.Name = "schedule1";
				this.schedule1.OwnerMember = "UserID";
				this.schedule1.SelectedFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
				this.schedule1.SelectedFormatStyle.BackColorGradient = System.Drawing.SystemColors.ActiveBorder;
				this.schedule1.SelectedFormatStyle.FontBold = Janus.Windows.Schedule.TriState.True;
				this.schedule1.ShowOwnerList = false;
				this.schedule1.ShowOwnersHeader = false;
				this.schedule1.ShowTimeAsClocks = false;
				this.schedule1.Size = new System.Drawing.Size(604, 470);
				this.schedule1.StartTimeMember = "StartDate";
				this.schedule1.TabIndex = 0;
				this.schedule1.TextMember = "Description";
				this.schedule1.View = Janus.Windows.Schedule.ScheduleView.WeekView;
				this.schedule1.VisualStyle = Janus.Windows.Schedule.VisualStyle.Office2003;
				this.schedule1.WeekDaysBackgroundStyle.BackColorGradient = System.Drawing.SystemColors.Control;
				this.schedule1.WorkingHourBackgroundStyle.BackColorGradient = System.Drawing.SystemColors.Control;
				this.schedule1.DragOver += new System.Windows.Forms.DragEventHandler(this.schedule1_DragOver);
				this.schedule1.DragEnter += new System.Windows.Forms.DragEventHandler(this.schedule1_DragEnter);
				this.schedule1.AppointmentDoubleClick += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule1_AppointmentDoubleClick);
				this.schedule1.AppointmentRead += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule1_AppointmentRead);
				this.schedule1.AddingAppointment += new Janus.Windows.Schedule.AddAppointmentEventHandler(this.schedule1_AddingAppointment);
				this.schedule1.RemovingAppointment += new Janus.Windows.Schedule.AppointmentCancelEventHandler(this.schedule1_RemovingAppointment);
				this.schedule1.AppointmentDrag += new Janus.Windows.Schedule.AppointmentDragEventHandler(this.schedule1_AppointmentDrag);
				// 
				// imageListTypes
				// 
				this.imageListTypes.ImageSize = new System.Drawing.Size(16, 16);
				this.imageListTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTypes.ImageStream")));
				this.imageListTypes.TransparentColor = System.Drawing.Color.Transparent;
				// 
				// Calendar
				// 
				this.Controls.Add(this.schedule1);
				this.Name = "Calendar";
				this.Size = new System.Drawing.Size(604, 470);
				this.Load += new System.EventHandler(this.Calendar_Load);
				((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.schedule1)).EndInit();
				this.ResumeLayout(false);

		}
		#endregion


        /// <summary>
        /// Exposes the inner control so outside code can change its view or pass it to
        /// CalendarSupport's layout methods.
        /// </summary>
        public Janus.Windows.Schedule.Schedule Schedule
        {
            get { return schedule1; }
        }

        private void Calendar_Load(object sender, EventArgs e)
        {
            // Binds straight to the Event table with an empty data member, replacing the designer
            // binding to dsWorkouts1.
            schedule1.SetDataBinding(Controller.WorkoutDataSet.Event, "");
            // TimeIncrement is taken as minutes, e.g. 20 gives TwentyMinutes and 45 falls to the
            // ThirtyMinutes default.
            schedule1.Interval = IntegerToJanusInterval(Controller.TimeIncrement);

            if (Controller.IsMilitaryTime == true)
            {
                schedule1.TimeFormat = Janus.Windows.Schedule.TimeFormat.Military;
            }
            else
            {
                schedule1.TimeFormat = Janus.Windows.Schedule.TimeFormat.Standard;
            }
        }

        /// <summary>
        /// Any value other than 5, 10, 15, 20, 30 or 60, including zero or negatives, maps to
        /// thirty minutes.
        /// </summary>
        private Janus.Windows.Schedule.Interval IntegerToJanusInterval(int interval)
        {
            switch (interval)
            {
                case 5:
                    return Janus.Windows.Schedule.Interval.FiveMinutes;
                case 10:
                    return Janus.Windows.Schedule.Interval.TenMinutes;
                case 15:
                    return Janus.Windows.Schedule.Interval.FifteenMinutes;
                case 20:
                    return Janus.Windows.Schedule.Interval.TwentyMinutes;
                case 30:
                    return Janus.Windows.Schedule.Interval.ThirtyMinutes;
                case 60:
                    return Janus.Windows.Schedule.Interval.SixtyMinutes;
                default:
                    return Janus.Windows.Schedule.Interval.ThirtyMinutes;
            }

        }

        private void schedule1_AppointmentDoubleClick(object sender, Janus.Windows.Schedule.AppointmentEventArgs e)
        {

            // The edit forms take the id as a string, so the EventID value is converted with
            // ToString.
            string id = e.Appointment.GetValue("EventID").ToString();
            // EventTypeID is unboxed straight to the enum, so the column must hold an int value.
            WorkoutType type = (WorkoutType)e.Appointment.GetValue("EventTypeID");

            // if its a health event fire off a different edit form
            if (type == WorkoutType.Health)
            {
                // Health entries are edited in the wellness form, all other types in the workout
                // form; ShowDialog blocks until the form closes, then Dispose releases it.
                UserHealth oUserHealth = new UserHealth(id);
                oUserHealth.Text = "Edit Wellness Entry";

                oUserHealth.ShowDialog();
                oUserHealth.Dispose();
            }
            else
            {
                AddWorkout oAddWorkout = new AddWorkout(id);
                oAddWorkout.Text = "Edit Workout";
                oAddWorkout.ShowDialog();
                oAddWorkout.Dispose();
            }


            // Runs after the modal dialog has closed, so the calendar rereads the bound data and
            // shows any edits.
            schedule1.Refetch();
        }

        private void schedule1_RemovingAppointment(object sender, Janus.Windows.Schedule.AppointmentCancelEventArgs e)
        {
            // prompt to make sure user deletes the right one
            string message = "";
            // Same direct unboxing as on double-click, so EventTypeID must hold an int.
            WorkoutType eventType = (WorkoutType)e.Appointment.GetValue("EventTypeID");

            if (eventType == WorkoutType.Health)
            {
                message = "Are you sure you want to delete this Wellness Entry?";
            }
            else
            {
                message = "Are you sure you want to delete this workout?";
            }

            // Answering No cancels the removal and the appointment stays; Yes lets the removal go
            // ahead.
            if (System.Windows.Forms.MessageBox.Show(message, "EvenFit", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                e.Cancel = true;
        }

        private void schedule1_AppointmentRead(object sender, Janus.Windows.Schedule.AppointmentEventArgs e)
        {
            // The event type value doubles as an index into imageListTypes, so type value 2 shows
            // the third image; enum values and image order must stay in step.
            e.Appointment.ImageIndex1 = (int)e.Appointment.GetValue("EventTypeID");
        }

        private void schedule1_AddingAppointment(object sender, Janus.Windows.Schedule.AddAppointmentEventArgs e)
        {
            // if the add trough the date space, cacel it out so the user is forced to use the add button
            if (e.AddAction == Janus.Windows.Schedule.AddAction.CreatedThroughUserInterface)
            {
                // Only additions made through the control's own interface are cancelled; other add
                // actions pass through unchanged.
                e.Cancel = true;
            }
        }

        private void schedule1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Any drag entering the control is offered both copy and move, whatever data it
            // carries.
            e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move;
        }

        private void schedule1_AppointmentDrag(object sender, Janus.Windows.Schedule.AppointmentDragEventArgs e)
        {
            // cancel move if user attempts to drag health or iplanner appointments
            WorkoutType eventType = (WorkoutType)e.Appointment.GetValue("EventTypeID");

            // Timeless is unboxed straight to bool, so the column must hold a boolean; health or
            // timeless entries stay put while others can be moved.
            if (eventType == WorkoutType.Health || (bool)e.Appointment.GetValue("Timeless") == true)
            {
                e.Cancel = true;
            }
        }

        private void schedule1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }
    }

    public class CalendarSupport
    {
        /// <summary>
        /// Writes to the data directory as layoutFile plus ".gxl", replacing an existing file; if
        /// saving throws, the partial file is deleted and the exception is swallowed, so callers
        /// see no error.
        /// </summary>
        public static void SaveScheduleLayout(Janus.Windows.Schedule.Schedule CAL, string layoutFile)
        {
	
	        // For example layoutFile "Week" becomes the data directory path followed by
	        // "\Week.gxl".
	        string sPath = Controller.CurrentDataDirectory + "\\" + layoutFile + ".gxl";

            FileStream fStream = new FileStream(sPath,FileMode.Create);

            try
            {
                CAL.SaveLayoutFile(fStream);
            }
            catch
            {
                fStream.Close();
                if (File.Exists(sPath))
                {
                    File.Delete(sPath);
                }
            }
            finally
            {
                fStream.Close();
            }
        }

        /// <summary>
        /// A missing file or a failed load leaves the control's current layout in place, and the
        /// stream is closed in every case.
        /// </summary>
        public static void LoadScheduleLayout(Janus.Windows.Schedule.Schedule CAL, string layoutFile)
        {
	        string sPath = Controller.CurrentDataDirectory + "\\" + layoutFile + ".gxl";
	
	        // if the layout file exists
	        if(File.Exists(sPath)) 
	        {
                FileStream fStream = new FileStream(sPath, FileMode.Open);
                try
                {   
                    // load the layout
                    CAL.LoadLayoutFile(fStream);
                }
                catch (System.Exception)
                {
                    // ignore all problems with no the layout
                }
                finally
                {
                    fStream.Close();
                }
	        }
        }
    }
}
