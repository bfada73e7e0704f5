/*
 * Checks start-up behaviour on the fresh database that the base class builds: the seeded rows and
 * the administrator login, the daily closing run, and the main menu's rights and quit prompt.
 * Login and the menu are driven as real forms, with Answer replying to their message boxes and
 * returning the texts shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace rental.Tests
{
    public class StartTests : TestDatabase
    {
        [Fact]
        public void NewDatabaseGetsTheSeedRowsAndTheAdministratorLogsIn()
        {
            // The seed rows must come back in int_id order as Hourly, Daily, Monthly.
            Assert.Equal(new object[] { "Hourly", "Daily", "Monthly" }, Common.DBController.Fill("select int_name from PlanInterval order by int_id").Rows.Cast<System.Data.DataRow>().Select(_Row => _Row[0]).ToArray());
            // CheckLogin returns the user for a correct password and null for a wrong one, without
            // any form.
            Common.UserInfo _Admin = LoginForm.CheckLogin("admin", "admin");
            Assert.True(_Admin.IsAdmin);
            Assert.Null(LoginForm.CheckLogin("admin", "wrong"));

            using (LoginForm _Login = new LoginForm())
            {
                _Login.Show();
                Get<TextBox>(_Login, "aLogin").Text = "admin";
                Get<TextBox>(_Login, "aPassword").Text = "wrong";
                Assert.Equal("Incorrect login/password!", Assert.Single(Answer(DialogResult.OK, Get<Button>(_Login, "aOk").PerformClick)));
                // The base class logs in the administrator, so this shows that a failed attempt
                // clears LoginUser. The single message box carries the error text.
                Assert.Null(Common.LoginUser);
                Get<TextBox>(_Login, "aPassword").Text = "admin";
                Get<Button>(_Login, "aOk").PerformClick();
                // A correct password closes the form with OK and logs in the seeded administrator.
                Assert.Equal(DialogResult.OK, _Login.DialogResult);
                Assert.Equal("Administrator", Common.LoginUser.Name);
            }
        }

        [Fact]
        public void DailyClosingClosesOpenCheckInsAndChargesAbsentDays()
        {
            long _Member = AddMember("1001");
            long _Plan = AddPlan("D10", PlanInterval.Daily, 10);
            // Quantity 1 times count 10 gives item_remain 10.
            long _Item = AddPlanItem(_Member, _Plan, 1, 10);
            // A check-in from yesterday with no end time is left open for the closing.
            Sql("insert into RoomLog (rlog_room_no, rlog_date, rlog_cus_auto_id, rlog_item_auto_id, rlog_plan_auto_id, rlog_start_time, rlog_is_book, rlog_used, rlog_interval, rlog_book_auto_id, rlog_absent) values ('A1', '{0:yyyy/MM/dd}', {1}, {2}, {3}, '{0:yyyy/MM/dd} 10:00:00', 0, 0, 1, -1, 0)", DateTime.Today.AddDays(-1), _Member, _Item, _Plan);
            Common.SetSetting("absent_days", "3");
            Room.Helper.AddBooking("B1", _Member, _Plan, _Item, DateTime.Today.AddDays(-5), DateTime.Today.AddDays(-3), "");

            // After the closing, no RoomLog row stays open, exactly one is marked absent, and the
            // item's remain falls from 10 to 8.
            Program.DailyClosing();
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from RoomLog where rlog_end_time is null")));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from RoomLog where rlog_absent = 1")));
            Assert.Equal(8, Remain(_Item));
        }

        [Fact]
        public void MainMenuFollowsTheRightsAndQuitsOnlyOnYes()
        {
            // A clerk holding only setup-room: Room and Quit are enabled, Member is not.
            Common.LoginUser = new Common.UserInfo { AutoID = 2, Name = "Clerk" };
            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values (2, 'setup-room')");
            MainMenu _Menu = new MainMenu();
            _Menu.Show();
            Assert.Equal("Rental - Clerk - Server - v1.0.0.0", _Menu.Text);
            Assert.Equal("Demo Company", _Menu.Title);
            Assert.True(ReportTests.Enabled(_Menu, "Room"));
            Assert.False(ReportTests.Enabled(_Menu, "Member"));
            Assert.True(ReportTests.Enabled(_Menu, "Quit"));

            // Closing asks for confirmation with a single message box. No keeps the menu open, and
            // Yes hides it.
            Assert.Single(Answer(DialogResult.No, _Menu.Close));
            Assert.True(_Menu.Visible);
            Answer(DialogResult.Yes, _Menu.Close);
            Assert.False(_Menu.Visible);
        }
    }
}
