namespace EvveVik
{
    partial class UserOptionsGeneral
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserOptionsGeneral));
            this.textBoxUserID = new System.Windows.Forms.TextBox();
            this.valueListUpDownGender = new Janus.Windows.GridEX.EditControls.ValueListUpDown();
            this.labelGender = new System.Windows.Forms.Label();
            this.labelWeight = new System.Windows.Forms.Label();
            this.integerUpDownHeight = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.integerUpDownYOB = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelYOB = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.editBoxUser = new Janus.Windows.GridEX.EditControls.EditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.labelHgt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider();
            this.numericEditBoxWeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.SuspendLayout();
            // 
            // textBoxUserID
            // 
            this.textBoxUserID.Location = new System.Drawing.Point(50, 154);
            this.textBoxUserID.Name = "textBoxUserID";
            this.textBoxUserID.Size = new System.Drawing.Size(102, 20);
            this.textBoxUserID.TabIndex = 79;
            this.textBoxUserID.TabStop = false;
            this.textBoxUserID.Text = "";
            this.textBoxUserID.Visible = false;
            // 
            // valueListUpDownGender
            // 
            this.valueListUpDownGender.AutoScroll = false;
            this.valueListUpDownGender.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.valueListUpDownGender.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.valueListUpDownGender.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.valueListUpDownGender.Location = new System.Drawing.Point(104, 36);
            this.valueListUpDownGender.Name = "valueListUpDownGender";
            this.valueListUpDownGender.Size = new System.Drawing.Size(152, 20);
            this.valueListUpDownGender.TabIndex = 1;
            this.valueListUpDownGender.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.valueListUpDownGender, "Male or Female");
            this.valueListUpDownGender.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.Adjacent;
            this.valueListUpDownGender.ValueList.AddRange(new Janus.Windows.GridEX.GridEXValueListItem[] {
																			   new Janus.Windows.GridEX.GridEXValueListItem("Male", "Male"),
																			   new Janus.Windows.GridEX.GridEXValueListItem("Female", "Female")});
            this.valueListUpDownGender.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // labelGender
            // 
            this.labelGender.BackColor = System.Drawing.Color.Transparent;
            this.labelGender.Location = new System.Drawing.Point(8, 38);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(78, 16);
            this.labelGender.TabIndex = 77;
            this.labelGender.Text = "Gender:";
            // 
            // labelWeight
            // 
            this.labelWeight.BackColor = System.Drawing.Color.Transparent;
            this.labelWeight.Location = new System.Drawing.Point(8, 111);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(82, 16);
            this.labelWeight.TabIndex = 75;
            this.labelWeight.Text = "Weight:";
            // 
            // integerUpDownHeight
            // 
            this.integerUpDownHeight.AutoScroll = false;
            this.integerUpDownHeight.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.integerUpDownHeight.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.integerUpDownHeight.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.integerUpDownHeight.Location = new System.Drawing.Point(104, 84);
            this.integerUpDownHeight.Name = "integerUpDownHeight";
            this.integerUpDownHeight.Size = new System.Drawing.Size(42, 20);
            this.integerUpDownHeight.TabIndex = 3;
            this.integerUpDownHeight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.integerUpDownHeight, "Enter Height in Inches or Centimeters");
            this.integerUpDownHeight.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // labelHeight
            // 
            this.labelHeight.BackColor = System.Drawing.Color.Transparent;
            this.labelHeight.Location = new System.Drawing.Point(8, 86);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(82, 16);
            this.labelHeight.TabIndex = 72;
            this.labelHeight.Text = "Height:";
            // 
            // integerUpDownYOB
            // 
            this.integerUpDownYOB.AutoScroll = false;
            this.integerUpDownYOB.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.integerUpDownYOB.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.integerUpDownYOB.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.integerUpDownYOB.Location = new System.Drawing.Point(104, 60);
            this.integerUpDownYOB.Maximum = 2005;
            this.integerUpDownYOB.Minimum = 1900;
            this.integerUpDownYOB.Name = "integerUpDownYOB";
            this.integerUpDownYOB.Size = new System.Drawing.Size(56, 20);
            this.integerUpDownYOB.TabIndex = 2;
            this.integerUpDownYOB.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDownYOB.Value = 1976;
            this.integerUpDownYOB.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // labelYOB
            // 
            this.labelYOB.BackColor = System.Drawing.Color.Transparent;
            this.labelYOB.Location = new System.Drawing.Point(8, 62);
            this.labelYOB.Name = "labelYOB";
            this.labelYOB.Size = new System.Drawing.Size(82, 16);
            this.labelYOB.TabIndex = 70;
            this.labelYOB.Text = "Year of Birth:";
            // 
            // labelUserName
            // 
            this.labelUserName.BackColor = System.Drawing.Color.Transparent;
            this.labelUserName.Location = new System.Drawing.Point(8, 12);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(78, 16);
            this.labelUserName.TabIndex = 81;
            this.labelUserName.Text = "User Name:";
            // 
            // editBoxUser
            // 
            this.editBoxUser.AutoScroll = false;
            this.editBoxUser.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.editBoxUser.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.editBoxUser.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.editBoxUser.Location = new System.Drawing.Point(104, 11);
            this.editBoxUser.MaxLength = 24;
            this.editBoxUser.Name = "editBoxUser";
            this.editBoxUser.Size = new System.Drawing.Size(150, 20);
            this.editBoxUser.TabIndex = 0;
            this.editBoxUser.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.toolTip1.SetToolTip(this.editBoxUser, "Enter a unique user name");
            this.editBoxUser.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.editBoxUser.Validating += new System.ComponentModel.CancelEventHandler(this.editBoxUser_Validating);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // labelHgt
            // 
            this.labelHgt.Location = new System.Drawing.Point(154, 88);
            this.labelHgt.Name = "labelHgt";
            this.labelHgt.Size = new System.Drawing.Size(100, 16);
            this.labelHgt.TabIndex = 82;
            this.labelHgt.Text = "in/cm";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(154, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 83;
            this.label1.Text = "lbs/kg";
            // 
            // infoProvider1
            // 
            this.infoProvider1.ContainerControl = this;
            this.infoProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("infoProvider1.Icon")));
            // 
            // numericEditBoxWeight
            // 
            this.numericEditBoxWeight.AutoScroll = false;
            this.numericEditBoxWeight.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.numericEditBoxWeight.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.numericEditBoxWeight.AutoScrollPosition = new System.Drawing.Point(0, 0);
            this.numericEditBoxWeight.Location = new System.Drawing.Point(104, 110);
            this.numericEditBoxWeight.Name = "numericEditBoxWeight";
            this.numericEditBoxWeight.Size = new System.Drawing.Size(48, 20);
            this.numericEditBoxWeight.TabIndex = 4;
            this.numericEditBoxWeight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBoxWeight.Value = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
            this.numericEditBoxWeight.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // UserOptionsGeneral
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.numericEditBoxWeight,
																		  this.label1,
																		  this.labelHgt,
																		  this.editBoxUser,
																		  this.labelUserName,
																		  this.textBoxUserID,
																		  this.valueListUpDownGender,
																		  this.labelGender,
																		  this.labelWeight,
																		  this.integerUpDownHeight,
																		  this.labelHeight,
																		  this.integerUpDownYOB,
																		  this.labelYOB});
            this.Name = "UserOptionsGeneral";
            this.Size = new System.Drawing.Size(276, 224);
            this.Load += new System.EventHandler(this.UserOptionsGeneral_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
