/*
 * Shows the options dialog: three tab pages, each hosting a page control, plus OK and Cancel
 * buttons. The constructor snapshots the values of the first row of
 * Controller.WorkoutDataSet.User. OK has each page save its settings, in General, Schedule,
 * Workout Preferences order, then calls Controller.Save; Cancel writes the snapshot back into that
 * same row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;

namespace EvveVik
{
	/// <summary>
	/// Tools > Options: the pages of the new user dialog, for the logged-in user's row.
	/// </summary>
	public class UserOptions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab uiTabOptions;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageGeneral;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageSchedule;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageWorkoutPrefs;
		private UserOptionsGeneral userOptionsGeneral1;
		private UserOptionsSchedule userOptionsSchedule1;
		private UserOptionsWorkoutPrefs userOptionsWorkoutPrefs1;
		private Janus.Windows.EditControls.UIButton uiButtonOK;
		private Janus.Windows.EditControls.UIButton uiButtonCancel;
		private dsWorkouts.UserRow ur;
		/// <summary>
		/// The row's values as they were when the dialog opened. ItemArray returns a new array, so
		/// later edits to the row leave this copy unchanged.
		/// </summary>
		private object[] userValues;

		public UserOptions()
		{
			InitializeComponent();

			// The pages edit the user's row as they go, so its values are kept for Cancel. With no
			// user loaded (Cancel at login) there is no row.
			if (Controller.WorkoutDataSet.User.Rows.Count > 0)
			{
				ur = Controller.WorkoutDataSet.User[0];
				userValues = ur.ItemArray;
			}
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.uiTabOptions = new Janus.Windows.UI.Tab.UITab();
			this.uiTabPageGeneral = new Janus.Windows.UI.Tab.UITabPage();
			this.uiTabPageSchedule = new Janus.Windows.UI.Tab.UITabPage();
			this.uiTabPageWorkoutPrefs = new Janus.Windows.UI.Tab.UITabPage();
			this.userOptionsGeneral1 = new UserOptionsGeneral();
			this.userOptionsSchedule1 = new UserOptionsSchedule();
			this.userOptionsWorkoutPrefs1 = new UserOptionsWorkoutPrefs();
			this.uiButtonOK = new Janus.Windows.EditControls.UIButton();
			this.uiButtonCancel = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.uiTabOptions)).BeginInit();
			this.SuspendLayout();
			// 
			// uiTabOptions
			// 
			this.uiTabOptions.Location = new System.Drawing.Point(8, 8);
			this.uiTabOptions.Name = "uiTabOptions";
			this.uiTabOptions.Size = new System.Drawing.Size(424, 296);
			this.uiTabOptions.TabIndex = 0;
			this.uiTabOptions.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this.uiTabPageGeneral,
				this.uiTabPageSchedule,
				this.uiTabPageWorkoutPrefs});
			// 
			// uiTabPageGeneral
			// 
			this.uiTabPageGeneral.Controls.Add(this.userOptionsGeneral1);
			this.uiTabPageGeneral.Name = "uiTabPageGeneral";
			this.uiTabPageGeneral.Text = "General";
			this.userOptionsGeneral1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userOptionsGeneral1.Name = "userOptionsGeneral1";
			// 
			// uiTabPageSchedule
			// 
			this.uiTabPageSchedule.Controls.Add(this.userOptionsSchedule1);
			this.uiTabPageSchedule.Name = "uiTabPageSchedule";
			this.uiTabPageSchedule.Text = "Schedule";
			this.userOptionsSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userOptionsSchedule1.Name = "userOptionsSchedule1";
			// 
			// uiTabPageWorkoutPrefs
			// 
			this.uiTabPageWorkoutPrefs.Controls.Add(this.userOptionsWorkoutPrefs1);
			this.uiTabPageWorkoutPrefs.Name = "uiTabPageWorkoutPrefs";
			this.uiTabPageWorkoutPrefs.Text = "Workout Preferences";
			this.userOptionsWorkoutPrefs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userOptionsWorkoutPrefs1.Name = "userOptionsWorkoutPrefs1";
			// 
			// uiButtonOK
			// 
			this.uiButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uiButtonOK.Location = new System.Drawing.Point(264, 312);
			this.uiButtonOK.Name = "uiButtonOK";
			this.uiButtonOK.Size = new System.Drawing.Size(80, 24);
			this.uiButtonOK.TabIndex = 1;
			this.uiButtonOK.Text = "&OK";
			this.uiButtonOK.Click += new System.EventHandler(this.uiButtonOK_Click);
			// 
			// uiButtonCancel
			// 
			this.uiButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiButtonCancel.Location = new System.Drawing.Point(352, 312);
			this.uiButtonCancel.Name = "uiButtonCancel";
			this.uiButtonCancel.Size = new System.Drawing.Size(80, 24);
			this.uiButtonCancel.TabIndex = 2;
			this.uiButtonCancel.Text = "&Cancel";
			this.uiButtonCancel.Click += new System.EventHandler(this.uiButtonCancel_Click);
			// 
			// UserOptions
			// 
			this.AcceptButton = this.uiButtonOK;
			this.CancelButton = this.uiButtonCancel;
			this.ClientSize = new System.Drawing.Size(440, 344);
			this.Controls.Add(this.uiTabOptions);
			this.Controls.Add(this.uiButtonOK);
			this.Controls.Add(this.uiButtonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			((System.ComponentModel.ISupportInitialize)(this.uiTabOptions)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void uiButtonOK_Click(object sender, System.EventArgs e)
		{
			// Each page writes its own settings into the user's row, then the data is saved. The
			// dialog closes with OK after this handler returns.
			userOptionsGeneral1.Save();
			userOptionsSchedule1.Save();
			userOptionsWorkoutPrefs1.Save();
			Controller.Save();
		}

		private void uiButtonCancel_Click(object sender, System.EventArgs e)
		{
			// Assigning the whole snapshot back undoes every page's edits to the row in one step.
			if (ur != null)
				ur.ItemArray = userValues;
		}
	}
}
