/*
 * Lets the current user pick which workout types to record by binding five check boxes to boolean
 * columns of the User table. On Load, outside the designer, BindControls attaches the bindings,
 * and SetManagerPosition then moves the User binding to the current user's row and caches that
 * row. The Weights box also writes straight to the cached row when toggled. Save only validates,
 * so the bindings commit the focused box's value.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion
namespace EvveVik
{
	/// <summary>
	/// User Options Workout Preferences Panel.
	/// </summary>
	public class UserOptionsWorkoutPrefs : System.Windows.Forms.UserControl
	{
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxWeights;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxCardio;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxRun;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxSwim;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxBike;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ErrorProvider helpProvider;
		private System.Windows.Forms.Label labelWeightDesc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Row with Controller.userID; null until SetManagerPosition finds it, and stays null if no
		/// row matches.
		/// </summary>
		private dsWorkouts.UserRow ur;

		/// <summary>
		/// Constructor.
		/// </summary>
		public UserOptionsWorkoutPrefs()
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
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserOptionsWorkoutPrefs));
			this.uiCheckBoxWeights = new Janus.Windows.EditControls.UICheckBox();
			this.uiCheckBoxCardio = new Janus.Windows.EditControls.UICheckBox();
			this.uiCheckBoxRun = new Janus.Windows.EditControls.UICheckBox();
			this.uiCheckBoxSwim = new Janus.Windows.EditControls.UICheckBox();
			this.uiCheckBoxBike = new Janus.Windows.EditControls.UICheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider = new System.Windows.Forms.ErrorProvider();
			this.labelWeightDesc = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// uiCheckBoxWeights
			// 
			this.uiCheckBoxWeights.Checked = true;
			this.uiCheckBoxWeights.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uiCheckBoxWeights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.uiCheckBoxWeights.Location = new System.Drawing.Point(7, 12);
			this.uiCheckBoxWeights.Name = "uiCheckBoxWeights";
			this.uiCheckBoxWeights.Size = new System.Drawing.Size(77, 22);
			this.uiCheckBoxWeights.TabIndex = 0;
			this.uiCheckBoxWeights.Text = "Weights";
			this.toolTip1.SetToolTip(this.uiCheckBoxWeights, "Record strength training workouts");
			this.uiCheckBoxWeights.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiCheckBoxWeights.CheckedChanged += new System.EventHandler(this.uiCheckBoxWeights_CheckedChanged);
			// 
			// uiCheckBoxCardio
			// 
			this.uiCheckBoxCardio.Checked = true;
			this.uiCheckBoxCardio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uiCheckBoxCardio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.uiCheckBoxCardio.Location = new System.Drawing.Point(7, 57);
			this.uiCheckBoxCardio.Name = "uiCheckBoxCardio";
			this.uiCheckBoxCardio.Size = new System.Drawing.Size(73, 22);
			this.uiCheckBoxCardio.TabIndex = 1;
			this.uiCheckBoxCardio.Text = "Cardio";
			this.toolTip1.SetToolTip(this.uiCheckBoxCardio, "Record cardiovascular workouts");
			this.uiCheckBoxCardio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// uiCheckBoxRun
			// 
			this.uiCheckBoxRun.Checked = true;
			this.uiCheckBoxRun.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uiCheckBoxRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.uiCheckBoxRun.Location = new System.Drawing.Point(7, 102);
			this.uiCheckBoxRun.Name = "uiCheckBoxRun";
			this.uiCheckBoxRun.Size = new System.Drawing.Size(77, 22);
			this.uiCheckBoxRun.TabIndex = 2;
			this.uiCheckBoxRun.Text = "Running";
			this.toolTip1.SetToolTip(this.uiCheckBoxRun, "Record running workouts");
			this.uiCheckBoxRun.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// uiCheckBoxSwim
			// 
			this.uiCheckBoxSwim.Checked = true;
			this.uiCheckBoxSwim.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uiCheckBoxSwim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.uiCheckBoxSwim.Location = new System.Drawing.Point(7, 147);
			this.uiCheckBoxSwim.Name = "uiCheckBoxSwim";
			this.uiCheckBoxSwim.Size = new System.Drawing.Size(83, 22);
			this.uiCheckBoxSwim.TabIndex = 3;
			this.uiCheckBoxSwim.Text = "Swimming";
			this.toolTip1.SetToolTip(this.uiCheckBoxSwim, "Record swimming workouts");
			this.uiCheckBoxSwim.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// uiCheckBoxBike
			// 
			this.uiCheckBoxBike.Checked = true;
			this.uiCheckBoxBike.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uiCheckBoxBike.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.uiCheckBoxBike.Location = new System.Drawing.Point(7, 192);
			this.uiCheckBoxBike.Name = "uiCheckBoxBike";
			this.uiCheckBoxBike.Size = new System.Drawing.Size(81, 22);
			this.uiCheckBoxBike.TabIndex = 4;
			this.uiCheckBoxBike.Text = "Biking";
			this.toolTip1.SetToolTip(this.uiCheckBoxBike, "Record biking workouts");
			this.uiCheckBoxBike.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// helpProvider
			// 
			this.helpProvider.ContainerControl = this;
			this.helpProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("helpProvider.Icon")));
			// 
			// labelWeightDesc
			// 
			this.labelWeightDesc.Location = new System.Drawing.Point(91, 12);
			this.labelWeightDesc.Name = "labelWeightDesc";
			this.labelWeightDesc.Size = new System.Drawing.Size(230, 22);
			this.labelWeightDesc.TabIndex = 5;
			this.labelWeightDesc.Text = "Track sets, reps, load, tempo, volume, etc.";
			this.labelWeightDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(91, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(239, 31);
			this.label1.TabIndex = 6;
			this.label1.Text = "Track cardio workouts like walking, treadmill, stair master, stationary bike, ru" +
				"nning, hiking.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(91, 102);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(214, 32);
			this.label2.TabIndex = 7;
			this.label2.Text = "Track  intervals, speed work, total uphill time, stride runs, splits, etc.";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(91, 147);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(237, 22);
			this.label3.TabIndex = 8;
			this.label3.Text = "Track splits, intervals, drills, sprints, kicks, etc.";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(91, 192);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(218, 24);
			this.label4.TabIndex = 9;
			this.label4.Text = "Track intervals, sprints, hills, distance, etc.";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UserOptionsWorkoutPrefs
			// 
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelWeightDesc);
			this.Controls.Add(this.uiCheckBoxBike);
			this.Controls.Add(this.uiCheckBoxSwim);
			this.Controls.Add(this.uiCheckBoxRun);
			this.Controls.Add(this.uiCheckBoxCardio);
			this.Controls.Add(this.uiCheckBoxWeights);
			this.Name = "UserOptionsWorkoutPrefs";
			this.Size = new System.Drawing.Size(328, 222);
			this.Load += new System.EventHandler(this.UserOptionsWorkoutPrefs_Load);
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Save changes to dataset.
		/// </summary>
		public void Save()
		{
			// The other boxes have no handler, so their values reach the row only through their
			// bindings.
			Validate();
		}
		private void SetManagerPosition()
		{
			// Walks rows in enumeration order; a match at the second row sets Position to 1.
			BindingManagerBase bmUser = this.BindingContext[EvveVik.Controller.WorkoutDataSet.User];
			int i = 0;

			foreach (dsWorkouts.UserRow user in EvveVik.Controller.WorkoutDataSet.User ) 
			{
				if (user.UserID == EvveVik.Controller.userID )
				{
					bmUser.Position=i;
					ur = user;
					break;
				}
				i = i + 1;
			}
		}
		private void BindControls()
		{
			// Bindings follow the manager's current row, so they show the first row until
			// SetManagerPosition moves it.
			uiCheckBoxCardio.DataBindings.Add("Checked", Controller.WorkoutDataSet.User, "Cardio");
			uiCheckBoxRun.DataBindings.Add("Checked", Controller.WorkoutDataSet.User, "Run");
			uiCheckBoxWeights.DataBindings.Add("Checked", Controller.WorkoutDataSet.User, "Weights");
			uiCheckBoxSwim.DataBindings.Add("Checked", Controller.WorkoutDataSet.User, "Swim");
			uiCheckBoxBike.DataBindings.Add("Checked", Controller.WorkoutDataSet.User, "Bike");
		}

		private void UserOptionsWorkoutPrefs_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode)
			{
				BindControls();
				// Runs after binding, so the bound boxes move to the user's row.
				SetManagerPosition();
			}
		}

		private void uiCheckBoxWeights_CheckedChanged(object sender, System.EventArgs e)
		{
			// ur is null until SetManagerPosition has found a row; until then the direct write is
			// skipped.
			if (ur != null) 
				ur.Weights = uiCheckBoxWeights.Checked;
		}

	}
}
