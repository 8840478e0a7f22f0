/*
 * Runs a login dialog that binds a user combo box to the EvenFitUsers table in
 * Controller.UsersDataSet. From the dialog you can pick a user, create one, or delete the selected
 * one. After the dialog closes with OK, the caller reads UserID, UserName and IsNew. Creating a
 * user saves the users, selects the new entry and closes the dialog with OK. Deleting asks for
 * confirmation, calls Controller.DeleteUser, then refreshes the binding before RefreshControls
 * recounts the items.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvveVik ;

namespace EvveVik
{
	/// <summary>
	/// Summary description for FormLogin.
	/// </summary>
	public class FormLogin : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton uiButtonRegister;
		private System.Windows.Forms.Panel panelUser;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxUser;
		private Janus.Windows.EditControls.UIButton uiButtonNewUser;
		private Janus.Windows.EditControls.UIButton uiButtonDelete;
		private Janus.Windows.EditControls.UIButton uiButtonOK;
		private Janus.Windows.EditControls.UIButton uiButtonCancel;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		/// Becomes true only when the New button's dialog returns OK, and false when that dialog is
		/// cancelled. Callers read it through IsNew.
		/// </summary>
		private bool isNew;

		public FormLogin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			isNew=false;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormLogin));
			this.uiButtonRegister = new Janus.Windows.EditControls.UIButton();
			this.panelUser = new System.Windows.Forms.Panel();
			this.uiButtonCancel = new Janus.Windows.EditControls.UIButton();
			this.uiButtonNewUser = new Janus.Windows.EditControls.UIButton();
			this.uiButtonDelete = new Janus.Windows.EditControls.UIButton();
			this.uiButtonOK = new Janus.Windows.EditControls.UIButton();
			this.label1 = new System.Windows.Forms.Label();
			this.uiComboBoxUser = new Janus.Windows.EditControls.UIComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiButtonRegister
			// 
			this.uiButtonRegister.Location = new System.Drawing.Point(0, 0);
			this.uiButtonRegister.Name = "uiButtonRegister";
			this.uiButtonRegister.Size = new System.Drawing.Size(75, 23);
			this.uiButtonRegister.TabIndex = 0;
			// 
			// panelUser
			// 
			this.panelUser.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelUser.Controls.Add(this.uiButtonCancel);
			this.panelUser.Controls.Add(this.uiButtonNewUser);
			this.panelUser.Controls.Add(this.uiButtonDelete);
			this.panelUser.Controls.Add(this.uiButtonOK);
			this.panelUser.Controls.Add(this.label1);
			this.panelUser.Controls.Add(this.uiComboBoxUser);
			this.panelUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelUser.DockPadding.All = 2;
			this.panelUser.Location = new System.Drawing.Point(0, 0);
			this.panelUser.Name = "panelUser";
			this.panelUser.Size = new System.Drawing.Size(354, 126);
			this.panelUser.TabIndex = 12;
			// 
			// uiButtonCancel
			// 
			this.uiButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.uiButtonCancel.Location = new System.Drawing.Point(258, 94);
			this.uiButtonCancel.Name = "uiButtonCancel";
			this.uiButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.uiButtonCancel.TabIndex = 30;
			this.uiButtonCancel.Text = "Cancel";
			this.uiButtonCancel.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			// 
			// uiButtonNewUser
			// 
			this.uiButtonNewUser.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNewUser.Image")));
			this.uiButtonNewUser.Location = new System.Drawing.Point(258, 66);
			this.uiButtonNewUser.Name = "uiButtonNewUser";
			this.uiButtonNewUser.Size = new System.Drawing.Size(75, 23);
			this.uiButtonNewUser.TabIndex = 29;
			this.uiButtonNewUser.Text = "&New";
			this.toolTip1.SetToolTip(this.uiButtonNewUser, "Create a new user");
			this.uiButtonNewUser.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			this.uiButtonNewUser.Click += new System.EventHandler(this.uiButtonNewUser_Click);
			// 
			// uiButtonDelete
			// 
			this.uiButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDelete.Image")));
			this.uiButtonDelete.Location = new System.Drawing.Point(258, 38);
			this.uiButtonDelete.Name = "uiButtonDelete";
			this.uiButtonDelete.Size = new System.Drawing.Size(75, 23);
			this.uiButtonDelete.TabIndex = 28;
			this.uiButtonDelete.Tag = "";
			this.uiButtonDelete.Text = "&Delete";
			this.toolTip1.SetToolTip(this.uiButtonDelete, "Delete the selected user");
			this.uiButtonDelete.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			this.uiButtonDelete.Click += new System.EventHandler(this.uiButtonDelete_Click);
			// 
			// uiButtonOK
			// 
			this.uiButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uiButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonOK.Image")));
			this.uiButtonOK.Location = new System.Drawing.Point(258, 10);
			this.uiButtonOK.Name = "uiButtonOK";
			this.uiButtonOK.Size = new System.Drawing.Size(75, 23);
			this.uiButtonOK.TabIndex = 27;
			this.uiButtonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.uiButtonOK, "Login as selected user");
			this.uiButtonOK.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			this.uiButtonOK.Click += new System.EventHandler(this.uiButtonOK_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(18, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 14);
			this.label1.TabIndex = 26;
			this.label1.Text = "User:";
			// 
			// uiComboBoxUser
			// 
			this.uiComboBoxUser.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxUser.ItemsFormatStyle.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.uiComboBoxUser.ItemsFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiComboBoxUser.Location = new System.Drawing.Point(62, 39);
			this.uiComboBoxUser.Name = "uiComboBoxUser";
			this.uiComboBoxUser.Size = new System.Drawing.Size(172, 20);
			this.uiComboBoxUser.TabIndex = 24;
			this.uiComboBoxUser.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			// 
			// FormLogin
			// 
			this.AcceptButton = this.uiButtonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.uiButtonCancel;
			this.ClientSize = new System.Drawing.Size(354, 126);
			this.ControlBox = false;
			this.Controls.Add(this.panelUser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(400, 300);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(268, 0);
			this.Name = "FormLogin";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BridaZa Login";
			this.Load += new System.EventHandler(this.FormLogin_Load);
			this.panelUser.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The combo box is bound before RefreshControls runs, so its item count reflects the
		/// EvenFitUsers table. The value is UserID and the shown text is UserName.
		/// </summary>
		private void FormLogin_Load(object sender, System.EventArgs e)
		{
			this.BringToFront();

			//Set up users combo box

			uiComboBoxUser.DataSource = Controller.UsersDataSet;
			uiComboBoxUser.DataMember = "EvenFitUsers";
			uiComboBoxUser.ValueMember = "UserID";
			uiComboBoxUser.DisplayMember = "UserName";

			RefreshControls();

			uiButtonOK.Focus();
		}

		private void uiButtonNewUser_Click(object sender, System.EventArgs e)
		{
			// A fresh GUID string goes to NewUser, and the new entry is then selected through
			// nu.UserID.
			NewUser nu = new NewUser(Guid.NewGuid().ToString());
			if(nu.ShowDialog()==DialogResult.OK)
			{
				isNew=true;
				Controller.SaveUsers();
				uiComboBoxUser.SelectedValue=nu.UserID;
				uiComboBoxUser.Text=nu.UserName;
				// Setting OK closes this modal dialog as if OK had been pressed, so the caller
				// reads the new user's UserID and UserName with IsNew true.
				this.DialogResult=DialogResult.OK;
			}
			else
			{
				isNew=false;
				// None keeps the login dialog open after a cancelled creation.
				this.DialogResult=DialogResult.None;
			}
		}

		private void uiButtonDelete_Click(object sender, System.EventArgs e)
		{
			string usr=uiComboBoxUser.SelectedValue.ToString();
			string un = uiComboBoxUser.Text;
			// An empty value skips the prompt and deletes nothing.
			if(usr!="")
			{
				if(MessageBox.Show("Are you sure you want to delete " + un + "?","Delete User",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					Controller.DeleteUser(usr,un);
					// The currency manager must refresh first so the combo's items drop the
					// deleted row before RefreshControls counts them.
					RefreshBindings();
					RefreshControls();
				}
			}
		}

		public string UserID
		{
			get
			{
				return uiComboBoxUser.SelectedValue.ToString();
			}
		}

		public string UserName
		{
			get
			{
				return uiComboBoxUser.Text;
			}
		}

		public bool IsNew
		{
			get
			{
				return isNew;
			}
		}

		private void RefreshBindings()
		{
			// The lookup uses the same data source and member as the combo binding, so it returns
			// the manager that feeds the combo.
			CurrencyManager cm = uiComboBoxUser.BindingContext[Controller.UsersDataSet , "EvenFitUsers"] as CurrencyManager;
			cm.Refresh();
		}

		private void RefreshControls()
		{
			// With no users, the combo, OK and Delete are disabled, but New stays enabled so a
			// first user can still be created.
			if(this.uiComboBoxUser.Items.Count==0)
			{
				this.uiComboBoxUser.Text="";
				this.uiComboBoxUser.Enabled=false;
				this.uiButtonOK.Enabled=false;
				this.uiButtonDelete.Enabled=false;
				return;
			}
			else
			{
				this.uiButtonOK.Enabled=true;
				this.uiButtonDelete.Enabled=true;
				this.uiComboBoxUser.Refresh();
				// With at least one user, the first row is selected so UserID has a value.
				this.uiComboBoxUser.SelectedIndex=0;
			}
		}

		private void uiButtonOK_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult of OK is what closes the dialog; this handler only changes
			// z-order.
			this.SendToBack();
		}
	}
}
