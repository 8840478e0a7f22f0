using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvveVik
{
	/// <summary>
	/// Dialog that hosts a UserHealthControl for one wellness entry, filling the whole client
	/// area. The control closes the dialog with OK when the entry is saved; it looks for this
	/// form by its name "UserHealth".
	/// </summary>
	public class UserHealth : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private UserHealthControl userHealthControl1;
		private string eventID = "";

		public UserHealth(string EventID)
		{
			this.eventID = EventID;
			InitializeComponent();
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
			this.userHealthControl1 = new UserHealthControl(this.eventID);
			this.SuspendLayout();
			// 
			// userHealthControl1
			// 
			this.userHealthControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userHealthControl1.Location = new System.Drawing.Point(0, 0);
			this.userHealthControl1.Name = "userHealthControl1";
			this.userHealthControl1.TabIndex = 0;
			// 
			// UserHealth
			// 
			this.ClientSize = new System.Drawing.Size(480, 400);
			this.Controls.Add(this.userHealthControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserHealth";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wellness Entry";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
