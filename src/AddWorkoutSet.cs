/*
 * A fixed-size dialog that hosts a set-editing user control and passes its Save, New, Copy and
 * Done buttons and its planned checkbox on to that control through the IWorksetRow interface.
 * LoadRowControl must run before Init or any button handler, because it sets the editRowControl
 * field that they all use. Init then binds the grid and either loads a row or starts a new one.
 * When the dialog closes, it sets the linked grid's AllowAddNew to true and moves the grid to row
 * zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using System.Data;

using Janus.Windows.UI.StatusBar;

namespace EvveVik
{
  public class AddWorkoutSet : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Panel panelForm;
    private System.ComponentModel.IContainer components;
    private ImageList imageList1;
    private UICommand Save1;
    private UICommand New1;
    private UICommand Copy1;
    private UIButton uiButtonSave;
    private UIButton uiButtonNew;
    private UIButton uiButtonCopy;
    private UIButton uiButtonDone;
    private DataRow dataRow;
    private UICheckBox uiCheckBoxPlanned;
    private UIStatusBar uiStatusBar1;
    /// <summary>
    /// Stays null until LoadRowControl runs, and every handler below uses it without a check.
    /// </summary>
    private IWorksetRow editRowControl;

    public AddWorkoutSet()
    {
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
      if( disposing )
      {
        if(components != null)
          components.Dispose();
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
			Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel7 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddWorkoutSet));
			this.uiCheckBoxPlanned = new Janus.Windows.EditControls.UICheckBox();
			this.panelForm = new System.Windows.Forms.Panel();
			this.uiStatusBar1 = new Janus.Windows.UI.StatusBar.UIStatusBar();
			this.uiButtonDone = new Janus.Windows.EditControls.UIButton();
			this.uiButtonCopy = new Janus.Windows.EditControls.UIButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.uiButtonNew = new Janus.Windows.EditControls.UIButton();
			this.uiButtonSave = new Janus.Windows.EditControls.UIButton();
			this.Save1 = new Janus.Windows.UI.CommandBars.UICommand("Save");
			this.New1 = new Janus.Windows.UI.CommandBars.UICommand("New");
			this.Copy1 = new Janus.Windows.UI.CommandBars.UICommand("Copy");
			this.panelForm.SuspendLayout();
			this.uiStatusBar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiCheckBoxPlanned
			// 
			this.uiCheckBoxPlanned.Location = new System.Drawing.Point(3, 2);
			this.uiCheckBoxPlanned.Name = "uiCheckBoxPlanned";
			this.uiCheckBoxPlanned.Size = new System.Drawing.Size(160, 20);
			this.uiCheckBoxPlanned.TabIndex = 6;
			this.uiCheckBoxPlanned.TabStop = false;
			this.uiCheckBoxPlanned.Text = "Show Planned";
			this.uiCheckBoxPlanned.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiCheckBoxPlanned.CheckedChanged += new System.EventHandler(this.uiCheckBoxPlanned_CheckedChanged);
			// 
			// panelForm
			// 
			this.panelForm.BackColor = System.Drawing.Color.Transparent;
			this.panelForm.Controls.Add(this.uiStatusBar1);
			this.panelForm.Controls.Add(this.uiButtonDone);
			this.panelForm.Controls.Add(this.uiButtonCopy);
			this.panelForm.Controls.Add(this.uiButtonNew);
			this.panelForm.Controls.Add(this.uiButtonSave);
			this.panelForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelForm.Location = new System.Drawing.Point(0, 0);
			this.panelForm.Name = "panelForm";
			this.panelForm.Size = new System.Drawing.Size(456, 208);
			this.panelForm.TabIndex = 10;
			// 
			// uiStatusBar1
			// 
			this.uiStatusBar1.Controls.Add(this.uiCheckBoxPlanned);
			this.uiStatusBar1.Location = new System.Drawing.Point(0, 184);
			this.uiStatusBar1.Name = "uiStatusBar1";
			uiStatusBarPanel7.BorderColor = System.Drawing.Color.Empty;
			uiStatusBarPanel7.Control = this.uiCheckBoxPlanned;
			uiStatusBarPanel7.Key = "Planned";
			uiStatusBarPanel7.PanelType = Janus.Windows.UI.StatusBar.StatusBarPanelType.Control;
			uiStatusBarPanel7.ProgressBarValue = 0;
			uiStatusBarPanel7.Width = 160;
			this.uiStatusBar1.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            uiStatusBarPanel7});
			this.uiStatusBar1.PanelsBorderColor = System.Drawing.SystemColors.ControlDark;
			this.uiStatusBar1.Size = new System.Drawing.Size(456, 24);
			this.uiStatusBar1.TabIndex = 7;
			// 
			// uiButtonDone
			// 
			this.uiButtonDone.Location = new System.Drawing.Point(335, 155);
			this.uiButtonDone.Name = "uiButtonDone";
			this.uiButtonDone.Size = new System.Drawing.Size(75, 23);
			this.uiButtonDone.TabIndex = 5;
			this.uiButtonDone.Text = "&Done";
			this.uiButtonDone.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonDone.Click += new System.EventHandler(this.uiButtonDone_Click);
			// 
			// uiButtonCopy
			// 
			this.uiButtonCopy.ImageIndex = 2;
			this.uiButtonCopy.ImageList = this.imageList1;
			this.uiButtonCopy.Location = new System.Drawing.Point(252, 155);
			this.uiButtonCopy.Name = "uiButtonCopy";
			this.uiButtonCopy.Size = new System.Drawing.Size(75, 23);
			this.uiButtonCopy.TabIndex = 4;
			this.uiButtonCopy.Text = "&Copy";
			this.uiButtonCopy.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonCopy.Click += new System.EventHandler(this.uiButtonCopy_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// uiButtonNew
			// 
			this.uiButtonNew.ImageIndex = 1;
			this.uiButtonNew.ImageList = this.imageList1;
			this.uiButtonNew.Location = new System.Drawing.Point(156, 155);
			this.uiButtonNew.Name = "uiButtonNew";
			this.uiButtonNew.Size = new System.Drawing.Size(75, 23);
			this.uiButtonNew.TabIndex = 3;
			this.uiButtonNew.Text = "&New";
			this.uiButtonNew.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonNew.Click += new System.EventHandler(this.uiButtonNew_Click);
			// 
			// uiButtonSave
			// 
			this.uiButtonSave.ImageIndex = 0;
			this.uiButtonSave.ImageList = this.imageList1;
			this.uiButtonSave.Location = new System.Drawing.Point(68, 155);
			this.uiButtonSave.Name = "uiButtonSave";
			this.uiButtonSave.Size = new System.Drawing.Size(75, 23);
			this.uiButtonSave.TabIndex = 2;
			this.uiButtonSave.Text = "&Save";
			this.uiButtonSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButtonSave.Click += new System.EventHandler(this.uiButtonSave_Click);
			// 
			// Save1
			// 
			this.Save1.Key = "Save";
			this.Save1.Name = "Save1";
			// 
			// New1
			// 
			this.New1.Key = "New";
			this.New1.Name = "New1";
			// 
			// Copy1
			// 
			this.Copy1.Key = "Copy";
			this.Copy1.Name = "Copy1";
			// 
			// AddWorkoutSet
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(456, 208);
			this.Controls.Add(this.panelForm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddWorkoutSet";
			this.Opacity = 0.99;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Set";
			this.TopMost = true;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AddWorkoutSet_Closing);
			this.panelForm.ResumeLayout(false);
			this.uiStatusBar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    #endregion


    public void Init( DataRow dr, WorkoutGrid grid)
    {
      editRowControl.Grid = grid;
      
      // A null dr starts a blank entry through New instead of loading an existing row.
      if ( dr != null)
        editRowControl.WorksetDataRow = dr;
      else
        editRowControl.New();
    }

    public void LoadRowControl(object EditRowControl, WorkoutType WT)
    {
      // The object must be both an IWorksetRow and a UserControl, because each as cast gives null
      // otherwise.
      editRowControl = EditRowControl as IWorksetRow;
      panelForm.Controls.Add(EditRowControl as UserControl);
      (EditRowControl as UserControl).Dock = DockStyle.Fill;
      // The window title comes from the hosted control's Caption, not from the designer's Add Set
      // text.
      this.Text = editRowControl.Caption;

      Controller.LoadWorkoutIcon(this, WT);
    }

    private void uiButtonSave_Click(object sender, System.EventArgs e)
    {
      editRowControl.Commit();
    }

    public DataRow CurrentDataRow
    {
      get { return dataRow; }
      set { dataRow = value; }
    }

    private void uiButtonNew_Click(object sender, System.EventArgs e)
    {
      editRowControl.New();
    }

    private void uiButtonCopy_Click(object sender, System.EventArgs e)
    {
      editRowControl.Copy();
    }

    private void uiButtonDone_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Runs on every close, whether from the Done button or the window frame, so the grid is reset
    /// however the dialog is dismissed.
    /// </summary>
    private void AddWorkoutSet_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      editRowControl.Grid.Grid.AllowAddNew = InheritableBoolean.True;
      editRowControl.Grid.Grid.Row = 0;
    }

    private void uiCheckBoxPlanned_CheckedChanged(object sender, System.EventArgs e)
    {
      // Checked means the planned figures are shown, as the Show Planned label says.
      editRowControl.PlannedVActual = uiCheckBoxPlanned.Checked;
    }
  }
}
