/*
 * Drives the kiosk check-in screen and several room and setup screens on the test database. Before
 * each test, KioskTests builds a fresh screen, a room type, two rooms and a member with an hourly
 * item. It logs in through the keypad handler and steps through the menu, package and seat pages,
 * checking messages, RoomLog rows and the item balance. ScreenTests covers room locking and its
 * colour rules, the room type editor's keys and booking clashes. It also covers the check-in/out
 * report filters, the rights tree, the database converter and the check-in/out stamp editor.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using rental.General;
using rental.Master;
using ConverterForm = rental.Master.DB.ConverterForm;
using rental.Room;
using rental.Room.Report;
using Xunit;

namespace rental.Tests
{
    public class KioskTests : TestDatabase
    {
        private readonly CheckInScreen _Screen;
        private readonly long _Member;
        private readonly long _Item;

        /// <summary>
        /// xUnit builds a new instance for every test, so each one starts with these rows and an
        /// unused screen; listing 1 gets lst_type 12, the type the room type editor saves under.
        /// </summary>
        public KioskTests()
        {
            _Screen = new CheckInScreen();
            Host(_Screen);
            Sql("insert into Listings (_auto_id, lst_name, lst_type) values (1, 'Seat', 12)");
            AddRoom("A1", 1, 1);
            AddRoom("A2", 1, 2);
            _Member = AddMember("1001", "1");
            // The member logs in as 1001 with password 1, and the item holds a balance of 10 on an
            // hourly plan.
            _Item = AddPlanItem(_Member, AddPlan("H10", PlanInterval.Hourly, 10), 1, 10);
        }

        private XtraTabPage Page(string pName)
        {
            return Get<XtraTabPage>(_Screen, pName);
        }

        /// <summary>
        /// Fills both boxes and runs the keypad's next handler; the message label's text is
        /// returned, empty when the login is accepted.
        /// </summary>
        private string Login(string pLogin, string pPassword)
        {
            Get<TextBox>(_Screen, "aLoginUser").Text = pLogin;
            Get<TextBox>(_Screen, "aPassword").Text = pPassword;
            Get<TextBox>(_Screen, "aPassword").Focus();
            Call(_Screen, "ANumberNext_Click", null, EventArgs.Empty);
            return Get<Label>(_Screen, "aMessage").Text;
        }

        /// <summary>
        /// Log in, Check In, pick the only package; the seat page then places the member.
        /// </summary>
        private void CheckIn()
        {
            // A good login must leave no message and land on the menu page before Check In and the
            // package choice run.
            Assert.Equal("", Login("1001", "1"));
            XtraTabControl _Tab = Get<XtraTabControl>(_Screen, "aMainTab");
            Assert.Same(Page("aMenuPage"), _Tab.SelectedTabPage);
            Call(_Screen, "AMenuCheckIn_Click", null, EventArgs.Empty);
            _Screen.SelectPackage();
        }

        [Fact]
        public void WrongPasswordIsRefusedAndAdminLoginClosesTheKiosk()
        {
            // A wrong password and an unknown login give the same message.
            Assert.Equal("Incorrect login/password!", Login("1001", "2"));
            Assert.Equal("Incorrect login/password!", Login("nobody", "1"));
            // These settings give a separate login, and using it hides the form that hosts the
            // screen.
            Common.SetSetting("checkin_login", "77");
            Common.SetSetting("checkin_password", "88");
            Form _Form = _Screen.FindForm();
            Login("77", "88");
            Assert.False(_Form.Visible);
        }

        [Fact]
        public void SeatClickChecksInOnceAndCheckOutDeducts()
        {
            CheckIn();
            ButtonSelection _Seats = Get<ButtonSelection>(_Screen, "aSeatListing");
            // The first seat button is kept so the test can see that going back and choosing the
            // package again rebuilds the seat list.
            Control _Shown = _Seats.Controls[0];
            Call(_Screen, "ASeatBack_Click", null, EventArgs.Empty);
            _Screen.SelectPackage();
            Assert.Equal("Select other rooms", Get<Label>(_Screen, "aMessage").Text);
            Assert.True(_Shown.IsDisposed);

            // Clicking the new first seat checks in to A1: one RoomLog row, the customer's room
            // set and no message.
            Call(_Seats.Controls[0], "OnClick", EventArgs.Empty);
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from RoomLog")));
            Assert.Equal("A1", Scalar("select rlog_room_no from RoomLog"));
            Assert.Equal("A1", _Screen.Customer.RoomNo);
            Assert.Equal("", Get<Label>(_Screen, "aMessage").Text);
            Assert.Equal("Room No.: A1", Get<CaptionValueLabel>(_Screen, "aCheckInMessage2").Value);

            // The check-in is moved 90 minutes back; on the hourly plan that is expected to cost 2
            // of the 10 units, leaving 8, stamping an end time and starting the checkout message
            // with 2.
            Sql("update RoomLog set rlog_start_time = '{0:yyyy/MM/dd HH:mm}:00'", DateTime.Now.AddMinutes(-90));
            Assert.Equal("", Login("1001", "1"));
            Call(_Screen, "AMenuCheckOut_Click", null, EventArgs.Empty);
            Assert.Equal(8, Remain(_Item));
            Assert.False(Scalar("select rlog_end_time from RoomLog") is DBNull);
            Assert.StartsWith("2 ", Get<CaptionValueLabel>(_Screen, "aCheckOutMessage2").Value);
        }

        [Fact]
        public void FreeSpecifiedRoomIsUsed()
        {
            // With a room named on the member, check-in is expected to go straight to the check-in
            // page in A2 without a seat click.
            Sql("update Customer set cus_room1 = 'A2'");
            CheckIn();
            Assert.Same(Page("aCheckInPage"), Get<XtraTabControl>(_Screen, "aMainTab").SelectedTabPage);
            Assert.Equal("A2", Scalar("select rlog_room_no from RoomLog"));
        }

        [Fact]
        public void EmptyOrMonthlyWithoutBookingIsRefused()
        {
            // With no balance left, the package step refuses to check in.
            Sql("update InvoiceDetails set item_remain = 0");
            CheckIn();
            Assert.Equal("Insufficient balance. Please top up.", Get<Label>(_Screen, "aMessage").Text);

            Sql("update InvoiceDetails set item_remain = 1");
            // With a balance again, plan_interval 2 brings the monthly-plan message, and neither
            // refusal writes a RoomLog row.
            Sql("update Plans set plan_interval = 2");
            // Back returns to the menu so Check In can run again.
            Call(_Screen, "ABackButton_Click", null, EventArgs.Empty);
            Call(_Screen, "AMenuCheckIn_Click", null, EventArgs.Empty);
            _Screen.SelectPackage();
            Assert.Equal("It must make a booking prior to check in for monthly plan!", Get<Label>(_Screen, "aMessage").Text);
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from RoomLog")));
        }

        [Fact]
        public void PersonalPageShowsPaymentsAndAttendance()
        {
            Assert.Equal("", Login("1001", "1"));
            Call(_Screen, "AMenuCheckIn_Click", null, EventArgs.Empty);
            // Pending messages are processed so the package grid is laid out before its column
            // widths are read.
            Application.DoEvents();
            // Each column of the inner grid carries in its Tag the GridColumn whose Width it must
            // at least keep.
            DataGridView _Packages = Get<DataGridView>(Get<PlanGrid>(_Screen, "aPlanGrid").GetGridView(), "aGrid");
            // Fixed-width columns wider than the view keep their widths, and so does the name: the grid scrolls sideways.
            foreach (DataGridViewColumn _Column in _Packages.Columns) Assert.True(_Column.Width >= ((DevExpress.XtraGrid.Columns.GridColumn)_Column.Tag).Width, _Column.Name);
            Assert.True(_Packages.Controls.OfType<HScrollBar>().First().Visible);
            Call(_Screen, "ABackButton_Click", null, EventArgs.Empty);
            Call(_Screen, "AMenuPersonal_Click", null, EventArgs.Empty);
            Assert.Same(Page("aPersonalDetailsPage"), Get<XtraTabControl>(_Screen, "aMainTab").SelectedTabPage);
            // The personal page shows the one payment and the item's untouched balance of 10.
            Assert.Equal(1, Get<PlanGrid>(_Screen, "aDetailsPaymentGrid").GetGridView().RowCount);
            Assert.Contains("Remaining: 10", Get<CaptionValueLabel>(_Screen, "aDetailsMessage1").Value);

            DataGridView _Payments = Get<DataGridView>(Get<PlanGrid>(_Screen, "aDetailsPaymentGrid").GetGridView(), "aGrid");
            // Each payment row must be at least as tall as one line of the grid's default font.
            Assert.True(_Payments.Rows[0].Height >= _Payments.DefaultCellStyle.Font.Height);
        }

        [Fact]
        public void MessageLineTakesTheEnabledMessages()
        {
            // Only the row with msg_enabled 1 is expected to be loaded.
            Sql("insert into SystemMessage (msg_text, msg_index, msg_enabled) values ('one', 1, 1), ('off', 2, 0)");
            _Screen.LoadSystemMessage();
            Assert.Equal(1, Get<MarqueeLabel>(_Screen, "aSystemMessage").GetMessageCount());
        }
    }

    public class ScreenTests : TestDatabase
    {
        [Fact]
        public void RoomStatusLocksAndColoursOnlyTheMarkedRooms()
        {
            AddRoom("A1");
            // D1 is added with different arguments from A1, and a click on its row later adds no
            // RoomStatus row.
            AddRoom("D1", 1, 2, 0);
            RoomStatus _Status = new RoomStatus();
            Host(_Status);
            _Status.InitData();
            _Status.RefreshData();
            GridView _View = Get<GridView>(_Status, "aMainGridView");

            // The click is built on row 0's room_locked column and sent straight to the grid's
            // cell-click handler; it marks A1 Locked and takes it out of today's available rooms.
            RowCellClickEventArgs _Click = new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, _View.Columns["room_locked"], "");
            Call(_Status, "AMainGridView_RowCellClick", _View, _Click);
            Assert.Equal("Locked", _Status.MainDataTable.Rows[0]["room_locked"]);
            Assert.False(Helper.CheckRoomAvailable(DateTime.Today, "A1"));
            Call(_Status, "AMainGridView_RowCellClick", _View, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 1, _View.Columns["room_locked"], ""));
            // The same click on row 1 leaves the RoomStatus table at one row.
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from RoomStatus")));

            // Each format rule must fire on Locked and not on an empty value.
            foreach (string _Rule in new[] { "EnabledRule", "StatusRule", "OccupiedRule", "BookRule" })
            {
                Assert.False(_View.FormatRules[_Rule].Rule.IsFit(""));
                Assert.True(_View.FormatRules[_Rule].Rule.IsFit("Locked"));
            }
        }

        [Fact]
        public void RoomTypeKeysAddAndSaveANewTypeWithItsColours()
        {
            bool _Open = true;
            bool _Saved = false;
            // The form's callback drives the keys, and ShowEditForm's result is captured for the
            // checks after it closes.
            Answer(DialogResult.OK, () => _Saved = RoomTypeEdit.ShowEditForm(), _Form =>
            {
                GridView _View = Get<GridView>(AllControls(_Form).OfType<RoomTypeEdit>().First(), "aMainGridView");
                DataGridView _Grid = Get<DataGridView>(_View, "aGrid");
                PressKey(_Grid, Keys.F3);
                DataRow _Row = _View.GetFocusedDataRow();
                Type(_View, 0, "lst_name", "Suite");
                Type(_View, 0, "lst_index", "3");
                // The colours and the remark are set on the data row directly, while the name and
                // the index are typed into cells.
                _Row["lst_forecolor"] = -1;
                _Row["lst_backcolor"] = -16776961;
                _Row["lst_remark"] = "quiet";
                // F4 saves and is expected to close the form; _Open starts true, so a callback
                // that never runs fails the check.
                PressKey(_Grid, Keys.F4);
                _Open = _Form.Visible;
                if (_Open) _Form.Close();
            });
            Assert.False(_Open);
            Assert.True(_Saved);

            // The new type is the last Listings row; it is stored with lst_type 12, and its back
            // colour goes to ListingsExtra under that id.
            long _Type = LastID("Listings");
            Assert.Equal("Suite", Scalar("select lst_name from Listings where lst_type = 12"));
            Assert.Equal(3L, Convert.ToInt64(Scalar("select lst_index from Listings where lst_type = 12")));
            Assert.Equal(-16776961L, Convert.ToInt64(Scalar("select lst_backcolor from ListingsExtra where lst_auto_id = {0}", _Type)));
        }

        [Fact]
        public void BookingDialogListsTheBlockedDays()
        {
            AddRoom("A1");
            long _Member = AddMember("m1");
            long _Plan = AddPlan("P1", PlanInterval.Daily, 10);
            // The booking holds A1 from two to three days ahead.
            long _Booking = Helper.AddBooking("A1", _Member, _Plan, AddPlanItem(_Member, _Plan, 1, 10), DateTime.Today.AddDays(2), DateTime.Today.AddDays(3), "");
            BookingInfoEdit _Edit = new BookingInfoEdit();
            Host(_Edit);
            _Edit.RoomNo = "A1";
            _Edit.StartDate = DateTime.Today.AddDays(1);
            // From a start of tomorrow, the seven-day button sets the end six days later, counting
            // both ends as 7 days.
            Call(_Edit, "AAdd7Days_Click", null, EventArgs.Empty);
            Assert.Equal(DateTime.Today.AddDays(7), _Edit.EndDate);
            Assert.Equal("7 Days", Get<Label>(_Edit, "aTotalDays").Text);

            bool _Available = true;
            // A check with no booking id clashes with the booking. It returns false and shows one
            // message that names at least the booking's last day in yyyy/MM/dd form.
            var _Messages = Answer(DialogResult.OK, () => _Available = _Edit.CheckAvailable(_Edit.StartDate, -1));
            Assert.False(_Available);
            Assert.Contains(DateTime.Today.AddDays(3).ToString("yyyy/MM/dd"), Assert.Single(_Messages));
            // Passing the booking's own id makes the same range free, so a booking is not counted
            // against itself.
            Assert.True(_Edit.CheckAvailable(_Edit.StartDate, _Booking));
        }

        [Fact]
        public void CheckInOutReportFiltersByLoginAndDate()
        {
            long _Member = AddMember("m1");
            long _Item = AddPlanItem(_Member, AddPlan("P1", PlanInterval.Hourly, 10), 1, 10);
            // One RoomLog row starts today at 09:00.
            Sql("insert into RoomLog (rlog_room_no, rlog_date, rlog_cus_auto_id, rlog_item_auto_id, rlog_plan_auto_id, rlog_start_time, rlog_is_book, rlog_used, rlog_interval, rlog_absent) values ('A1', '{0:yyyy/MM/dd}', {1}, {2}, 1, '{0:yyyy/MM/dd} 09:00:00', 0, 1, 0, 0)", DateTime.Today, _Member, _Item);
            CheckInOutReport _Report = new CheckInOutReport();
            Host(_Report);
            GridView _View = Get<PlanGrid>(_Report, "aMainGrid").GetGridView();
            _Report.RefreshData();
            Assert.Equal(1, _View.RowCount);
            Get<TextBox>(_Report, "aLogin").Text = "other";
            _Report.RefreshData();
            Assert.Equal(0, _View.RowCount);
            // ClearData is called first so that only the date filter is meant to apply, and a
            // start of tomorrow excludes today's row.
            _Report.ClearData();
            Get<DateEdit>(_Report, "aDateFrom").EditValue = DateTime.Today.AddDays(1);
            _Report.RefreshData();
            Assert.Equal(0, _View.RowCount);
        }

        [Fact]
        public void RightsTreeSavesAndLoadsCheckedKeys()
        {
            UserSecurity _Security = new UserSecurity();
            Host(_Security);
            _Security.InitSecurity();
            TreeView _Tree = Get<TreeView>(_Security, "aMainTreeView");
            TreeNode _Report = _Tree.Nodes["setup-report"];
            // The click handler is given no position, so the real cursor is moved inside the
            // report node's bounds, 5 pixels from its left edge, before it is called.
            Cursor.Position = _Tree.PointToScreen(new System.Drawing.Point(_Report.Bounds.Left + 5, _Report.Bounds.Top + _Report.Bounds.Height / 2));
            Call(_Security, "aMainTreeView_Click", null, EventArgs.Empty);
            // Checking setup-report also checks its two report keys, and the list is expected in
            // alphabetical order.
            Assert.Equal(new[] { "report-checkinout", "report-plansum", "setup-report" }, _Security.GetCheckedList());
            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values (5, 'setup-room'), (5, 'room-add')");
            // The tree is rebuilt before LoadList(5), so only user 5's two keys are checked
            // afterwards and the earlier click leaves nothing behind.
            _Security.InitSecurity();
            _Security.LoadList(5);
            Assert.Equal(new[] { "room-add", "setup-room" }, _Security.GetCheckedList());
        }

        [Fact]
        public void ConverterFormShowsTheMainDatabaseAndLogsTheCopy()
        {
            string _Single = Common.GetSingleDatabaseInfo().Database;
            // Any database file left from an earlier run is deleted before the database is opened.
            if (File.Exists(_Single)) File.Delete(_Single);
            Common.OpenDatabase(Common.GetSingleDatabaseInfo());
            ConverterForm _Form = new ConverterForm();
            Assert.Contains("Type: MSSQL", Get<Label>(_Form, "aMessage").Text);
            Assert.True(Get<Button>(_Form, "aStart").Enabled);
            // Cancelling the start prompt writes nothing to the log, while answering OK runs the
            // copy and fills it.
            Answer(DialogResult.Cancel, () => Call(_Form, "aStart_Click", null, EventArgs.Empty));
            Assert.Equal("", Get<TextBox>(_Form, "aLog").Text);
            Answer(DialogResult.OK, () => Call(_Form, "aStart_Click", null, EventArgs.Empty));
            Assert.Contains("Finished - Users (1)", Get<TextBox>(_Form, "aLog").Text);
        }

        [Fact]
        public void CheckInOutEditStampsAndCancelsTheLatest()
        {
            CheckInOutEdit _Edit = new CheckInOutEdit();
            Host(_Edit);
            // Check-in and then check-out set both dates; Cancel clears only the later one, the
            // check-out.
            Call(_Edit, "aCheckIn_Click", null, EventArgs.Empty);
            Call(_Edit, "aCheckOut_Click", null, EventArgs.Empty);
            Assert.True(_Edit.CheckInDate.HasValue && _Edit.CheckOutDate.HasValue);
            Call(_Edit, "aCancel_Click", null, EventArgs.Empty);
            Assert.True(_Edit.CheckInDate.HasValue);
            Assert.False(_Edit.CheckOutDate.HasValue);

            // A caption list with one entry is hosted and repainted, which must not throw.
            CaptionValueList _List = new CaptionValueList();
            _List.DrawList["Room"] = "A1";
            Host(_List).Refresh();
        }
    }
}
