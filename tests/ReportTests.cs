/*
 * Checks two report screens. The report menu enables its buttons from the logged-in user's
 * security keys. The plan summary report totals one member's item and narrows its rows by each
 * filter box. Enabled finds a menu button by its caption text alone.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using rental.Room;
using rental.Room.Report;
using Xunit;

namespace rental.Tests
{
    public class ReportTests : TestDatabase
    {
        /// <summary>
        /// The enabled state of the form's buttons, by caption.
        /// </summary>
        internal static bool Enabled(Control pForm, string pCaption)
        {
            return AllControls(pForm).First(_Control => _Control is Button && System.Text.RegularExpressions.Regex.IsMatch(_Control.Text, "^" + pCaption + "( (F[0-9]+|Escape))?$")).Enabled;
        }

        [Fact]
        public void MenuButtonsFollowTheUsersKeys()
        {
            // User 2 holds only the report-plansum key, so Plan Summary is enabled and Check
            // In/Out is not, while Close needs no key.
            Common.LoginUser = new Common.UserInfo { AutoID = 2, Name = "Clerk" };
            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values (2, 'report-plansum')");
            using (Menu.ReportMenuForm _Menu = new Menu.ReportMenuForm())
            {
                Assert.True(Enabled(_Menu, "Plan Summary Report"));
                Assert.False(Enabled(_Menu, "Check In/Out Report"));
                Assert.True(Enabled(_Menu, "Close"));
            }
        }

        [Fact]
        public void PlanSummaryTotalsAnItemAndFiltersByEachCriterion()
        {
            long _Member = AddMember("1001");
            long _Plan = AddPlan("H10", PlanInterval.Daily, 10);
            long _Item = AddPlanItem(_Member, _Plan, 1, 10);
            // The booking runs from three days ago to yesterday. Yesterday's RoomLog row runs from
            // 09:00 to 11:00 with rlog_used 2. The row for the day before has rlog_used 1 and
            // rlog_absent 1.
            Helper.AddBooking("A1", _Member, _Plan, _Item, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1), "");
            Sql(@"insert into RoomLog (rlog_room_no, rlog_date, rlog_cus_auto_id, rlog_item_auto_id, rlog_plan_auto_id, rlog_start_time, rlog_end_time, rlog_is_book, rlog_used, rlog_interval, rlog_absent)
                  values ('A1', '{0:yyyy/MM/dd}', {1}, {2}, {3}, '{0:yyyy/MM/dd} 09:00:00', '{0:yyyy/MM/dd} 11:00:00', 0, 2, 1, 0), ('A1', '{4:yyyy/MM/dd}', {1}, {2}, {3}, '{4:yyyy/MM/dd}', '{4:yyyy/MM/dd} 22:30:00', 0, 1, 1, 1)",
                DateTime.Today.AddDays(-1), _Member, _Item, _Plan, DateTime.Today.AddDays(-2));
            Sql("update InvoiceDetails set item_remain = 7");

            PlanSummaryReport _Report = new PlanSummaryReport();
            Host(_Report);
            _Report.RefreshData();
            GridView _View = Get<PlanGrid>(_Report, "aMainGrid").GetGridView();
            DataRow _Row = _View.GetDataRow(0);
            // The expected values line up with that data: count 10, 3 booked days, attendance 2 +
            // 1 = 3, one absent row, 7 remaining from the update and last check-in yesterday at
            // 09:00. String cells are parsed as dates before comparing.
            Assert.Equal(new object[] { 10m, 3L, 3, 1L, 7L, DateTime.Today.AddDays(-1).AddHours(9) },
                new[] { "total_count", "total_book", "actual_attend", "total_absent", "item_remain", "last_checkin" }.Select(_Field => _Row[_Field] is string ? DateTime.Parse((string)_Row[_Field]) : _Row[_Field]).ToArray());

            // Each check clears the filters first so only the one it sets applies; strings go into
            // the named TextBox and anything else into the named DateEdit.
            Action<string, object, int> _Check = (pField, pValue, pRows) =>
            {
                _Report.ClearData();
                if (pValue is string) Get<TextBox>(_Report, pField).Text = (string)pValue;
                else Get<DateEdit>(_Report, pField).EditValue = pValue;
                _Report.RefreshData();
                Assert.Equal(pRows, _View.RowCount);
            };
            _Check("aLogin", "1001", 1);
            _Check("aTel", "000", 0);
            _Check("aName", "Member", 1);
            _Check("aPlanCode", "D", 0);
            _Check("aExpFrom", DateTime.Today, 0);
            _Check("aInvTo", DateTime.Today.AddDays(-1), 0);
            // The last check-in was yesterday, so a last-from of yesterday keeps the row while a
            // last-to of two days ago drops it.
            _Check("aLastFrom", DateTime.Today.AddDays(-1), 1);
            _Check("aLastTo", DateTime.Today.AddDays(-2), 0);

            // Scrolled to the right, a new search leaves a grid that paints.
            _Report.ClearData();
            _Report.RefreshData();
            DataGridView _Grid = Get<DataGridView>(_View, "aGrid");
            // The thumb is moved to Maximum - LargeChange, the furthest position the bar can
            // reach, before the new search runs.
            HScrollBar _Bar = _Grid.Controls.OfType<HScrollBar>().First();
            Call(_Bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, _Bar.Maximum - _Bar.LargeChange));
            Exception _Error = null;
            System.Threading.ThreadExceptionEventHandler _Catch = (sender, e) => _Error = e.Exception;
            // Exceptions from the refresh and repaint are caught through
            // Application.ThreadException. The handler is removed again because the event is
            // static and would outlive this test.
            Application.ThreadException += _Catch;
            _Report.RefreshData();
            _Grid.Refresh();
            Application.ThreadException -= _Catch;
            Assert.Null(_Error);
            Assert.Equal(1, _View.RowCount);
        }
    }
}
