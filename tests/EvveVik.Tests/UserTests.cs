/*
 * Drives the user dialogs the way a user does: each test makes a fresh data folder through
 * TestSupport and adds users. It then queues handlers with Answer that act on a dialog of a given
 * type once it shows, and opens the dialog or calls the controller. Afterwards it checks
 * Controller.UsersDataSet, Controller.WorkoutDataSet and the files under the Data folder. Handlers
 * are queued before the call that shows their dialog, because that call does not return until a
 * handler closes it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using EvveVik;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using Xunit;

namespace EvveVik.Tests
{
    /// <summary>
    /// Making, changing and deleting users, through the login, new user and options dialogs.
    /// </summary>
    public class UserTests
    {
        [Fact]
        public void NewUserFinishWithABlankOrTakenNameKeepsTheDialogOpenAndMakesNoUser()
        {
            TestSupport.NewDataFolder(null);
            TestSupport.AddUser("alice");
            // Holds the dialog result and error text after each Finish click, so they can be
            // checked once the dialogs have closed.
            string[] errors = new string[2];
            TestSupport.Answer<NewUser>(f =>
            {
                UserOptionsGeneral general = (UserOptionsGeneral)TestSupport.Field(f, "userOptionsGeneral1");
                EditBox name = (EditBox)TestSupport.Field(general, "editBoxUser");
                ErrorProvider error = (ErrorProvider)TestSupport.Field(general, "errorProvider1");
                UIButton finish = (UIButton)TestSupport.Field(f, "uiButtonOK");
                // First Finish, with the name box still empty.
                finish.PerformClick();
                // DialogResult stays None while the dialog refuses to close, so the expected text
                // starts with "None".
                errors[0] = f.DialogResult + " " + error.GetError(name);
                name.Text = "alice";
                finish.PerformClick();
                errors[1] = f.DialogResult + " " + error.GetError(name);
                ((UIButton)TestSupport.Field(f, "uiButtonCancel")).PerformClick();
            });
            // This New User click opens the NewUser dialog handled above, and cancelling the login
            // afterwards makes ChooseUser return Cancel.
            TestSupport.Answer<FormLogin>(f =>
            {
                ((UIButton)TestSupport.Field(f, "uiButtonNewUser")).PerformClick();
                ((UIButton)TestSupport.Field(f, "uiButtonCancel")).PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, Controller.ChooseUser());
            Assert.Equal("None User Name cannot be blank", errors[0]);
            Assert.Equal("None User Name is already being used", errors[1]);
            // Only alice remains, and no data file was written under Data.
            Assert.Equal(1, Controller.UsersDataSet.EvenFitUsers.Rows.Count);
            Assert.False(File.Exists(Path.Combine(Controller.startupPath, "Data", "EFData.efd")));
        }

        [Fact]
        public void OptionsCancelLeavesTheUsersSettingsAsTheyWere()
        {
            TestSupport.NewDataFolder("opt");
            TestSupport.AddUser("opt");
            UserOptions uo = new UserOptions();
            TestSupport.Answer<UserOptions>(f =>
            {
                NumericEditBox weight = (NumericEditBox)f.Controls.Find("numericEditBoxWeight", true)[0];
                // AddUser leaves a weight of 170 that is expected back after Cancel, so both the
                // 999 and the unchecked Weights box must be undone.
                weight.Value = 999;
                // As leaving the box does.
                TestSupport.Call(weight, "OnValidating", new CancelEventArgs());
                ((UITab)TestSupport.Field(f, "uiTabOptions")).SelectedIndex = 2;
                ((UICheckBox)f.Controls.Find("uiCheckBoxWeights", true)[0]).Checked = false;
                ((UIButton)TestSupport.Field(f, "uiButtonCancel")).PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, uo.ShowDialog());
            uo.Dispose();
            // Saving after the cancel shows whether the discarded edits reach the compressed data
            // file as well as the row in memory.
            Controller.Save();

            Assert.Equal(170f, Controller.WorkoutDataSet.User[0].Weight);
            Assert.True(Controller.WorkoutDataSet.User[0].Weights);
            // DeCompress turns the saved bytes back into XML text for the string checks.
            string saved = XMLSupport.DeCompress(File.ReadAllBytes(Controller.CurrentDataFile));
            Assert.Contains("<Weight>170</Weight>", saved);
            Assert.Contains("<Weights>true</Weights>", saved);
        }

        [Fact]
        public void OptionsOkEndsTheEditOfTheUsersRow()
        {
            TestSupport.NewDataFolder("opt");
            TestSupport.AddUser("opt");
            UserOptions uo = new UserOptions();
            TestSupport.Answer<UserOptions>(f =>
            {
                TestSupport.Find<NumericEditBox>(f, "numericEditBoxWeight").Value = 180;
                ((UIButton)TestSupport.Field(f, "uiButtonOK")).PerformClick();
            });
            Assert.Equal(DialogResult.OK, uo.ShowDialog());
            uo.Dispose();

            // In ADO.NET a Proposed version exists only while an edit is open, so its absence
            // means OK ended the edit and 180 is the row's current value.
            Assert.False(Controller.WorkoutDataSet.User[0].HasVersion(System.Data.DataRowVersion.Proposed));
            Assert.Equal(180f, Controller.WorkoutDataSet.User[0].Weight);
        }

        [Fact]
        public void NewUserClosedByItsCloseBoxMakesNoUser()
        {
            TestSupport.NewDataFolder(null);
            TestSupport.AddUser("alice");
            NewUser nu = new NewUser(Guid.NewGuid().ToString());
            // As the title-bar close box closes it: no button is clicked.
            TestSupport.Answer<NewUser>(f => f.Close());

            // Closing without any button still gives Cancel.
            Assert.Equal(DialogResult.Cancel, nu.ShowDialog());

            Assert.Equal(1, Controller.UsersDataSet.EvenFitUsers.Rows.Count);
            // Neither the users list nor the workout data set's User table gains a row.
            Assert.Equal(1, Controller.WorkoutDataSet.User.Rows.Count);
        }

        [Fact]
        public void OptionsWithNoUserLoadedOpens()
        {
            TestSupport.NewDataFolder(null);
            // ShowMainWindow is given Cancel, so the window opens without logging a user in.
            FormWorkouts fw = TestSupport.ShowMainWindow(DialogResult.Cancel);
            bool shown = false;
            TestSupport.Answer<UserOptions>(f =>
            {
                shown = true;
                ((UIButton)TestSupport.Field(f, "uiButtonCancel")).PerformClick();
            });

            // Calls the Tools Options handler directly, with a command named as the menu's.
            TestSupport.Call(fw, "ToolsOptions_Click", fw, new CommandEventArgs(new UICommand("ToolsOptions")));
            fw.Dispose();

            Assert.True(shown);
        }

        [Fact]
        public void DeletingAUserRemovesTheirDataFolder()
        {
            TestSupport.NewDataFolder("bob");
            TestSupport.AddUser("bob");
            Controller.Save();
            // A file in the user's Photos folder makes the folder non-empty, so the check covers
            // deleting a folder that still has contents.
            File.WriteAllText(Path.Combine(Controller.startupPath, "Data", "bob", "Photos", "p.jpg"), "");

            Controller.DeleteUser(Controller.userID, "bob");
            // Writes the users file again after the delete.
            XMLSupport.SaveEFUsersData(Controller.UsersDataSet);

            Assert.Equal(0, Controller.UsersDataSet.EvenFitUsers.Rows.Count);
            Assert.False(Directory.Exists(Path.Combine(Controller.startupPath, "Data", "bob")));
            // The users file, now smaller, holds no old bytes.
            Assert.Equal(XMLSupport.Compress(Controller.UsersDataSet.GetXml()), File.ReadAllBytes(Path.Combine(Controller.startupPath, "Data", "EFSystem.efs")));
        }
    }
}
