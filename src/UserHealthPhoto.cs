/*
 * A Windows Forms control that shows a user health row's photo beside a comparison photo picked
 * from dated health events. Loading a file shows it at once and gives it a fresh GUID, but nothing
 * is written until Save stores the image as that GUID plus ".jpg" in the photo directory and
 * copies the GUID into the row. Clear shows the embedded default image and empties the row's photo
 * ID at once. UHR must be set before Clear or Save, since both use the row directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvveVik
{
    public class UserHealthPhoto : UserControl
    {
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanel0;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        private Janus.Windows.EditControls.UIButton uiButtonClear;
        private Janus.Windows.EditControls.UIButton uiButtonLoad;
        private PictureBox pbPhoto;
        private Label lblCompare;
        private Janus.Windows.EditControls.UIComboBox cbComp;
        private PictureBox pbComp;
        private OpenFileDialog openFileDialog1;
        private IContainer components;

        /// <summary>
        /// Holds the ID of a loaded photo that Save has not yet written; empty means there is
        /// nothing to save.
        /// </summary>
        private string photoID = "";
        private dsWorkouts.UserHealthRow uhr;

        public UserHealthPhoto()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserHealthPhoto));
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiButtonClear = new Janus.Windows.EditControls.UIButton();
            this.uiButtonLoad = new Janus.Windows.EditControls.UIButton();
            this.pbPhoto = new PictureBox();
            this.lblCompare = new Label();
            this.cbComp = new Janus.Windows.EditControls.UIComboBox();
            this.pbComp = new PictureBox();
            this.openFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            ((ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            ((ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanel0.Id = new Guid("d42fc615-14e2-4e55-a090-a4f156ceae86");
            this.uiPanel0.StaticGroup = true;
            this.uiPanel1.Id = new Guid("36465bc8-9dae-4fc6-be76-4bdaf19d989c");
            this.uiPanel0.Panels.Add(this.uiPanel1);
            this.uiPanel2.Id = new Guid("32eda8c8-d0cc-4412-b97c-4a761cfecb4e");
            this.uiPanel0.Panels.Add(this.uiPanel2);
            this.uiPanelManager1.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new Guid("d42fc615-14e2-4e55-a090-a4f156ceae86"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new Size(512, 288), true);
            this.uiPanelManager1.AddDockPanelInfo(new Guid("36465bc8-9dae-4fc6-be76-4bdaf19d989c"), new Guid("d42fc615-14e2-4e55-a090-a4f156ceae86"), 242, true);
            this.uiPanelManager1.AddDockPanelInfo(new Guid("32eda8c8-d0cc-4412-b97c-4a761cfecb4e"), new Guid("d42fc615-14e2-4e55-a090-a4f156ceae86"), 266, true);
            this.uiPanelManager1.AddFloatingPanelInfo(new Guid("d42fc615-14e2-4e55-a090-a4f156ceae86"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new Point(-1, -1), new Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new Guid("36465bc8-9dae-4fc6-be76-4bdaf19d989c"), new Point(-1, -1), new Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new Guid("32eda8c8-d0cc-4412-b97c-4a761cfecb4e"), new Point(-1, -1), new Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.uiPanel0.Location = new Point(3, 3);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new Size(512, 288);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new Size(242, 288);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "Panel 1";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Location = new Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new Size(240, 286);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // uiPanel2
            // 
            this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerContainer = this.uiPanel2Container;
            this.uiPanel2.Location = new Point(246, 0);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new Size(266, 288);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "Panel 2";
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Location = new Point(1, 1);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new Size(264, 286);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // uiButtonClear
            // 
            this.uiButtonClear.Location = new Point(132, 15);
            this.uiButtonClear.Name = "uiButtonClear";
            this.uiButtonClear.Size = new Size(80, 20);
            this.uiButtonClear.TabIndex = 13;
            this.uiButtonClear.Text = "&Clear Photo";
            this.uiButtonClear.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // uiButtonLoad
            // 
            this.uiButtonLoad.BackColor = SystemColors.Window;
            this.uiButtonLoad.Location = new Point(30, 15);
            this.uiButtonLoad.Name = "uiButtonLoad";
            this.uiButtonLoad.Size = new Size(80, 20);
            this.uiButtonLoad.TabIndex = 12;
            this.uiButtonLoad.Text = "&Load Photo";
            this.uiButtonLoad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // pbPhoto
            // 
            this.pbPhoto.BackColor = SystemColors.ControlLight;
            this.pbPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.pbPhoto.Image = ((Image)(resources.GetObject("pbPhoto.Image")));
            this.pbPhoto.ImeMode = ImeMode.NoControl;
            this.pbPhoto.Location = new Point(12, 55);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new Size(226, 188);
            this.pbPhoto.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbPhoto.TabIndex = 11;
            this.pbPhoto.TabStop = false;
            // 
            // lblCompare
            // 
            this.lblCompare.ImeMode = ImeMode.NoControl;
            this.lblCompare.Location = new Point(271, 18);
            this.lblCompare.Name = "lblCompare";
            this.lblCompare.Size = new Size(84, 16);
            this.lblCompare.TabIndex = 13;
            this.lblCompare.Text = "Compare To:";
            // 
            // cbComp
            // 
            this.cbComp.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cbComp.DropListFont = new Font("Microsoft Sans Serif", 8.25F);
            this.cbComp.Location = new Point(363, 16);
            this.cbComp.Name = "cbComp";
            this.cbComp.SelectedValue = "uiComboBox1";
            this.cbComp.Size = new Size(118, 20);
            this.cbComp.Sorted = true;
            this.cbComp.TabIndex = 12;
            this.cbComp.Text = "uiComboBox1";
            this.cbComp.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // pbComp
            // 
            this.pbComp.BackColor = SystemColors.ControlLight;
            this.pbComp.BorderStyle = BorderStyle.FixedSingle;
            this.pbComp.Image = ((Image)(resources.GetObject("pbComp.Image")));
            this.pbComp.ImeMode = ImeMode.NoControl;
            this.pbComp.Location = new Point(271, 56);
            this.pbComp.Name = "pbComp";
            this.pbComp.Size = new Size(226, 188);
            this.pbComp.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbComp.TabIndex = 11;
            this.pbComp.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.InitialDirectory = "Photos";
            // 
            // UserHealthPhoto
            // 
            this.ClientSize = new Size(518, 294);
            this.Controls.Add(this.lblCompare);
            this.Controls.Add(this.cbComp);
            this.Controls.Add(this.pbComp);
            this.Controls.Add(this.pbPhoto);
            this.Controls.Add(this.uiButtonClear);
            this.Controls.Add(this.uiButtonLoad);
            this.Controls.Add(this.uiPanel0);
            this.Name = "UserHealthPhoto";
            this.Text = "UserHealthPhoto";
            ((ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            ((ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.uiPanel2)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadPhotoFromFile(openFileDialog1.FileName, pbPhoto);
                // Each load draws a new GUID, so loading twice before saving just replaces the
                // pending ID.
                photoID = Guid.NewGuid().ToString();
            }
        }

        private void uiButtonClear_Click(object sender, EventArgs e)
        {
            // Unlike loading, clearing changes the row immediately rather than waiting for Save.
            LoadPhotoFromResource("EvveVik.default.png", pbPhoto);
            uhr.PhotoID = "";
            photoID = "";
        }

        private void LoadPhotoFromFile(string fileName, PictureBox PB)
        {
            if (!File.Exists(fileName))
            {
                return;
            }
            Bitmap photo;
            // The file's bytes are read into memory first, so the Bitmap is built from a stream
            // that does not hold the file open.
            photo = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
            // Both picture boxes are 226x188, so measuring against pbPhoto works for either
            // target: a 300x150 image is zoomed because its width is over 226, while a 200x100
            // image is centered at full size.
            if ((photo.Width > pbPhoto.Width) || (photo.Height > pbPhoto.Height))
            {
                PB.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                PB.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            PB.Image = photo;
        }

        private void LoadPhotoFromResource(string resource, PictureBox PB)
        {
            System.IO.Stream resourceStream;
            resourceStream = this.GetType().Assembly.GetManifestResourceStream(resource);

            if (resource != "")
            {
                PB.Image = new Bitmap(resourceStream);
            }
            PB.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public dsWorkouts.UserHealthRow UHR
        {
            get { return uhr; }
            set { uhr = value; }
        }

        private void LoadPhoto(dsWorkouts.UserHealthRow usHR, PictureBox PB)
        {
            try
            {
                // If reading PhotoID throws, as a typed row's getter does for a database null, the
                // catch sets it to empty instead.
                if (usHR.PhotoID == null)
                {
                    usHR.PhotoID = "";
                }
            }
            catch
            {
                usHR.PhotoID = "";
            }
            if (usHR.PhotoID != "")
            {
                // A non-empty ID maps to directory\ID.jpg, the same name Save writes, so a missing
                // file leaves PB's current image unchanged.
                LoadPhotoFromFile(Controller.CurrentPhotoDirectory + "\\" + usHR.PhotoID + ".jpg" , PB);
            }
            else
            {
                LoadPhotoFromResource("EvveVik.default.png", PB);
            }
        }

        private void LoadCalCombo()
        {
            cbComp.Items.Clear();
            DataRow[] healthEvents = Controller.WorkoutDataSet.Event.Select("EventTypeID = 5");
            foreach (DataRow dr in healthEvents)
            {
                // Each selected event is looked up again as a typed row so its health rows and
                // StartDate can be read.
                dsWorkouts.EventRow evtRow = Controller.WorkoutDataSet.Event.FindByEventID(dr["EventID"].ToString());
                dsWorkouts.UserHealthRow[] healthRows;

                // Only the first user health row is used; an event without one, or without a photo,
                // is skipped. Item text is the date and the value is the photo ID.
                healthRows = evtRow.GetUserHealthRows();

                if (healthRows.Length > 0 && !healthRows[0].IsNull("PhotoID") && healthRows[0].PhotoID != "")
                {
                    cbComp.Items.Add(evtRow.StartDate.ToShortDateString(), healthRows[0].PhotoID);
                }
            }
        }

        private void cbComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item value is the photo ID added by LoadCalCombo, so ID "x" loads
            // directory\x.jpg.
            string photoFileName = Controller.CurrentPhotoDirectory + "\\" + cbComp.SelectedItem.Value.ToString() + ".jpg";
            LoadPhotoFromFile(photoFileName, pbComp);
        }

        public void Save()
        {
            // Nothing happens unless a photo was loaded since the last save or clear.
            if (photoID != "")
            {
                //make sure that the photo directory exists
                if (!Directory.Exists(Controller.CurrentPhotoDirectory))
                {
                    Directory.CreateDirectory(Controller.CurrentPhotoDirectory);
                }
                // The file name must match the one LoadPhoto and cbComp_SelectedIndexChanged build
                // from the ID.
                string photoFileName = Controller.CurrentPhotoDirectory + "\\" + photoID + ".jpg";

                //save the new photo in the file system
                try
                {
                    FileStream fs = new FileStream(photoFileName, FileMode.OpenOrCreate);
                    try
                    {
                        if (pbPhoto.Image != null)
                        {
                            pbPhoto.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    finally
                    {
                        fs.Close();
                    }
                    //Save the new photoID to userHealth, once its photo is written
                    uhr.PhotoID = photoID;
                }
                catch { }
            }
        }
    }
}
