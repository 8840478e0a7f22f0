/*
 * A modal wizard for creating a new user. The constructor adds a row for the new ID to each of two
 * data sets held on Controller. Three tab pages (General, Schedule, Workouts) edit the user's
 * settings, and Finish saves each page and copies the chosen name into the users row. Previous and
 * Next step through the tabs and enable or disable themselves by the selected index. If the dialog
 * ends without OK, both rows are taken out again, so a cancelled wizard leaves neither behind.
 */
namespace EvveVik
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Janus.Windows.EditControls;
	using Janus.Windows.UI;
	using Janus.Windows.UI.Dock;
	using Janus.Windows.UI.Tab;
	using Nevron.Chart.WinForm;
	using Janus.Windows.UI.CommandBars;

	/// <summary>
	/// Summary description for NewUser.
	/// </summary>
	public class NewUser : System.Windows.Forms.Form
	{
		private Janus.Windows.UI.CommandBars.UICommand Cancel;
		private Janus.Windows.UI.CommandBars.UICommand Cancel1;
		private System.ComponentModel.IContainer components;
		private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
		private Janus.Windows.UI.Dock.UIPanel uiButtons;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiButtonsContainer;
		private Janus.Windows.UI.Dock.UIPanel uiOptions;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiOptionsContainer;
		private Janus.Windows.EditControls.UIButton uiButtonOK;
		private string userID;
		private Janus.Windows.UI.Tab.UITab uiTabNewUser;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageGeneral;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageSchedule;
		private Janus.Windows.EditControls.UIButton uiButtonNext;
		private Janus.Windows.EditControls.UIButton uiButtonPrevious;
		private UserOptionsSchedule userOptionsSchedule1;
		private Janus.Windows.EditControls.UIButton uiButtonCancel;
		private System.Windows.Forms.BindingManagerBase manager;
		/// <summary>
		/// Row in the users data set; it is created with empty strings and gets its UserName only
		/// on Finish.
		/// </summary>
		private Users.EvenFitUsersRow efur;
		private UserOptionsGeneral userOptionsGeneral1;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageWorkoutPrefs;
		private UserOptionsWorkoutPrefs userOptionsWorkoutPrefs1;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Row in the workout data set; its detached state is the signal that cleanup has already
		/// run.
		/// </summary>
		private dsWorkouts.UserRow ur;

		public NewUser(string UserID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			userID = UserID;
			Controller.userID = userID;
			// Both user rows are added to the shared data sets here, when the dialog is built.
			// The Cancel handler removes them again, as does NewUser_Closed when the dialog closes
			// any other way without Finish.
			efur = Controller.UsersDataSet.EvenFitUsers.AddEvenFitUsersRow(userID, "", "");

			// NewUserRow gives a detached row, so every default is filled in before AddUserRow
			// puts it in the table.
			this.ur = Controller.WorkoutDataSet.User.NewUserRow();
			this.ur.UserID = userID;
			SetUserRowDefaults(ur);

			Controller.WorkoutDataSet.User.AddUserRow(ur);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NewUser));
			this.Cancel1 = new Janus.Windows.UI.CommandBars.UICommand("Cancel");
			this.Cancel = new Janus.Windows.UI.CommandBars.UICommand("Cancel");
			this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
			this.uiButtons = new Janus.Windows.UI.Dock.UIPanel();
			this.uiButtonsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.uiButtonPrevious = new Janus.Windows.EditControls.UIButton();
			this.uiButtonNext = new Janus.Windows.EditControls.UIButton();
			this.uiButtonCancel = new Janus.Windows.EditControls.UIButton();
			this.uiButtonOK = new Janus.Windows.EditControls.UIButton();
			this.uiOptions = new Janus.Windows.UI.Dock.UIPanel();
			this.uiOptionsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.uiTabNewUser = new Janus.Windows.UI.Tab.UITab();
			this.uiTabPageGeneral = new Janus.Windows.UI.Tab.UITabPage();
			this.userOptionsGeneral1 = new EvveVik.UserOptionsGeneral();
			this.uiTabPageSchedule = new Janus.Windows.UI.Tab.UITabPage();
			this.userOptionsSchedule1 = new EvveVik.UserOptionsSchedule();
			this.uiTabPageWorkoutPrefs = new Janus.Windows.UI.Tab.UITabPage();
			this.userOptionsWorkoutPrefs1 = new EvveVik.UserOptionsWorkoutPrefs();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiButtons)).BeginInit();
			this.uiButtons.SuspendLayout();
			this.uiButtonsContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiOptions)).BeginInit();
			this.uiOptions.SuspendLayout();
			this.uiOptionsContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabNewUser)).BeginInit();
			this.uiTabNewUser.SuspendLayout();
			this.uiTabPageGeneral.SuspendLayout();
			this.uiTabPageSchedule.SuspendLayout();
			this.uiTabPageWorkoutPrefs.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cancel1
			// 
			this.Cancel1.Key = "Cancel";
			this.Cancel1.Name = "Cancel1";
			// 
			// Cancel
			// 
			this.Cancel.Key = "Cancel";
			this.Cancel.Name = "Cancel";
			this.Cancel.Text = "Cancel";
			// 
			// uiPanelManager1
			// 
			this.uiPanelManager1.ContainerControl = this;
			this.uiButtons.Id = new System.Guid("780f8793-406d-4df7-80b4-ce5db36f78d9");
			this.uiPanelManager1.Panels.Add(this.uiButtons);
			this.uiOptions.Id = new System.Guid("8dbb91a5-09c9-4ad1-8def-d431ddf8de34");
			this.uiPanelManager1.Panels.Add(this.uiOptions);
			// 
			// Design Time Panel Info:
			// 
			this.uiPanelManager1.BeginPanelInfo();
			this.uiPanelManager1.AddDockPanelInfo(new System.Guid("780f8793-406d-4df7-80b4-ce5db36f78d9"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(372, 48), true);
			this.uiPanelManager1.AddDockPanelInfo(new System.Guid("8dbb91a5-09c9-4ad1-8def-d431ddf8de34"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(372, 256), true);
			this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("780f8793-406d-4df7-80b4-ce5db36f78d9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("8dbb91a5-09c9-4ad1-8def-d431ddf8de34"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.uiPanelManager1.EndPanelInfo();
			// 
			// uiButtons
			// 
			this.uiButtons.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
			this.uiButtons.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
			this.uiButtons.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
			this.uiButtons.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Hide;
			this.uiButtons.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiButtons.InnerContainer = this.uiButtonsContainer;
			this.uiButtons.Location = new System.Drawing.Point(3, 259);
			this.uiButtons.Name = "uiButtons";
			this.uiButtons.Size = new System.Drawing.Size(372, 48);
			this.uiButtons.TabIndex = 4;
			this.uiButtons.Text = "Panel 0";
			this.uiButtons.UseActiveCaptionStyle = Janus.Windows.UI.InheritableBoolean.False;
			// 
			// uiButtonsContainer
			// 
			this.uiButtonsContainer.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.uiButtonsContainer.Controls.Add(this.uiButtonPrevious);
			this.uiButtonsContainer.Controls.Add(this.uiButtonNext);
			this.uiButtonsContainer.Controls.Add(this.uiButtonCancel);
			this.uiButtonsContainer.Controls.Add(this.uiButtonOK);
			this.uiButtonsContainer.Location = new System.Drawing.Point(1, 5);
			this.uiButtonsContainer.Name = "uiButtonsContainer";
			this.uiButtonsContainer.Size = new System.Drawing.Size(370, 42);
			this.uiButtonsContainer.TabIndex = 0;
			// 
			// uiButtonPrevious
			// 
			this.uiButtonPrevious.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonPrevious.Image")));
			this.uiButtonPrevious.Location = new System.Drawing.Point(101, 8);
			this.uiButtonPrevious.Name = "uiButtonPrevious";
			this.uiButtonPrevious.Size = new System.Drawing.Size(75, 23);
			this.uiButtonPrevious.TabIndex = 1;
			this.uiButtonPrevious.Text = " &Previous";
			this.toolTip1.SetToolTip(this.uiButtonPrevious, "Go to previous tab");
			this.uiButtonPrevious.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonPrevious.Click += new System.EventHandler(this.uiButtonPrevious_Click);
			// 
			// uiButtonNext
			// 
			this.uiButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNext.Image")));
			this.uiButtonNext.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.uiButtonNext.Location = new System.Drawing.Point(182, 8);
			this.uiButtonNext.Name = "uiButtonNext";
			this.uiButtonNext.Size = new System.Drawing.Size(75, 23);
			this.uiButtonNext.TabIndex = 2;
			this.uiButtonNext.Text = "&Next";
			this.toolTip1.SetToolTip(this.uiButtonNext, "Go to next tab");
			this.uiButtonNext.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonNext.Click += new System.EventHandler(this.uiButtonNext_Click);
			// 
			// uiButtonCancel
			// 
			this.uiButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiButtonCancel.Location = new System.Drawing.Point(20, 8);
			this.uiButtonCancel.Name = "uiButtonCancel";
			this.uiButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.uiButtonCancel.TabIndex = 0;
			this.uiButtonCancel.Text = "&Cancel";
			this.uiButtonCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonCancel.Click += new System.EventHandler(this.uiButtonCancel_Click);
			// 
			// uiButtonOK
			// 
			this.uiButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonOK.Image")));
			this.uiButtonOK.Location = new System.Drawing.Point(263, 8);
			this.uiButtonOK.Name = "uiButtonOK";
			this.uiButtonOK.Size = new System.Drawing.Size(75, 23);
			this.uiButtonOK.TabIndex = 3;
			this.uiButtonOK.Text = "&Finish";
			this.toolTip1.SetToolTip(this.uiButtonOK, "Submit new user request");
			this.uiButtonOK.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonOK.Click += new System.EventHandler(this.uiButtonOK_Click);
			// 
			// uiOptions
			// 
			this.uiOptions.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
			this.uiOptions.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
			this.uiOptions.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
			this.uiOptions.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Hide;
			this.uiOptions.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uiOptions.InnerContainer = this.uiOptionsContainer;
			this.uiOptions.Location = new System.Drawing.Point(3, 3);
			this.uiOptions.Name = "uiOptions";
			this.uiOptions.Size = new System.Drawing.Size(372, 256);
			this.uiOptions.TabIndex = 4;
			this.uiOptions.Text = "Panel 0";
			this.uiOptions.UseActiveCaptionStyle = Janus.Windows.UI.InheritableBoolean.False;
			// 
			// uiOptionsContainer
			// 
			this.uiOptionsContainer.Controls.Add(this.uiTabNewUser);
			this.uiOptionsContainer.Location = new System.Drawing.Point(1, 1);
			this.uiOptionsContainer.Name = "uiOptionsContainer";
			this.uiOptionsContainer.Size = new System.Drawing.Size(370, 254);
			this.uiOptionsContainer.TabIndex = 0;
			// 
			// uiTabNewUser
			// 
			this.uiTabNewUser.Controls.Add(this.uiTabPageGeneral);
			this.uiTabNewUser.Controls.Add(this.uiTabPageSchedule);
			this.uiTabNewUser.Controls.Add(this.uiTabPageWorkoutPrefs);
			this.uiTabNewUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiTabNewUser.Location = new System.Drawing.Point(0, 0);
			this.uiTabNewUser.Name = "uiTabNewUser";
			this.uiTabNewUser.Size = new System.Drawing.Size(370, 254);
			this.uiTabNewUser.TabIndex = 0;
			this.uiTabNewUser.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
																						 this.uiTabPageGeneral,
																						 this.uiTabPageSchedule,
																						 this.uiTabPageWorkoutPrefs});
			this.uiTabNewUser.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTabNewUser_SelectedTabChanged);
			// 
			// uiTabPageGeneral
			// 
			this.uiTabPageGeneral.Controls.Add(this.userOptionsGeneral1);
			this.uiTabPageGeneral.Location = new System.Drawing.Point(1, 21);
			this.uiTabPageGeneral.Name = "uiTabPageGeneral";
			this.uiTabPageGeneral.Size = new System.Drawing.Size(366, 230);
			this.uiTabPageGeneral.TabIndex = 0;
			this.uiTabPageGeneral.Text = "General";
			// 
			// userOptionsGeneral1
			// 
			this.userOptionsGeneral1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userOptionsGeneral1.Location = new System.Drawing.Point(0, 0);
			this.userOptionsGeneral1.Name = "userOptionsGeneral1";
			this.userOptionsGeneral1.Size = new System.Drawing.Size(366, 230);
			this.userOptionsGeneral1.TabIndex = 0;
			// 
			// uiTabPageSchedule
			// 
			this.uiTabPageSchedule.Controls.Add(this.userOptionsSchedule1);
			this.uiTabPageSchedule.Location = new System.Drawing.Point(1, 21);
			this.uiTabPageSchedule.Name = "uiTabPageSchedule";
			this.uiTabPageSchedule.Size = new System.Drawing.Size(366, 230);
			this.uiTabPageSchedule.TabIndex = 1;
			this.uiTabPageSchedule.Text = "Schedule";
			// 
			// userOptionsSchedule1
			// 
			this.userOptionsSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userOptionsSchedule1.Location = new System.Drawing.Point(0, 0);
			this.userOptionsSchedule1.Name = "userOptionsSchedule1";
			this.userOptionsSchedule1.Size = new System.Drawing.Size(366, 230);
			this.userOptionsSchedule1.TabIndex = 0;
			// 
			// uiTabPageWorkoutPrefs
			// 
			this.uiTabPageWorkoutPrefs.Controls.Add(this.userOptionsWorkoutPrefs1);
			this.uiTabPageWorkoutPrefs.Location = new System.Drawing.Point(1, 21);
			this.uiTabPageWorkoutPrefs.Name = "uiTabPageWorkoutPrefs";
			this.uiTabPageWorkoutPrefs.Size = new System.Drawing.Size(366, 230);
			this.uiTabPageWorkoutPrefs.TabIndex = 2;
			this.uiTabPageWorkoutPrefs.Text = "Workouts";
			// 
			// userOptionsWorkoutPrefs1
			// 
			this.userOptionsWorkoutPrefs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userOptionsWorkoutPrefs1.Location = new System.Drawing.Point(0, 0);
			this.userOptionsWorkoutPrefs1.Name = "userOptionsWorkoutPrefs1";
			this.userOptionsWorkoutPrefs1.Size = new System.Drawing.Size(366, 230);
			this.userOptionsWorkoutPrefs1.TabIndex = 0;
			// 
			// NewUser
			// 
			this.AcceptButton = this.uiButtonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.uiButtonCancel;
			this.ClientSize = new System.Drawing.Size(378, 310);
			this.Controls.Add(this.uiOptions);
			this.Controls.Add(this.uiButtons);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(400, 350);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(286, 218);
			this.Name = "NewUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New User";
			this.Closed += new System.EventHandler(this.NewUser_Closed);
			((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiButtons)).EndInit();
			this.uiButtons.ResumeLayout(false);
			this.uiButtonsContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiOptions)).EndInit();
			this.uiOptions.ResumeLayout(false);
			this.uiOptionsContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiTabNewUser)).EndInit();
			this.uiTabNewUser.ResumeLayout(false);
			this.uiTabPageGeneral.ResumeLayout(false);
			this.uiTabPageSchedule.ResumeLayout(false);
			this.uiTabPageWorkoutPrefs.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void uiButtonOK_Click(object sender, System.EventArgs e)
		{
			// Each page writes its own settings before the name is copied. The dialog closes with
			// OK only once the name is valid; otherwise it stays open with the name's error.
			if(!userOptionsGeneral1.Save())
			{
				// DialogResult stays unset here, so the form remains open and no rows are removed.
				return;
			}
			// The return values of these two saves are ignored; only the General page can block
			// Finish.
			userOptionsSchedule1.Save();
			userOptionsWorkoutPrefs1.Save();

			efur.UserName = this.UserName;
			// Setting DialogResult closes the modal form; NewUser_Closed then sees OK and keeps
			// both rows.
			this.DialogResult = DialogResult.OK;
		}

		private void uiButtonCancel_Click(object sender, System.EventArgs e)
		{
			// Esc also lands here, because this button is the form's CancelButton. So does closing,
			// through NewUser_Closed, which may come first: the rows are removed only once.
			if(ur.RowState != System.Data.DataRowState.Detached)
			{
				Controller.WorkoutDataSet.User.RemoveUserRow(ur);
				Controller.UsersDataSet.EvenFitUsers.RemoveEvenFitUsersRow(efur);
			}
		}

		private void NewUser_Closed(object sender, System.EventArgs e)
		{
			// The title-bar close box closes the dialog without the Cancel button.
			if(this.DialogResult != DialogResult.OK)
			{
				uiButtonCancel_Click(sender, e);
			}
		}

		/// <summary>
		/// The ID passed to the constructor, which both added rows carry.
		/// </summary>
		public string UserID
		{
			get
			{ 
				return (userID);
			}
		}

		public string UserName
		{
			get
			{
				// Read live from the General page on each call, so Finish copies whatever that
				// page holds after its Save.
				return(userOptionsGeneral1.UserName);
			}
		}

		private void SetUserRowDefaults(dsWorkouts.UserRow UR)
		{	
			UR.Weight = 170;
			UR.Height = 70;
			UR.YOB = 1976;
			// Times look like minutes after midnight: 8*60 = 480 for 8:00 and 17*60 = 1020 for
			// 17:00.
			UR.StartOfDay = 8*60;
			UR.EndOfDay = 17*60;
			UR.Military = false;
			UR.Gender = "Male";
			UR.TimeIncrement = 15;
			UR.UserName = "";
		}

		private void uiButtonNext_Click(object sender, System.EventArgs e)
		{
			// With three pages, Count-1 is 2, so only index 0 or 1 advances; on the last page
			// nothing moves.
			if(uiTabNewUser.TabPages.Count-1 > uiTabNewUser.SelectedIndex)
			{
				uiTabNewUser.SelectedIndex = uiTabNewUser.SelectedIndex + 1;
			}
			// The literal 2 is the last index of the three pages; adding or removing a page means
			// changing it here and in the two handlers below.
			uiButtonNext.Enabled = uiTabNewUser.SelectedIndex < 2;
			uiButtonPrevious.Enabled = uiTabNewUser.SelectedIndex > 0;

		}

		private void uiButtonPrevious_Click(object sender, System.EventArgs e)
		{
			if(uiTabNewUser.SelectedIndex > 0)
			{
				uiTabNewUser.SelectedIndex = uiTabNewUser.SelectedIndex - 1;
			}
			uiButtonNext.Enabled = uiTabNewUser.SelectedIndex < 2;
			uiButtonPrevious.Enabled = uiTabNewUser.SelectedIndex > 0;
		}

		private void uiTabNewUser_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
		{
			// Clicking a tab header directly also lands here, which keeps both buttons in step
			// with the visible page.
			uiButtonNext.Enabled = uiTabNewUser.SelectedIndex < 2;
			uiButtonPrevious.Enabled = uiTabNewUser.SelectedIndex > 0;
		}
	}
}
