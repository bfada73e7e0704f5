/*
 * Checks a mortgage of 12000 at 0.06 over 12 payments from end to end: the level payment, the
 * generated schedule, storing each row, marking payments up to a date, and the paid and unpaid
 * summaries.
 */
using System;
using System.Data;
using Xunit;

namespace rental.Tests
{
    public class MortgageTests : TestDatabase
    {
        [Fact]
        public void ScheduleAddsUpAndPaymentsAreSummed()
        {
            Common.SetSetting("coa_mortgage", "5");
            Mortgage _Mortgage = new Mortgage(0.06, 12, 12000, 2);
            // 1032.80 is the level payment for 12000 at 0.5% a month over 12 months: 12000 × 0.005
            // / (1 − 1.005^−12).
            Assert.Equal(1032.80, _Mortgage.Amount, 0.001);

            DateTime _Start = new DateTime(2026, 1, 31);
            DataTable _Schedule = _Mortgage.GenerateMortgageDataTable(7, _Start);
            Assert.Equal(12, _Schedule.Rows.Count);
            // Starting on 31 January, the second payment falls on 28 February, the last day of
            // that month.
            Assert.Equal(new DateTime(2026, 2, 28), Convert.ToDateTime(_Schedule.Rows[1]["flp_date"]));
            foreach (DataRow _Row in _Schedule.Rows)
            {
                Assert.Equal(Convert.ToDouble(_Row["flp_total"]), Convert.ToDouble(_Row["flp_amount"]) + Convert.ToDouble(_Row["flp_interest"]), 0.001);
                // 7 is the same id the schedule was built for, and 5 matches the coa_mortgage
                // setting above.
                Assert.True(Mortgage.InsertMortgage(7, 5, -1, -1, Convert.ToDateTime(_Row["flp_date"]), Convert.ToDecimal(_Row["flp_amount"]), Convert.ToDecimal(_Row["flp_interest"]), Convert.ToDecimal(_Row["flp_total"])));
            }

            Assert.Equal(3, _Mortgage.UpdateMortgage(new DateTime(2026, 3, 31)));
            // A second update to the same date changes nothing, so payments already marked are not
            // counted again.
            Assert.Equal(0, _Mortgage.UpdateMortgage(new DateTime(2026, 3, 31)));
            DataTable _Summary = _Mortgage.GetMortgageSummary(7);
            // Row 0 holds the 9 payments left and row 1 the 3 marked ones: 9 + 3 = 12, and 3 ×
            // 1032.80 = 3098.40.
            Assert.Equal(9L, Convert.ToInt64(_Summary.Rows[0]["totalcount"]));
            Assert.Equal(3L, Convert.ToInt64(_Summary.Rows[1]["totalcount"]));
            Assert.Equal(3098.40, Convert.ToDouble(_Summary.Rows[1]["total"]), 0.001);

            // June to August holds three unpaid payments and none of the paid ones.
            _Summary = _Mortgage.GetMortgageSummary(7, new DateTime(2026, 6, 1), new DateTime(2026, 8, 31));
            Assert.Equal(3L, Convert.ToInt64(_Summary.Rows[0]["totalcount"]));
            Assert.Equal(3098.40, Convert.ToDouble(_Summary.Rows[0]["total"]), 0.001);
            Assert.Equal(0L, Convert.ToInt64(_Summary.Rows[1]["totalcount"]));
            Assert.Equal(0.0, Convert.ToDouble(_Summary.Rows[1]["total"]));
            Assert.Equal(new DateTime(2026, 3, 31), Convert.ToDateTime(_Mortgage.GetMortgageLastDate(7, Mortgage.MortgageDateType.LastPaid)["flp_date"]));
        }
    }
}
