/*
 * Drives the BookingEdit screen over a test database holding room A1, a monthly plan and members
 * 1001 and 1002 with one item of it each, and checks the RoomBooking rows that its add, change and
 * delete actions leave. Each action opens a dialog that Fill completes and saves, while Answer
 * meets the message boxes with OK and hands back their texts, so an empty list means no message
 * was shown.
 */
using System;
using System.Windows.Forms;
using rental.Room;
using Xunit;

namespace rental.Tests
{
    public class BookingTests : TestDatabase
    {
        /// <summary>
        /// Read once, so every date in a test is an offset from the same day.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;
        private readonly BookingEdit _Screen;

        public BookingTests()
        {
            AddRoom("A1");
            long _Plan = AddPlan("M1", PlanInterval.Monthly, 1);
            AddPlanItem(AddMember("1001"), _Plan, 1, 1);
            AddPlanItem(AddMember("1002"), _Plan, 1, 1);
            _Screen = new BookingEdit();
            Host(_Screen);
        }

        /// <summary>
        /// Fills the booking dialog with the room and end date and presses its save button.
        /// </summary>
        private static Action<Form> Fill(string pRoomNo, DateTime pEndDate)
        {
            return _Form =>
            {
                // The dialog's first control is taken to be the BookingInfoEdit; the cast throws
                // if another control comes first.
                BookingInfoEdit _Edit = (BookingInfoEdit)_Form.Controls[0];
                _Edit.RoomNo = pRoomNo;
                _Edit.EndDate = pEndDate;
                // Runs the dialog's save handler by its name, with the room and end date already
                // set.
                Call(_Edit, "ASave_Click", null, EventArgs.Empty);
            };
        }

        [Fact]
        public void BookingIsAddedChangedAndDeleted()
        {
            Assert.True(_Screen.LoadMember("1001"));
            Assert.Empty(Answer(DialogResult.OK, () => Assert.True(_Screen.AddBooking()), Fill("A1", Today.AddDays(3))));
            Assert.Equal(Today.AddDays(3), Convert.ToDateTime(Scalar("select book_end_date from RoomBooking where book_room_no = 'A1'")));
            // No start date was filled in, yet the stored start is today: AddBooking starts a new
            // booking on the current day.
            Assert.Equal(Today, Convert.ToDateTime(Scalar("select book_start_date from RoomBooking")));

            Assert.Empty(Answer(DialogResult.OK, () => Assert.True(_Screen.ChangeBooking()), Fill("A1", Today.AddDays(5))));
            Assert.Equal(Today.AddDays(5), Convert.ToDateTime(Scalar("select book_end_date from RoomBooking")));

            // A booking whose start is today counts as started and its delete is refused with one
            // message; after its start is moved to tomorrow and the screen is reloaded with
            // RefreshData, the same delete goes through.
            Assert.Contains("has started", Assert.Single(Answer(DialogResult.OK, () => Assert.False(_Screen.DeleteBooking()))));
            Sql("update RoomBooking set book_start_date = '{0:yyyy/MM/dd}'", Today.AddDays(1));
            _Screen.RefreshData();
            Answer(DialogResult.OK, () => Assert.True(_Screen.DeleteBooking()));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from RoomBooking")));
        }

        [Fact]
        public void RunningBookingIsChangedWhileItsMemberIsCheckedIn()
        {
            // Member, plan and item ids 1 are the first rows made by the constructor, so this
            // booking of member 1001 began yesterday and runs to three days ahead.
            Helper.AddBooking("A1", 1, 1, 1, Today.AddDays(-1), Today.AddDays(3), "");
            // An open RoomLog row for today, with no end time and rlog_is_book 0, has member 1001
            // checked in to A1 while the booking is changed.
            Sql("insert into RoomLog (rlog_room_no, rlog_date, rlog_cus_auto_id, rlog_start_time, rlog_is_book) values ('A1', '{0:yyyy/MM/dd}', 1, '{0:yyyy/MM/dd} 09:00:00', 0)", Today);
            Assert.True(_Screen.LoadMember("1001"));
            Assert.Empty(Answer(DialogResult.OK, () => Assert.True(_Screen.ChangeBooking()), Fill("A1", Today.AddDays(4))));
            Assert.Equal(Today.AddDays(4), Convert.ToDateTime(Scalar("select book_end_date from RoomBooking")));
        }

        [Fact]
        public void OverlappingBookingIsRefusedWithTheBlockedDays()
        {
            // Member 1001's booking holds days two and three ahead; member 1002 then asks for A1
            // up to seven days ahead.
            Helper.AddBooking("A1", 1, 1, 1, Today.AddDays(2), Today.AddDays(3), "");
            Assert.True(_Screen.LoadMember("1002"));
            var _Messages = Answer(DialogResult.OK, () => Assert.False(_Screen.AddBooking()), Fill("A1", Today.AddDays(7)));
            // The refusal lists each blocked day as yyyy/MM/dd, one per line joined by CRLF, and
            // the refused request adds no row.
            Assert.Contains(Today.AddDays(2).ToString("yyyy/MM/dd") + "\r\n" + Today.AddDays(3).ToString("yyyy/MM/dd"), Assert.Single(_Messages));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from RoomBooking")));
        }
    }
}
