/*
 * Drives the System Setup dialogs and the user editor through the base class's helpers on a fresh
 * database. Press opens the setup form and clicks a button by its caption. Any modal dialog that
 * opens goes to a callback, and message boxes get the given answer. The Change callback edits the
 * settings dialog and closes it with a named button. Results are then read back through Common's
 * setting, registry and user-key calls, or straight from the tables with Sql and Scalar.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rental.General;
using rental.Master;
using Xunit;

namespace rental.Tests
{
    public class SetupTests : TestDatabase
    {
        /// <summary>
        /// Changes the dialog's values and closes it with the button given.
        /// </summary>
        private static Action<Form> Change(string pButton)
        {
            // The settings are set through the dialog's own properties. The closing button is
            // reached by reflection and clicked, which ends the modal loop so that the Press call
            // can return.
            return _Form =>
            {
                SettingsForm _Settings = (SettingsForm)_Form;
                _Settings.CheckInTimeOut = 30;
                _Settings.CompanyFullName = "Acme";
                _Settings.CheckInCheckOutTime = new TimeSpan(20, 30, 0);
                _Settings.AbsentCheckDays = 3;
                _Settings.Color1.SetColor(Color.Red, Color.Blue);
                _Settings.ImagePath = "/srv/images";
                Get<Button>(_Settings, pButton).PerformClick();
            };
        }

        [Fact]
        public void SettingsAreSavedWithOkAndShownAgain()
        {
            // Cancel must discard the edits. comp_name still reads back as the default, so it was
            // either never stored or stored as that same text.
            Press("Settings", DialogResult.OK, Change("aCancel"));
            Assert.Equal("DEMO Company", Common.GetSetting("comp_name", "DEMO Company"));

            Press("Settings", DialogResult.OK, Change("aOk"));
            Assert.Equal("30", Common.GetSetting("checkin_timeout", ""));
            // The TimeSpan of 20 h 30 min comes back in its standard text form, 20:30:00.
            Assert.Equal("20:30:00", Common.GetSetting("checkin_checkout", ""));
            Assert.Equal(3, Common.GetSetting<int>("absent_days", 7));
            // SetColor's second colour is the one stored as checkin_back1. The first comes back as
            // ColorFore when the dialog is reopened below.
            Assert.Equal(Color.Blue.ToArgb(), Common.TransformColor(Common.GetSetting("checkin_back1", ""), Color.Empty).ToArgb());

            SettingsForm _Shown = null;
            // Reopening the dialog must show the values saved by OK. The callback closes the
            // dialog itself so that the click returns.
            Press("Settings", DialogResult.OK, _Form =>
            {
                _Shown = (SettingsForm)_Form;
                Assert.Equal("Acme", _Shown.CompanyFullName);
                Assert.Equal(30, _Shown.CheckInTimeOut);
                Assert.Equal(Color.Red.ToArgb(), _Shown.Color1.ColorFore.ToArgb());
                Assert.Equal("/srv/images", _Shown.ImagePath);
                _Form.Close();
            });
            // Proves the callback ran at all, since the checks inside it are skipped if the dialog
            // never opens.
            Assert.NotNull(_Shown);
        }

        [Fact]
        public void NonAdministratorKeepsOnlyTheMachineValues()
        {
            // Blanks the machine value first so that the check below shows the dialog wrote it.
            // The base class puts the registry back when the test ends.
            Common.SetRegisterValue("Path", "flat-image", "");
            // A user without IsAdmin, holding only an unrelated key, saves the same edits.
            Common.LoginUser = new Common.UserInfo { AutoID = 2, Name = "Clerk" };
            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values (2, 'setup-other')");
            Press("Settings", DialogResult.OK, Change("aOk"));
            // The database settings stay unwritten for this user, while the image path still goes
            // to the per-machine registry value.
            Assert.Equal("", Common.GetSetting("checkin_timeout", ""));
            Assert.Equal("/srv/images", Common.GetRegisterValue("Path", "flat-image", ""));
        }

        [Fact]
        public void UserRightsAreSavedForCheckUserKey()
        {
            UserEdit _Edit = new UserEdit();
            Host(_Edit);
            _Edit.LoadData();
            _Edit.AddNew();
            _Edit.GetFocusedDataRow()["usr_login"] = "clerk";
            _Edit.GetFocusedDataRow()["usr_password"] = "1";
            // Rights are picked by ticking nodes of the security tree, keyed by the same names
            // that CheckUserKey tests.
            TreeView _Tree = (TreeView)Get<UserSecurity>(_Edit, "aSecurity").Controls["aMainTreeView"];
            _Tree.Nodes["setup-room"].Checked = true;
            Assert.True(_Edit.SaveData());

            // The new user has the highest _auto_id. Logging in as it checks what SaveData stored:
            // the ticked key is granted and an unticked one is not.
            Common.LoginUser = new Common.UserInfo { AutoID = LastID("Users"), Name = "clerk" };
            Assert.True(Common.CheckUserKey("setup-room"));
            Assert.False(Common.CheckUserKey("setup-user"));
        }

        [Fact]
        public void AfterADeleteTheTreeAndSaveFollowTheHighlightedUser()
        {
            Sql("insert into Users (usr_login, usr_password) values ('aaa', '1')");
            long _Aaa = LastID("Users");
            Sql("insert into Users (usr_login, usr_password) values ('clerk', '1')");
            long _Clerk = LastID("Users");
            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values ({0}, 'setup-status')", _Aaa);
            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values ({0}, 'setup-invoice')", _Clerk);
            // The listing runs in a modal loop, so everything inside this callback happens while
            // it is open.
            Answer(DialogResult.OK, () => UserEdit.OnShowListing(null, EventArgs.Empty), _Form =>
            {
                UserEdit _Edit = AllControls(_Form).OfType<UserEdit>().First();
                DataGridView _Grid = Get<DataGridView>(Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Edit, "aMainGridView"), "aGrid");
                // F5 shows a message box, which the nested Answer answers with OK. Afterwards the
                // seeded admin row has the focus.
                Answer(DialogResult.OK, () => PressKey(_Grid, Keys.F5));
                Assert.Equal("admin", _Edit.GetFocusedDataRow()["usr_login"]);
                TreeView _Tree = (TreeView)Get<UserSecurity>(_Edit, "aSecurity").Controls["aMainTreeView"];
                // The tree must now show admin's rights, so the clerk's setup-invoice key is not
                // ticked.
                Assert.False(_Tree.Nodes["setup-invoice"].Checked);
                _Tree.Nodes["setup-booking"].Checked = true;
                // F4 saves. Closing the form if it is still open lets the outer Answer return.
                PressKey(_Grid, Keys.F4);
                if (_Form.Visible) _Form.Close();
            });

            // The ticked node was saved for admin (auto id 1), and the clerk kept only its own
            // single key.
            Assert.Equal(1L, Scalar("select count(*) from UserSecurity where uss_usr_auto_id = 1 and uss_key = 'setup-booking'"));
            Assert.Equal("setup-invoice", Scalar("select group_concat(uss_key) from UserSecurity where uss_usr_auto_id = {0}", _Clerk));
        }

        [Fact]
        public void BackupWritesACopy()
        {
            string _Database = Common.GetDatabaseInfo().Database;
            // Earlier .bak files are removed so that exactly one copy can be found after the
            // backup.
            foreach (string _Old in Directory.GetFiles(Path.GetDirectoryName(_Database), "*.bak")) File.Delete(_Old);
            // The last message box text shown must be the success message.
            Assert.Equal("Backup sccuessful.", Press("Backup", DialogResult.OK).Last());
            string _Copy = Assert.Single(Directory.GetFiles(Path.GetDirectoryName(_Database), Path.GetFileName(_Database) + ".*.bak"));
            // The copy is named after the database file, with a middle part before .bak, and has
            // exactly its size.
            Assert.Equal(new FileInfo(_Database).Length, new FileInfo(_Copy).Length);
        }
    }
}
