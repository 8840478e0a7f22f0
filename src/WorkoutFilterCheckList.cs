using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvveVik
{
	/// <summary>
	/// One check box per workout type on the navigator. RowFilter selects the events of the
	/// checked types, workouts or templates as Templates says; changed fires when a box changes.
	/// </summary>
	public class WorkoutFilterCheckList : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.CheckBox checkBoxWeights;
		private System.Windows.Forms.CheckBox checkBoxCardio;
		private System.Windows.Forms.CheckBox checkBoxRun;
		private System.Windows.Forms.CheckBox checkBoxSwim;
		private System.Windows.Forms.CheckBox checkBoxBike;
		private bool templates = false;
		private WorkoutPrefs prefs;

		public event FilterChanged changed;

		public WorkoutFilterCheckList()
		{
			InitializeComponent();
			prefs.Weights = prefs.Cardio = prefs.Running = prefs.Swimming = prefs.Biking = true;
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.checkBoxWeights = new System.Windows.Forms.CheckBox();
			this.checkBoxCardio = new System.Windows.Forms.CheckBox();
			this.checkBoxRun = new System.Windows.Forms.CheckBox();
			this.checkBoxSwim = new System.Windows.Forms.CheckBox();
			this.checkBoxBike = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			this.checkBoxWeights.Text = "Weights";
			this.checkBoxWeights.Tag = WorkoutType.Weight;
			this.checkBoxCardio.Text = "Cardio";
			this.checkBoxCardio.Tag = WorkoutType.Cardio;
			this.checkBoxRun.Text = "Running";
			this.checkBoxRun.Tag = WorkoutType.Run;
			this.checkBoxSwim.Text = "Swimming";
			this.checkBoxSwim.Tag = WorkoutType.Swim;
			this.checkBoxBike.Text = "Biking";
			this.checkBoxBike.Tag = WorkoutType.Bike;
			// Docked to the top in reverse order, so the boxes read Weights to Biking and a
			// hidden type leaves no gap.
			foreach (CheckBox cb in new CheckBox[] {checkBoxBike, checkBoxSwim, checkBoxRun, checkBoxCardio, checkBoxWeights})
			{
				cb.Checked = true;
				cb.Dock = DockStyle.Top;
				cb.Height = 22;
				cb.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
				this.Controls.Add(cb);
			}
			this.Name = "WorkoutFilterCheckList";
			this.Size = new System.Drawing.Size(144, 138);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows a box only for the workout types the user keeps.
		/// </summary>
		public new void Load(WorkoutPrefs prefs)
		{
			this.prefs = prefs;
			checkBoxWeights.Visible = prefs.Weights;
			checkBoxCardio.Visible = prefs.Cardio;
			checkBoxRun.Visible = prefs.Running;
			checkBoxSwim.Visible = prefs.Swimming;
			checkBoxBike.Visible = prefs.Biking;
		}

		public bool Templates
		{
			get { return templates; }
			set { templates = value; }
		}

		/// <summary>
		/// For example "(IsTemplate = false) and (EventTypeID in (0,2))". With no box checked
		/// the list holds -1, which no event has.
		/// </summary>
		public string RowFilter
		{
			get
			{
				string types = "";
				bool[] kept = {prefs.Weights, prefs.Cardio, prefs.Running, prefs.Swimming, prefs.Biking};
				CheckBox[] boxes = {checkBoxWeights, checkBoxCardio, checkBoxRun, checkBoxSwim, checkBoxBike};
				for (int i = 0; i < boxes.Length; i++)
				{
					if (kept[i] && boxes[i].Checked)
					{
						types += (types == "" ? "" : ",") + ((int)boxes[i].Tag).ToString();
					}
				}
				return "(IsTemplate = " + (templates ? "true" : "false") + ") and (EventTypeID in (" + (types == "" ? "-1" : types) + "))";
			}
		}

		private void checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (changed != null)
			{
				changed();
			}
		}
	}
}
