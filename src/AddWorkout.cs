/*
 * A modal-style dialog that hosts a single AddWorkoutControl docked to fill its client area and
 * carries an event identifier supplied at construction. The identifier is only stored and read
 * back through EventID. Pressing help on the form opens an online help page instead of passing the
 * request on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;

using System.Globalization;
using System.Data.SqlClient;
using Janus.Windows.UI.CommandBars;
using ICSharpCode.SharpZipLib.Zip;

namespace EvveVik
{
	public class AddWorkout : System.Windows.Forms.Form
	{
		private dsWorkouts dsWorkouts1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private Janus.Windows.UI.CommandBars.UICommand CommandPrint;
		private Janus.Windows.UI.CommandBars.UICommand Separator1;
		private Janus.Windows.UI.CommandBars.UICommand Save1;
		private Janus.Windows.UI.CommandBars.UICommand Print1;
		private Janus.Windows.UI.CommandBars.UICommand Save2;
		private Janus.Windows.UI.CommandBars.UICommand Print2;
		private System.Windows.Forms.PrintPreviewDialog printPreviewWorkout;
		private Janus.Windows.UI.CommandBars.UICommand Separator2;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview1;
		private dsWorkouts.EventRow er;
		/// <summary>
		/// Starts as an empty string, so EventID returns "" rather than null when the parameterless
		/// constructor is used.
		/// </summary>
		private string eventID = "";
		private string bindingMember = "";
		private ImageList imageList1;
		private WorkoutType eventType;
		private Janus.Windows.UI.CommandBars.UICommand MoveRowUp1;
		private Janus.Windows.UI.CommandBars.UICommand MoveRowDown1;
		private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxTemplateDesc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.EditControls.UIComboBox cbTemplateLocation;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxTemplateName;
		private System.Windows.Forms.TextBox textBoxTemplateID;
		private System.Windows.Forms.GroupBox groupBox2;
		private Janus.Windows.UI.CommandBars.UICommand Down;
		private Janus.Windows.UI.CommandBars.UICommand Up1;
		private Janus.Windows.UI.CommandBars.UICommand Down1;
		private Janus.Windows.UI.CommandBars.UICommand Configure;
		private Janus.Windows.UI.CommandBars.UICommand Delete1;
		private Janus.Windows.UI.CommandBars.UICommand Separator3;
		private Janus.Windows.UI.CommandBars.UICommand Separator4;
		private Janus.Windows.UI.CommandBars.UICommand Configure1;
		private BindingManagerBase manager;
		private System.Data.DataView dvEndTime;
		private Janus.Windows.UI.CommandBars.UICommand Add1;

		private AddWorkoutControl addWorkoutControl1;

		/// <summary>
		/// Public, so callers can reach the hosted editor directly; it is docked Fill and sized to
		/// the 642x428 client area.
		/// </summary>
		public AddWorkoutControl addWorkoutControl2;
		private System.Data.DataView dvStartTime;
		public AddWorkout()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The ID is only stored for the EventID getter; nothing shown here passes it to the hosted
		/// control.
		/// </summary>
		public AddWorkout(string EventID)
		{
			this.eventID = EventID;
			InitializeComponent();
		}

		/// <summary>
		/// Only imageList1 is created with the components container, so disposing the container
		/// releases it; controls added to Controls are released by the base Form.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddWorkout));
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.dsWorkouts1 = new dsWorkouts();
			this.Down = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.Configure = new Janus.Windows.UI.CommandBars.UICommand("Configure");
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Up1 = new Janus.Windows.UI.CommandBars.UICommand("Up");
			this.Down1 = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Add1 = new Janus.Windows.UI.CommandBars.UICommand("Add");
			this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Configure1 = new Janus.Windows.UI.CommandBars.UICommand("Configure");
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxTemplateID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.editBoxTemplateDesc = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cbTemplateLocation = new Janus.Windows.EditControls.UIComboBox();
			this.editBoxTemplateName = new Janus.Windows.GridEX.EditControls.EditBox();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.CommandPrint = new Janus.Windows.UI.CommandBars.UICommand("CommandPrint");
			this.Save1 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.PrintPreview1 = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
			this.Save2 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.Print2 = new Janus.Windows.UI.CommandBars.UICommand("Print");
			this.printPreviewWorkout = new System.Windows.Forms.PrintPreviewDialog();
			this.MoveRowUp1 = new Janus.Windows.UI.CommandBars.UICommand("MoveRowUp");
			this.MoveRowDown1 = new Janus.Windows.UI.CommandBars.UICommand("MoveRowDown");
			this.addWorkoutControl2 = new AddWorkoutControl();
			((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).BeginInit();
			this.SuspendLayout();
			// 
			// dsWorkouts1
			// 
			this.dsWorkouts1.DataSetName = "dsWorkouts";
			this.dsWorkouts1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// Down
			// 
			this.Down.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
			this.Down.ImageIndex = 1;
			this.Down.Key = "Down";
			this.Down.Name = "Down";
			this.Down.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.Down.Text = "Down";
			this.Down.ToolTipText = "Move Down";
			// 
			// Configure
			// 
			this.Configure.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
			this.Configure.ImageIndex = 5;
			this.Configure.Key = "Configure";
			this.Configure.Name = "Configure";
			this.Configure.Text = "Configure";
			this.Configure.ToolTipText = "Configure Columns";
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Up1
			// 
			this.Up1.Key = "Up";
			this.Up1.Name = "Up1";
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
			// Add1
			// 
			this.Add1.Key = "Add";
			this.Add1.Name = "Add1";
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
			// Configure1
			// 
			this.Configure1.Key = "Configure";
			this.Configure1.Name = "Configure1";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox2.Location = new System.Drawing.Point(10, 62);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(611, 3);
			this.groupBox2.TabIndex = 58;
			this.groupBox2.TabStop = false;
			// 
			// textBoxTemplateID
			// 
			this.textBoxTemplateID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxTemplateID.Location = new System.Drawing.Point(104, 194);
			this.textBoxTemplateID.Name = "textBoxTemplateID";
			this.textBoxTemplateID.Size = new System.Drawing.Size(148, 20);
			this.textBoxTemplateID.TabIndex = 57;
			this.textBoxTemplateID.Text = "";
			this.textBoxTemplateID.Visible = false;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(11, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 56;
			this.label2.Text = "Name:";
			// 
			// editBoxTemplateDesc
			// 
			this.editBoxTemplateDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.editBoxTemplateDesc.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxTemplateDesc.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxTemplateDesc.AutoSize = false;
			this.editBoxTemplateDesc.Location = new System.Drawing.Point(90, 77);
			this.editBoxTemplateDesc.Multiline = true;
			this.editBoxTemplateDesc.Name = "editBoxTemplateDesc";
			this.editBoxTemplateDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.editBoxTemplateDesc.Size = new System.Drawing.Size(520, 106);
			this.editBoxTemplateDesc.TabIndex = 55;
			this.editBoxTemplateDesc.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxTemplateDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Formatted;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(11, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 54;
			this.label3.Text = "Type:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(8, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 53;
			this.label4.Text = "Description:";
			// 
			// cbTemplateLocation
			// 
			this.cbTemplateLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbTemplateLocation.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.Text = "Weight";
			uiComboBoxItem1.Value = 0;
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.Text = "Cardio";
			uiComboBoxItem2.Value = 0;
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.Text = "Running";
			uiComboBoxItem3.Value = 0;
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.Text = "Swimming";
			uiComboBoxItem4.Value = 3;
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.Text = "Biking";
			uiComboBoxItem5.Value = 4;
			this.cbTemplateLocation.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
																									   uiComboBoxItem1,
																									   uiComboBoxItem2,
																									   uiComboBoxItem3,
																									   uiComboBoxItem4,
																									   uiComboBoxItem5});
			this.cbTemplateLocation.Location = new System.Drawing.Point(90, 34);
			this.cbTemplateLocation.Name = "cbTemplateLocation";
			this.cbTemplateLocation.Size = new System.Drawing.Size(518, 20);
			this.cbTemplateLocation.TabIndex = 52;
			this.cbTemplateLocation.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			// 
			// editBoxTemplateName
			// 
			this.editBoxTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.editBoxTemplateName.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.editBoxTemplateName.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.editBoxTemplateName.AutoSize = false;
			this.editBoxTemplateName.Location = new System.Drawing.Point(90, 11);
			this.editBoxTemplateName.Name = "editBoxTemplateName";
			this.editBoxTemplateName.Size = new System.Drawing.Size(518, 20);
			this.editBoxTemplateName.TabIndex = 51;
			this.editBoxTemplateName.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.editBoxTemplateName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Formatted;
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Text = "&Save & Close";
			this.toolBarButton1.ToolTipText = "Save";
			// 
			// CommandPrint
			// 
			this.CommandPrint.CategoryName = "Event";
			this.CommandPrint.Key = "CommandPrint";
			this.CommandPrint.Name = "CommandPrint";
			this.CommandPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.CommandPrint.Text = "Print";
			// 
			// Save1
			// 
			this.Save1.Key = "Save";
			this.Save1.Name = "Save1";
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
			// PrintPreview1
			// 
			this.PrintPreview1.Key = "PrintPreview";
			this.PrintPreview1.Name = "PrintPreview1";
			// 
			// Save2
			// 
			this.Save2.Key = "Save";
			this.Save2.Name = "Save2";
			// 
			// Print2
			// 
			this.Print2.Key = "Print";
			this.Print2.Name = "Print2";
			// 
			// printPreviewWorkout
			// 
			this.printPreviewWorkout.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewWorkout.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewWorkout.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewWorkout.Enabled = true;
			this.printPreviewWorkout.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewWorkout.Icon")));
			this.printPreviewWorkout.Location = new System.Drawing.Point(181, 552);
			this.printPreviewWorkout.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewWorkout.Name = "printPreviewWorkout";
			this.printPreviewWorkout.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewWorkout.Visible = false;
			// 
			// MoveRowUp1
			// 
			this.MoveRowUp1.Key = "MoveRowUp";
			this.MoveRowUp1.Name = "MoveRowUp1";
			// 
			// MoveRowDown1
			// 
			this.MoveRowDown1.Key = "MoveRowDown";
			this.MoveRowDown1.Name = "MoveRowDown1";
			// 
			// addWorkoutControl2
			// 
			this.addWorkoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.addWorkoutControl2.Location = new System.Drawing.Point(0, 0);
			this.addWorkoutControl2.Name = "addWorkoutControl2";
			this.addWorkoutControl2.Size = new System.Drawing.Size(642, 428);
			this.addWorkoutControl2.TabIndex = 0;
			this.addWorkoutControl2.Tag = "AddWorkout";
			// 
			// AddWorkout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(642, 428);
			this.Controls.Add(this.addWorkoutControl2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddWorkout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Workout";
			this.HelpRequested +=new HelpEventHandler(AddWorkout_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		
	
		/// <summary>
		/// Wired up in InitializeComponent. Setting Handled after ShowHelp stops the help request
		/// from going on to the parent.
		/// </summary>
		private void AddWorkout_HelpRequested(object sender, HelpEventArgs e)
		{
			string baseurl = "http://www.fitness-help.example/on_line_help.html";
	
			Help.ShowHelp(this,baseurl);
			e.Handled = true;

		}

		/// <summary>
		/// Read-only; there is no setter, so the value can be set only through the constructor.
		/// </summary>
		public string EventID 
		{
			get  { return this.eventID; }
		}
	}

}
