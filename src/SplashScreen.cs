using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvenFit
{
	/// <summary>
	/// Small window shown while a user's data loads. It shows itself when it is created, and
	/// each status update repaints it at once, because the loading code keeps the UI thread
	/// busy between its steps.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.ProgressBar progressBar1;

		public SplashScreen()
		{
			InitializeComponent();
			Show();
			Refresh();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelStatus = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(16, 16);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(288, 20);
			this.labelStatus.Text = "Loading...";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(16, 44);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(288, 16);
			// 
			// SplashScreen
			// 
			this.ClientSize = new System.Drawing.Size(320, 76);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EvveVik";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		public void UpdateSplashStatus(string text, int percent)
		{
			labelStatus.Text = text + " " + percent.ToString() + "%";
			progressBar1.Value = percent;
			Refresh();
		}
	}
}
