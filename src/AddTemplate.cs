/*
 * A fixed-size dialog (710 by 368, centered on its parent, no minimize or maximize box) whose
 * whole client area is filled by one docked AddTemplateControl. An optional event identifier
 * passed to the constructor is kept and exposed read-only through EventID. InitializeComponent
 * also builds a set of Janus commands (print, move down, delete and separators) with keys, images,
 * shortcuts and tooltips.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;

namespace EvveVik
{
    /// <summary>
    /// Summary description for AddTemplate.
    /// </summary>
    public class AddTemplate : System.Windows.Forms.Form
    {
        private EvveVik.dsWorkouts dsWorkouts1;
        private System.ComponentModel.IContainer components;
		private string eventID;
		private WorkoutType eventType;
		private string bindingMember = "";
        private Janus.Windows.UI.CommandBars.UICommand Print;
        private Janus.Windows.UI.CommandBars.UICommand Print1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand Down;
        private Janus.Windows.UI.CommandBars.UICommand Down1;
        private BindingManagerBase manager;
        private Janus.Windows.UI.CommandBars.UICommand Delete;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand Delete1;
        private Janus.Windows.UI.CommandBars.UICommand Separator4;
public AddTemplateControl addTemplateControl1;
		public AddTemplate()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		/// <summary>
		/// Stores the identifier before the controls are built; the parameterless constructor
		/// leaves it null, so EventID then returns null.
		/// </summary>
		public AddTemplate(string EventID)
		{
			eventID=EventID;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();


		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddTemplate));
            this.Down1 = new Janus.Windows.UI.CommandBars.UICommand("Down");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Down = new Janus.Windows.UI.CommandBars.UICommand("Down");
            this.Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Print = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.addTemplateControl1 = new EvveVik.AddTemplateControl();
            this.SuspendLayout();
            // 
            // Down1
            // 
            this.Down1.Key = "Down";
            this.Down1.Name = "Down1";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator";
            this.Separator3.Name = "Separator3";
            // 
            // Delete1
            // 
            this.Delete1.Key = "Delete";
            this.Delete1.Name = "Delete1";
            // 
            // Separator4
            // 
            this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator4.Key = "Separator";
            this.Separator4.Name = "Separator4";
            // 
            // Down
            // 
            this.Down.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Down.ImageIndex = 1;
            this.Down.Key = "Down";
            this.Down.Name = "Down";
            this.Down.Text = "Down";
            this.Down.ToolTipText = "Move Down";
            // 
            // Delete
            // 
            this.Delete.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Delete.ImageIndex = 2;
            this.Delete.Key = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.Delete.Text = "&Delete";
            this.Delete.ToolTipText = "Delete";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // Print1
            // 
            this.Print1.Key = "Print";
            this.Print1.Name = "Print1";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // Print
            // 
            this.Print.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Print.ImageIndex = 4;
            this.Print.Key = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "&Print";
            this.Print.ToolTipText = "Print";
            this.Print.Visible = Janus.Windows.UI.InheritableBoolean.True;
            // 
            // addTemplateControl1
            // 
            this.addTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addTemplateControl1.Location = new System.Drawing.Point(0, 0);
            this.addTemplateControl1.Name = "addTemplateControl1";
            this.addTemplateControl1.Size = new System.Drawing.Size(710, 368);
            this.addTemplateControl1.TabIndex = 0;
            // 
            // AddTemplate
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(710, 368);
            this.Controls.Add(this.addTemplateControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Template";
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Read-only; it can be set only through the constructor.
		/// </summary>
		public string EventID
		{
			get
			{
				return eventID;
			}
		}


	}
}
