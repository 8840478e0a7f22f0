/*
 * Tests wellness entries in their dialog, the detail pane, the photo control, the charts and the
 * grid. Each test starts from a fresh data folder with the user "well". AddEntry builds entries
 * directly in Controller.WorkoutDataSet, ShowDetail hosts the pane in a throwaway form, and photos
 * go through the real open-file dialog, answered by a queued handler. Dispose disposes any form
 * that was shown and deletes the folder, so the tests share no state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.GridEX.EditControls;
using Xunit;
using static EvveVik.Tests.TestSupport;

namespace EvveVik.Tests
{
    /// <summary>
    /// Wellness entries: opened in their dialog or detail pane, with their numbers and photos.
    /// </summary>
    public class WellnessTests : IDisposable
    {
        /// <summary>
        /// Temporary data folder, deleted with everything in it by Dispose.
        /// </summary>
        readonly string dir;
        /// <summary>
        /// Form that holds the current pane; ShowDetail replaces it and disposes the old one.
        /// </summary>
        Form host;
        /// <summary>
        /// Main window, set only by the tests that log in; Dispose closes it before disposing it.
        /// </summary>
        FormWorkouts fw;

        public WellnessTests()
        {
            dir = TestSupport.NewDataFolder("well");
            TestSupport.AddUser("well");
        }

        public void Dispose()
        {
            if (host != null) host.Dispose();
            if (fw != null)
            {
                fw.Close();
                fw.Dispose();
            }
            Directory.Delete(dir, true);
        }

        // As FormWorkouts.LaunchNewHealthRecord makes it.
        static dsWorkouts.UserHealthRow AddEntry(DateTime day, float weight)
        {
            // AddWorkout makes the health event, and the wellness row hangs off it through
            // EventRow.
            dsWorkouts.EventRow er = TestSupport.AddWorkout(WorkoutType.Health, day, false);
            dsWorkouts.UserHealthRow uh = Controller.WorkoutDataSet.UserHealth.NewUserHealthRow();
            uh.UserHealthID = Guid.NewGuid().ToString();
            uh.EventRow = er;
            uh.Weight = weight;
            // Every number except weight is zero and PhotoID is empty, so a test sees a value
            // change only where it sets one.
            uh.HR = uh.BPSys = uh.BPDia = 0;
            uh.Sleep = 0;
            uh.PhotoID = "";
            Controller.WorkoutDataSet.UserHealth.AddUserHealthRow(uh);
            // Leaves the new rows unchanged, so later checks see only what the code under test
            // changes.
            Controller.WorkoutDataSet.AcceptChanges();
            return uh;
        }

        // The wellness pane, as FormWorkouts.LoadHealthControl shows it.
        UserHealthControl ShowDetail(string eventID)
        {
            // Only one pane exists at a time; a second call disposes the first form along with its
            // control.
            if (host != null) host.Dispose();
            host = new Form();
            UserHealthControl uhc = new UserHealthControl(eventID);
            uhc.Dock = DockStyle.Fill;
            host.Controls.Add(uhc);
            // Show rather than ShowDialog, so the test carries on with the pane open.
            host.Show();
            return uhc;
        }

        // The Photo tab's Load photo..., with the file chosen in the open dialog.
        void LoadPhoto(UserHealthControl uhc)
        {
            // Index 2 selects the Photo tab, where the Load button is.
            Find<Janus.Windows.UI.Tab.UITab>(uhc, "uiTabHealth").SelectedIndex = 2;
            ChoosePhoto(uhc, () => Find<Button>(uhc, "uiButtonLoad").PerformClick());
        }

        // Opens c's photo dialog with open, and chooses a 320x240 photo in it.
        void ChoosePhoto(Control c, Action open)
        {
            // The photo is written inside the data folder, so Dispose removes it.
            string jpg = Path.Combine(dir, "me.jpg");
            using (Bitmap photo = new Bitmap(320, 240))
            {
                // A blank bitmap; its 320x240 size is what
                // SavedPhotoShowsAgainWhenItsEntryIsOpened checks later.
                photo.Save(jpg, ImageFormat.Jpeg);
            }
            ((OpenFileDialog)TestSupport.Field(c, "openFileDialog1")).FileName = jpg;
            // Mono's file dialogs answer OK only through their own Open button. Its thumbnail
            // thread waits on this one, so it gets time to finish before the dialog closes.
            TestSupport.Answer<Form>(f =>
            {
                // Pumps messages for about a second, 20 ms at a time, before pressing the dialog's
                // Open button.
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(20))
                {
                    Application.DoEvents();
                }
                ((Button)f.AcceptButton).PerformClick();
            });
            // Runs last, so the handler above is already queued when open shows the dialog.
            open();
        }

        // A wellness entry read back without its PhotoID, a health event with no wellness row
        // (as a copied entry dropped on the calendar), and an entry with a photo, whose ID it returns.
        static string AddEntriesOneWithAPhoto()
        {
            // Setting the column through the indexer stores DBNull, so this row has no PhotoID
            // value at all.
            AddEntry(DateTime.Today.AddDays(-2), 70)["PhotoID"] = DBNull.Value;
            TestSupport.AddWorkout(WorkoutType.Health, DateTime.Today.AddDays(-1), false);
            dsWorkouts.UserHealthRow uh = AddEntry(DateTime.Today, 80);
            // Only this one of the three entries has a non-empty PhotoID.
            uh.PhotoID = "p";
            return uh.EventID;
        }

        [Fact]
        public void EntryOpenedFromTheCalendarShowsAndSavesItsOwnNumbersWhateverTheWellnessRange()
        {
            string olderID = AddEntry(DateTime.Today.AddDays(-3), 70).EventID;
            string todayID = AddEntry(DateTime.Today, 90).EventID;
            // Writes both entries, so that logging in reads them back.
            Controller.Save();
            fw = TestSupport.ShowMainWindow(DialogResult.OK);
            Command(fw, "ViewWellness");
            // Date Range "Today".
            ((Janus.Windows.EditControls.UIComboBox)TestSupport.Field(fw, "uiComboBoxWellnessDateRange")).SelectedIndex = 1;
            // Only today's entry is in the grid, so the older entry opened below lies outside the
            // wellness range.
            Assert.Equal(1, ((WellnessGrid)TestSupport.Field(fw, "wellGrid")).Grid.RecordCount);
            // Logging in read the data set back from its file.
            dsWorkouts.UserHealthRow older = Controller.WorkoutDataSet.Event.FindByEventID(olderID).GetUserHealthRows()[0];
            // These rows are the ones the dialog edits, not the rows AddEntry returned, since
            // logging in reloaded the data set.
            dsWorkouts.UserHealthRow today = Controller.WorkoutDataSet.Event.FindByEventID(todayID).GetUserHealthRows()[0];

            // As Calendar opens a wellness entry on double-click.
            UserHealth dialog = new UserHealth(olderID);
            // The weight box is read inside the handler, while the dialog is still open.
            object shown = null;
            TestSupport.Answer<UserHealth>(f =>
            {
                shown = Find<NumericEditBox>(f, "numericEditBoxWeight").Value;
                ClickBar(f, "uiCommandBar1", "Save");
            });
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            dialog.Dispose();

            // The dialog showed 70, saved 70 back to the older entry and left today's 90 as it
            // was.
            Assert.Equal(70f, Convert.ToSingle(shown));
            Assert.Equal(70f, older.Weight);
            Assert.Equal(90f, today.Weight);
        }

        [Fact]
        public void SavedPhotoShowsAgainWhenItsEntryIsOpened()
        {
            dsWorkouts.UserHealthRow uh = AddEntry(DateTime.Today, 80);
            UserHealthControl uhc = ShowDetail(uh.EventID);
            LoadPhoto(uhc);
            ClickBar(uhc, "uiCommandBar1", "Save");
            // The saved photo file is named by the entry's new PhotoID, in the user's Photos
            // folder.
            Assert.True(File.Exists(Path.Combine(dir, "Data", "well", "Photos", uh.PhotoID + ".jpg")));

            // A fresh pane for the same entry has to load the file back from disk.
            uhc = ShowDetail(uh.EventID);

            Assert.Equal(new Size(320, 240), Find<PictureBox>(uhc, "pbPhoto").Image.Size);
        }

        [Fact]
        public void PhotoLoadedThenClearedIsNotSaved()
        {
            dsWorkouts.UserHealthRow uh = AddEntry(DateTime.Today, 80);
            UserHealthControl uhc = ShowDetail(uh.EventID);
            LoadPhoto(uhc);
            Find<Button>(uhc, "uiButtonClear").PerformClick();
            ClickBar(uhc, "uiCommandBar1", "Save");

            // Clear before Save leaves PhotoID empty and writes no file.
            Assert.Equal("", uh.PhotoID);
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Data", "well", "Photos")));
        }

        [Fact]
        public void ClearInThePaneMovedToAnotherEntryClearsTheEntryShown()
        {
            dsWorkouts.UserHealthRow first = AddEntry(DateTime.Today.AddDays(-1), 70);
            dsWorkouts.UserHealthRow second = AddEntry(DateTime.Today, 90);
            first.PhotoID = "first";
            second.PhotoID = "second";
            // Both entries now have photo IDs that are unchanged rows, so any later change comes
            // from the pane.
            Controller.WorkoutDataSet.AcceptChanges();
            UserHealthControl uhc = ShowDetail(first.EventID);
            // As FormWorkouts.LoadHealthControl moves the pane to the next entry selected.
            uhc.SetManagerPosition(second.EventID);

            Find<Janus.Windows.UI.Tab.UITab>(uhc, "uiTabHealth").SelectedIndex = 2;
            Find<Button>(uhc, "uiButtonClear").PerformClick();
            ClickBar(uhc, "uiCommandBar1", "Save");

            // Clear acts on the entry the pane moved to, not on the one it first showed.
            Assert.Equal("first", first.PhotoID);
            Assert.Equal("", second.PhotoID);
        }

        [Fact]
        public void WellnessChartsPutTheEntriesOnADateAxis()
        {
            AddEntry(DateTime.Today.AddDays(-3), 70);
            AddEntry(DateTime.Today, 90);
            WellnessChart chart = new WellnessChart();
            // The primary X axis is taken once, so both chart loads are checked on the same axis
            // object.
            Nevron.NChart.NAxis x = ((Nevron.NChart.NChartControl)TestSupport.Field(chart, "nChartControlWellness")).Charts[0].Axis(Nevron.NChart.StandardAxis.PrimaryX);

            chart.LoadLineChart("Body Weight", "");
            // Read here, because the area chart loads into the same axis next.
            string line = x.ScaleMode + " " + x.ValueFormat.Format;
            chart.LoadAreaChart("Body Weight", "");
            chart.Dispose();

            // Both chart kinds set a DateTime scale with a date format.
            Assert.Equal("DateTime Date", line);
            Assert.Equal("DateTime Date", x.ScaleMode + " " + x.ValueFormat.Format);
        }

        [Fact]
        public void PhotoLoadedButNotSavedIsNotSavedToTheEntryThePaneMovesTo()
        {
            dsWorkouts.UserHealthRow first = AddEntry(DateTime.Today.AddDays(-1), 70);
            dsWorkouts.UserHealthRow second = AddEntry(DateTime.Today, 90);
            UserHealthControl uhc = ShowDetail(first.EventID);
            LoadPhoto(uhc);
            // The loaded photo is still unsaved when the pane moves to the second entry.
            uhc.SetManagerPosition(second.EventID);
            ClickBar(uhc, "uiCommandBar1", "Save");

            // The unsaved photo goes to neither entry, and no file is written.
            Assert.Equal("", second.PhotoID);
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Data", "well", "Photos")));
        }

        [Fact]
        public void PaneForAnEntryThatIsGoneSaysSo()
        {
            bool told = false;
            // Any form that shows sets told and is closed with OK.
            TestSupport.Answer<Form>(f => { told = true; f.DialogResult = DialogResult.OK; });
            // A fresh GUID matches no event in the data set.
            UserHealthControl uhc = ShowDetail(Guid.NewGuid().ToString());
            ClickBar(uhc, "uiCommandBar1", "Save");

            Assert.True(told);
        }

        [Fact]
        public void ComparisonListsOnlyEntriesWithAPhoto()
        {
            // Of the three entries only one has a PhotoID, so both comparison lists hold one item.
            UserHealthControl uhc = ShowDetail(AddEntriesOneWithAPhoto());

            Assert.Equal(1, Find<Janus.Windows.EditControls.UIComboBox>(uhc, "cbComp").Items.Count);
            using (UserHealthPhoto uhp = new UserHealthPhoto())
            {
                // LoadCalCombo is private, so it is called through TestSupport.Call.
                Call(uhp, "LoadCalCombo");
                Assert.Equal(1, ((Janus.Windows.EditControls.UIComboBox)TestSupport.Field(uhp, "cbComp")).Items.Count);
            }
        }

        [Fact]
        public void PhotoControlLoadedThenClearedIsNotSaved()
        {
            dsWorkouts.UserHealthRow uh = AddEntry(DateTime.Today, 80);
            using (UserHealthPhoto uhp = new UserHealthPhoto())
            {
                // Points the control at the entry it saves to.
                uhp.UHR = uh;
                // The handlers are invoked directly, with a null sender and empty arguments.
                ChoosePhoto(uhp, () => Call(uhp, "btnUpload_Click", null, EventArgs.Empty));
                Call(uhp, "uiButtonClear_Click", null, EventArgs.Empty);
                uhp.Save();
            }

            Assert.Equal("", uh.PhotoID);
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Data", "well", "Photos")));
        }

        [Fact]
        public void WellnessGridListsTheNewestEntryFirst()
        {
            AddEntry(DateTime.Today.AddDays(-3), 70);
            AddEntry(DateTime.Today.AddDays(-1), 90);
            Controller.Save();
            fw = TestSupport.ShowMainWindow(DialogResult.OK);

            Command(fw, "ViewWellness");

            Janus.Windows.GridEX.GridEX grid = ((WellnessGrid)TestSupport.Field(fw, "wellGrid")).Grid;
            // Row 0 is the top row, where the entry from one day ago has to come before the one
            // from three days ago.
            grid.Row = 0;
            Assert.Equal(DateTime.Today.AddDays(-1), grid.GetValue("WellnessDate"));
            Assert.Equal(90f, grid.GetValue("Weight"));
        }
    }
}
