using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace EvveVik
{
	public partial class UserOptionsGeneral : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBoxUserID;
		private Janus.Windows.GridEX.EditControls.ValueListUpDown valueListUpDownGender;
		private System.Windows.Forms.Label labelGender;
		private System.Windows.Forms.Label labelWeight;
		private System.Windows.Forms.Label labelHeight;
		private IntegerUpDown integerUpDownYOB;
		private System.Windows.Forms.Label labelYOB;
		private System.Windows.Forms.Label labelUserName;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxUser;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private IntegerUpDown integerUpDownHeight;
		private System.Windows.Forms.Label labelHgt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ErrorProvider infoProvider1;
		private NumericEditBox numericEditBoxWeight;


        private dsWorkouts.UserRow ur;

		public UserOptionsGeneral()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        private void BindControls()
        {
			this.textBoxUserID.DataBindings.Add("Text",Controller.WorkoutDataSet.User,"UserID");
			this.editBoxUser.DataBindings.Add("Text",Controller.WorkoutDataSet.User,"UserName");
			this.integerUpDownHeight.DataBindings.Add("Value",Controller.WorkoutDataSet.User,"Height");
			this.numericEditBoxWeight.DataBindings.Add("Value",Controller.WorkoutDataSet.User,"Weight");
			this.integerUpDownYOB.DataBindings.Add("Value",Controller.WorkoutDataSet.User,"YOB");
			this.valueListUpDownGender.DataBindings.Add("Value",Controller.WorkoutDataSet.User,"Gender");
		}

		/// <summary>
		/// Save the changes; false when the user name is blank or already used
		/// </summary>
		public bool Save()
		{
			// ValidateChildren raises Validating on each control (ContainerControl.Validate does
			// nothing under Mono), so the name is checked by editBoxUser_Validating. With the
			// default OnValidation update mode, it also writes the values back to the bound User row.
			// Mono's binding handler clears e.Cancel afterwards, so the name's error is read instead.
			ValidateChildren();
			// Ends the edit those values opened on the row, so the data set keeps them as its own.
			textBoxUserID.BindingContext[Controller.WorkoutDataSet.User].EndCurrentEdit();
			return errorProvider1.GetError(editBoxUser) == "";
		}

        private void SetManagerPosition()
        {
			// All controls here share this BindingContext. Moving this manager's position chooses
			// the User row that every bound control shows.
			BindingManagerBase bmUser = textBoxUserID.BindingContext[Controller.WorkoutDataSet.User];

			int i=0;
			foreach(dsWorkouts.UserRow row in Controller.WorkoutDataSet.User)
			{
				if(row.UserID == Controller.userID)
				{
					bmUser.Position = i;
					ur = row;
					break;
				}
				i++;
			}
		}

		private void UserOptionsGeneral_Load(object sender, System.EventArgs e)
		{
            if (!DesignMode)
            {
                // The position is set before the bindings are added, so the controls first display
                // the current user's row.
                SetManagerPosition();
                BindControls();

				if(Controller.DBLoaded)
				{
					this.editBoxUser.Enabled = false;
					this.editBoxUser.BackColor = Color.Gainsboro;
				}

				string toolTipString = toolTip1.GetToolTip(editBoxUser);
				infoProvider1.SetError(editBoxUser,toolTipString);
            }
		}

		private void editBoxUser_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string toolTipString = toolTip1.GetToolTip(editBoxUser);

			string msg="";
			if(this.editBoxUser.Text.Trim() == "")
			{
				msg = "User Name cannot be blank";
			}
			else if(!Controller.DBLoaded || Controller.UserName != this.editBoxUser.Text)
			{
				// Single quotes are doubled so a name such as O'Neil stays a valid filter literal.
				DataRow[] rows = Controller.UsersDataSet.EvenFitUsers.Select("UserName = '"+this.editBoxUser.Text.Trim().Replace("'","''")+"'");

				if(rows.Length>0)
				{
					msg = "User Name is already being used";
				}
			}

			if(msg!="")
			{
				errorProvider1.SetError((Control)sender,msg);
				infoProvider1.SetError((Control)sender,null);
				// Cancelling keeps focus in the name box until the error is corrected.
				e.Cancel=true;
				return;
			}

			errorProvider1.SetError((Control)sender,null);
			// The info icon shows the tooltip hint whenever there is no error. It changes places
			// with the error icon.
			infoProvider1.SetError((Control)sender,toolTipString);
		}

        public string UserName
        {
            get { return this.editBoxUser.Text.Trim(); }
        }
	}
}
