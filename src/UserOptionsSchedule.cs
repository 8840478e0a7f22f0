/*
 * Shows and edits the current user's calendar settings: time increment, start and end of day, and
 * the 24-hour clock. On Load, outside the designer, SetManagerPosition finds the user's row and
 * moves the User binding to it. BindControls then binds the controls to User columns, and
 * LoadComboBoxes fills both day combos from the shared time list in Controller. Changing the
 * increment or the clock box rebuilds that shared list and reloads both day combos. Save copies
 * the three selected values into the cached row.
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
	/// Summary description for UserOptionsSchedule.
	/// </summary>
	public class UserOptionsSchedule : System.Windows.Forms.UserControl
	{
		private Janus.Windows.EditControls.UICheckBox uiCheckBox24;
		private System.Windows.Forms.Label labelEndOfDay;
		private System.Windows.Forms.Label labelStartOfDay;
		private System.Windows.Forms.Label labelTimeIncrement;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxEndOfDay;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxStartOfDay;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxTimeIncrement;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Current user's row, found by SetManagerPosition; stays null if no row has
		/// Controller.userID.
		/// </summary>
		private dsWorkouts.UserRow ur;

		public UserOptionsSchedule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container disposes the tooltip created with it.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.uiCheckBox24 = new Janus.Windows.EditControls.UICheckBox();
			this.labelEndOfDay = new System.Windows.Forms.Label();
			this.labelStartOfDay = new System.Windows.Forms.Label();
			this.labelTimeIncrement = new System.Windows.Forms.Label();
			this.uiComboBoxEndOfDay = new Janus.Windows.EditControls.UIComboBox();
			this.uiComboBoxStartOfDay = new Janus.Windows.EditControls.UIComboBox();
			this.uiComboBoxTimeIncrement = new Janus.Windows.EditControls.UIComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// uiCheckBox24
			// 
			this.uiCheckBox24.BackColor = System.Drawing.Color.Transparent;
			this.uiCheckBox24.CheckedValue = true;
			this.uiCheckBox24.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.uiCheckBox24.Location = new System.Drawing.Point(12, 90);
			this.uiCheckBox24.Name = "uiCheckBox24";
			this.uiCheckBox24.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.uiCheckBox24.Size = new System.Drawing.Size(108, 24);
			this.uiCheckBox24.TabIndex = 3;
			this.uiCheckBox24.Text = "24 Hour Clock";
			this.toolTip1.SetToolTip(this.uiCheckBox24, "User 24 hr clock / military time");
			this.uiCheckBox24.UncheckedValue = false;
			this.uiCheckBox24.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiCheckBox24.CheckedChanged += new System.EventHandler(this.uiCheckBox24_CheckedChanged);
			// 
			// labelEndOfDay
			// 
			this.labelEndOfDay.BackColor = System.Drawing.Color.Transparent;
			this.labelEndOfDay.Location = new System.Drawing.Point(12, 62);
			this.labelEndOfDay.Name = "labelEndOfDay";
			this.labelEndOfDay.Size = new System.Drawing.Size(90, 14);
			this.labelEndOfDay.TabIndex = 12;
			this.labelEndOfDay.Text = "End Of Day:";
			// 
			// labelStartOfDay
			// 
			this.labelStartOfDay.BackColor = System.Drawing.Color.Transparent;
			this.labelStartOfDay.Location = new System.Drawing.Point(12, 38);
			this.labelStartOfDay.Name = "labelStartOfDay";
			this.labelStartOfDay.Size = new System.Drawing.Size(90, 14);
			this.labelStartOfDay.TabIndex = 11;
			this.labelStartOfDay.Text = "Start Of Day:";
			// 
			// labelTimeIncrement
			// 
			this.labelTimeIncrement.BackColor = System.Drawing.Color.Transparent;
			this.labelTimeIncrement.Location = new System.Drawing.Point(12, 14);
			this.labelTimeIncrement.Name = "labelTimeIncrement";
			this.labelTimeIncrement.Size = new System.Drawing.Size(90, 14);
			this.labelTimeIncrement.TabIndex = 10;
			this.labelTimeIncrement.Text = "Time Increment:";
			// 
			// uiComboBoxEndOfDay
			// 
			this.uiComboBoxEndOfDay.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxEndOfDay.Location = new System.Drawing.Point(110, 58);
			this.uiComboBoxEndOfDay.Name = "uiComboBoxEndOfDay";
			this.uiComboBoxEndOfDay.Size = new System.Drawing.Size(128, 20);
			this.uiComboBoxEndOfDay.TabIndex = 2;
			this.toolTip1.SetToolTip(this.uiComboBoxEndOfDay, "Enter your time you go to sleep");
			this.uiComboBoxEndOfDay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// uiComboBoxStartOfDay
			// 
			this.uiComboBoxStartOfDay.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxStartOfDay.Location = new System.Drawing.Point(110, 34);
			this.uiComboBoxStartOfDay.Name = "uiComboBoxStartOfDay";
			this.uiComboBoxStartOfDay.Size = new System.Drawing.Size(128, 20);
			this.uiComboBoxStartOfDay.TabIndex = 1;
			this.toolTip1.SetToolTip(this.uiComboBoxStartOfDay, "Enter the time you wake up");
			this.uiComboBoxStartOfDay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// uiComboBoxTimeIncrement
			// 
			this.uiComboBoxTimeIncrement.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.Text = "5 Minutes";
			uiComboBoxItem1.Value = 5;
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.Text = "10 Minutes";
			uiComboBoxItem2.Value = 10;
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.Text = "15 Minutes";
			uiComboBoxItem3.Value = 15;
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.Text = "20 Minutes";
			uiComboBoxItem4.Value = 20;
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.Text = "30 Minutes";
			uiComboBoxItem5.Value = 30;
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.Text = "1 Hour";
			uiComboBoxItem6.Value = 60;
			this.uiComboBoxTimeIncrement.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																											uiComboBoxItem1,
																											uiComboBoxItem2,
																											uiComboBoxItem3,
																											uiComboBoxItem4,
																											uiComboBoxItem5,
																											uiComboBoxItem6});
			this.uiComboBoxTimeIncrement.Location = new System.Drawing.Point(110, 10);
			this.uiComboBoxTimeIncrement.Name = "uiComboBoxTimeIncrement";
			this.uiComboBoxTimeIncrement.Size = new System.Drawing.Size(128, 20);
			this.uiComboBoxTimeIncrement.TabIndex = 0;
			this.toolTip1.SetToolTip(this.uiComboBoxTimeIncrement, "Enter the time increment you want to see on the calendar");
			this.uiComboBoxTimeIncrement.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiComboBoxTimeIncrement.SelectedIndexChanged += new System.EventHandler(this.uiComboBoxTimeIncrement_SelectedIndexChanged);
			// 
			// UserOptionsSchedule
			// 
			this.Controls.Add(this.uiCheckBox24);
			this.Controls.Add(this.labelEndOfDay);
			this.Controls.Add(this.labelStartOfDay);
			this.Controls.Add(this.labelTimeIncrement);
			this.Controls.Add(this.uiComboBoxEndOfDay);
			this.Controls.Add(this.uiComboBoxStartOfDay);
			this.Controls.Add(this.uiComboBoxTimeIncrement);
			this.Name = "UserOptionsSchedule";
			this.Size = new System.Drawing.Size(268, 256);
			this.Load += new System.EventHandler(this.UserOptionsSchedule_Load);
			this.ResumeLayout(false);
		}
		#endregion
		private void LoadComboBoxes()
		{
			// Both day combos list the same times. The end combo gets a view of its own, so each
			// keeps its own selection. After the times are rebuilt, both must be reassigned.
			uiComboBoxStartOfDay.DataSource = EvveVik.Controller.DataViewTimeCombo; 
			// TimeValue is the integer that Save casts and writes to StartOfDay and EndOfDay.
			uiComboBoxStartOfDay.DisplayMember = "TimeText";
			uiComboBoxStartOfDay.ValueMember = "TimeValue";

			uiComboBoxEndOfDay.DataSource = new System.Data.DataView(EvveVik.Controller.DataViewTimeCombo.Table); 
			uiComboBoxEndOfDay.DisplayMember = "TimeText";
			uiComboBoxEndOfDay.ValueMember = "TimeValue";
		}
		public void Save()
		{
			// Validate commits the focused control's pending binding edit before the explicit
			// copies below.
			Validate();
			
			try
			{
				// Each cast needs a selection and a located row; a null value or a null ur throws,
				// the catch drops it, and the assignments after the failing one are skipped.
				ur.TimeIncrement = (Int32) uiComboBoxTimeIncrement.SelectedValue;
				ur.StartOfDay = (Int32) uiComboBoxStartOfDay.SelectedValue;
				ur.EndOfDay = (Int32) uiComboBoxEndOfDay.SelectedValue;
			}
			catch {}
		}
		private void SetManagerPosition()
		{
			// The loop counts rows in the table's enumeration order, e.g. a match in the third row
			// sets Position to 2, so the bound controls show that row.
			BindingManagerBase bmUser = uiComboBoxTimeIncrement.BindingContext[EvveVik.Controller.WorkoutDataSet.User];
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
			// Bind combo boxes
			uiComboBoxTimeIncrement.DataBindings.Add("SelectedValue", EvveVik.Controller.WorkoutDataSet.User, "TimeIncrement");
			uiComboBoxStartOfDay.DataBindings.Add("SelectedValue", EvveVik.Controller.WorkoutDataSet.User, "StartOfDay");
			uiComboBoxEndOfDay.DataBindings.Add("SelectedValue", EvveVik.Controller.WorkoutDataSet.User, "EndOfDay");

			// Bind check box
			uiCheckBox24.DataBindings.Add("Checked", EvveVik.Controller.WorkoutDataSet.User, "Military");

			// The designer starts the box Indeterminate; this turns the bound value into a
			// definite checked or unchecked state.
			if (uiCheckBox24.Checked) 
				uiCheckBox24.CheckState = CheckState.Checked;
			else
				uiCheckBox24.CheckState = CheckState.Unchecked;
		
		
		}

		private void UserOptionsSchedule_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode)
			{
				// SetManagerPosition runs first, so ur is already set when the controls are bound
				// and filled.
				SetManagerPosition();
				BindControls();
				LoadComboBoxes();
			}
		}

		private void uiCheckBox24_CheckedChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the shared time list for the current increment, e.g. 15 for "15 Minutes",
			// and clock format; the cast needs an increment to be selected.
			EvveVik.Controller.DataViewTimeCombo = EvveVik.TimeSupport.BuildTimeComboBox( ((Int32) uiComboBoxTimeIncrement.SelectedValue) , uiCheckBox24.Checked).DefaultView;
			LoadComboBoxes();
		}

		private void uiComboBoxTimeIncrement_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same rebuild as the clock handler, so the day lists step by the newly chosen
			// increment.
			EvveVik.Controller.DataViewTimeCombo = EvveVik.TimeSupport.BuildTimeComboBox( ((Int32) uiComboBoxTimeIncrement.SelectedValue) , uiCheckBox24.Checked).DefaultView;
			LoadComboBoxes();
		}

	}
}
