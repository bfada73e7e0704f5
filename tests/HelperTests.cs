/*
 * Calls the static Helper methods directly against a test database and checks their results and
 * the rows they write: whether a room is free on a day, which room is assigned or booked, how much
 * a check-out, a closing adjustment or an absent day takes from an item's remain, and how manual
 * adjustments and remain updates are kept. Rooms, members, plans and items come from the
 * TestDatabase helpers, open stays from OpenLog, and results are read back with Scalar and Remain.
 * CalculateAdjustment and CalculateAbsent are guarded by the settings working_adjustment and
 * working_absent, which the tests set by hand to see a run skipped.
 */
using System;
using rental.Room;
using Xunit;
using CustomerInfo = rental.Room.CheckInScreen.CustomerInfo;

namespace rental.Tests
{
    public class HelperTests : TestDatabase
    {
        private static readonly DateTime Today = DateTime.Today;

        private static long OpenLog(string pRoomNo, long pCustomerAutoID, long pItemAutoID, long pPlanAutoID, DateTime pStart, PlanInterval pInterval)
        {
            // Writes an open stay: no end time, not from a booking (rlog_is_book 0, booking id
            // -1), nothing used yet; rlog_start_time carries pStart's clock time while rlog_date
            // keeps only the day, and the interval is stored as the enum's number.
            Sql(@"insert into RoomLog (rlog_room_no, rlog_date, rlog_cus_auto_id, rlog_item_auto_id, rlog_plan_auto_id, rlog_start_time, rlog_is_book, rlog_used, rlog_interval, rlog_book_auto_id, rlog_absent)
                  values ('{0}', '{1:yyyy/MM/dd}', {2}, {3}, {4}, '{1:yyyy/MM/dd HH:mm:ss}', 0, 0, {5}, -1, 0)", pRoomNo, pStart, pCustomerAutoID, pItemAutoID, pPlanAutoID, (int)pInterval);
            return LastID("RoomLog");
        }

        [Fact]
        public void RoomBookedIsTakenExceptForTheIgnoredBooking()
        {
            AddRoom("A1");
            long _Member = AddMember("m1");
            long _Plan = AddPlan("P1", PlanInterval.Daily, 10);
            long _Item = AddPlanItem(_Member, _Plan, 1, 10);
            Assert.True(Helper.CheckRoomAvailable(Today, "A1"));

            // Booking from today to two days ahead: the end day is still taken and the day after
            // is free, a check given the booking's own id ignores it, and with the third argument
            // false the booking is not counted.
            long _Booking = Helper.AddBooking("A1", _Member, _Plan, _Item, Today, Today.AddDays(2), "");
            Assert.True(_Booking > 0);
            Assert.False(Helper.CheckRoomAvailable(Today.AddDays(2), "A1"));
            Assert.True(Helper.CheckRoomAvailable(Today.AddDays(3), "A1"));
            Assert.True(Helper.CheckRoomAvailable(Today, "A1", true, _Booking));
            Assert.True(Helper.CheckRoomAvailable(Today, "A1", false));
        }

        [Fact]
        public void RoomLockedOccupiedOrDisabledIsTaken()
        {
            AddRoom("L1");
            AddRoom("O1");
            // D1 is made with other arguments and is expected to be taken with no status set and
            // no stay.
            AddRoom("D1", 1, 0, 0);
            // BROKEN is set for today only, so L1 is free again tomorrow.
            Assert.True(rental.Master.DB.Helper.UpdateRoomStatus("L1", Today, (int)ROOM_STATUS.BROKEN));
            long _Log = OpenLog("O1", 1, 1, 1, Today.AddHours(9), PlanInterval.Hourly);

            Assert.False(Helper.CheckRoomAvailable(Today, "L1"));
            Assert.True(Helper.CheckRoomAvailable(Today.AddDays(1), "L1"));
            Assert.False(Helper.CheckRoomAvailable(Today, "O1"));
            Assert.False(Helper.CheckRoomAvailable(Today, "D1"));

            Assert.True(rental.Master.DB.Helper.UpdateRoomStatus("L1", Today, (int)ROOM_STATUS.NORMAL));
            // Setting NORMAL again and giving the stay an end time of 10:00 frees both rooms on
            // the same day.
            Sql("update RoomLog set rlog_end_time = '{0:yyyy/MM/dd} 10:00:00' where _auto_id = {1}", Today, _Log);
            Assert.True(Helper.CheckRoomAvailable(Today, "L1"));
            Assert.True(Helper.CheckRoomAvailable(Today, "O1"));
        }

        [Fact]
        public void AutoAssignTakesTheFirstFreeRoomOfTheTypeByIndex()
        {
            // As the checks show, the second argument is the room type and the third its order: B2
            // with index 1 beats A2 for type 1, -1 accepts any type so C2 with index 0 comes
            // first, and with both type-1 rooms broken the result is an empty string.
            AddRoom("A2", 1, 2);
            AddRoom("B2", 1, 1);
            AddRoom("C2", 2, 0);
            Assert.Equal("B2", Helper.GetAutoAssignRoom(Today, 1));
            Assert.Equal("C2", Helper.GetAutoAssignRoom(Today, 2));
            Assert.Equal("C2", Helper.GetAutoAssignRoom(Today, -1));

            rental.Master.DB.Helper.UpdateRoomStatus("B2", Today, (int)ROOM_STATUS.BROKEN);
            Assert.Equal("A2", Helper.GetAutoAssignRoom(Today, 1));
            rental.Master.DB.Helper.UpdateRoomStatus("A2", Today, (int)ROOM_STATUS.BROKEN);
            Assert.Equal("", Helper.GetAutoAssignRoom(Today, 1));
        }

        [Fact]
        public void BookingRoomIsFoundForTheMembersPlanOnly()
        {
            AddRoom("A3");
            long _Member = AddMember("m3");
            long _Plan = AddPlan("P3", PlanInterval.Monthly, 1);
            long _Other = AddPlan("P4", PlanInterval.Monthly, 1);
            long _Item = AddPlanItem(_Member, _Plan, 1, 1);
            Helper.AddBooking("A3", _Member, _Plan, _Item, Today, Today, "");

            // The booking is found only for the same member, the same plan and a booked day;
            // another plan or the next day gives an empty string.
            Assert.Equal("A3", Helper.GetBookingRoom(Today, new CustomerInfo { AutoID = _Member, PlanAutoID = _Plan }));
            Assert.Equal("", Helper.GetBookingRoom(Today, new CustomerInfo { AutoID = _Member, PlanAutoID = _Other }));
            Assert.Equal("", Helper.GetBookingRoom(Today.AddDays(1), new CustomerInfo { AutoID = _Member, PlanAutoID = _Plan }));
            Assert.True(Helper.CheckPlanIsBooking(Today, _Member, _Item));
        }

        /// <summary>
        /// Remain starts at 10 and each row gives what one check-out takes: 150 minutes hourly is
        /// 2.5 hours charged as 3, daily charges 1, monthly charges nothing, and a zero-minute
        /// hourly stay still costs 1.
        /// </summary>
        [Theory]
        [InlineData(PlanInterval.Hourly, 150, 3, 7)]
        [InlineData(PlanInterval.Daily, 150, 1, 9)]
        [InlineData(PlanInterval.Monthly, 150, 0, 10)]
        [InlineData(PlanInterval.Hourly, 0, 1, 9)]
        public void CheckOutDeductsByInterval(PlanInterval pInterval, int pMinutes, int pDeducted, int pRemain)
        {
            long _Member = AddMember("m4");
            long _Plan = AddPlan("P5", pInterval, 10);
            long _Item = AddPlanItem(_Member, _Plan, 1, 10);
            DateTime _Start = Today.AddHours(10);
            CustomerInfo _Customer = new CustomerInfo { AutoID = _Member, PlanAutoID = _Plan, InvoiceDetailsAutoID = _Item, Interval = pInterval, CheckinTime = _Start };
            _Customer.LogAutoID = OpenLog("A4", _Member, _Item, _Plan, _Start, pInterval);

            // Starts at -1 so the check shows that SaveCheckOut wrote the deducted count through
            // the ref.
            int _Deducted = -1;
            Assert.True(Helper.SaveCheckOut(_Customer, _Start.AddMinutes(pMinutes), ref _Deducted));
            Assert.Equal(pDeducted, _Deducted);
            Assert.Equal(pRemain, Remain(_Item));
            Assert.Equal(_Start.AddMinutes(pMinutes), Convert.ToDateTime(Scalar("select rlog_end_time from RoomLog where _auto_id = {0}", _Customer.LogAutoID)));
        }

        [Fact]
        public void AdjustmentClosesEarlierOpenCheckInsAtTheCheckOutTime()
        {
            // The day's check-out time at which the adjustment closes stays left open.
            Common.SetSetting("checkin_checkout", "21:00:00");
            long _Member = AddMember("m5");
            long _Plan = AddPlan("P6", PlanInterval.Hourly, 20);
            long _Item = AddPlanItem(_Member, _Plan, 1, 20);
            // One stay from yesterday at 14:00 and one from one minute past midnight today, both
            // open.
            long _Yesterday = OpenLog("A5", _Member, _Item, _Plan, Today.AddDays(-1).AddHours(14), PlanInterval.Hourly);
            long _Now = OpenLog("A6", _Member, _Item, _Plan, Today.AddMinutes(1), PlanInterval.Hourly);

            Assert.True(Helper.CalculateAdjustment());
            // Yesterday's stay ends at yesterday's 21:00, seven hours after its start, so the
            // hourly remain of 20 drops to 13; today's stay stays open.
            Assert.Equal(Today.AddDays(-1).AddHours(21), Convert.ToDateTime(Scalar("select rlog_end_time from RoomLog where _auto_id = {0}", _Yesterday)));
            Assert.Equal(13, Remain(_Item));
            Assert.IsType<DBNull>(Scalar("select rlog_end_time from RoomLog where _auto_id = {0}", _Now));
            // The flag is left as an empty string rather than removed, since the default x is not
            // returned.
            Assert.Equal("", Common.GetSetting("working_adjustment", "x"));

            // A call that finds another run's flag skips the work and leaves the flag to that run.
            Common.SetSetting("working_adjustment", "1");
            // With the flag already set the run returns false without clearing it.
            Assert.False(Helper.CalculateAdjustment());
            Assert.Equal("1", Common.GetSetting("working_adjustment", ""));
        }

        [Fact]
        public void AbsentBookedDayIsChargedOnce()
        {
            AddRoom("A7");
            long _Member = AddMember("m6");
            long _Plan = AddPlan("P7", PlanInterval.Daily, 10);
            long _Item = AddPlanItem(_Member, _Plan, 1, 10);
            // A daily booking over the two days before today, with no stay logged for it.
            Helper.AddBooking("A7", _Member, _Plan, _Item, Today.AddDays(-2), Today.AddDays(-1), "");

            // Only yesterday is checked: the first run writes one closed absent log and takes one
            // day, leaving 9, and the same range again returns false and charges nothing more.
            Assert.True(Helper.CalculateAbsent(Today.AddDays(-1), Today.AddDays(-1)));
            Assert.False(Helper.CalculateAbsent(Today.AddDays(-1), Today.AddDays(-1)));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from RoomLog where rlog_absent = 1 and rlog_end_time is not null")));
            Assert.Equal(9, Remain(_Item));

            Common.SetSetting("working_absent", "1");
            // With working_absent already set, the run returns false and leaves the flag as it
            // was.
            Assert.False(Helper.CalculateAbsent(Today, Today));
            Assert.Equal("1", Common.GetSetting("working_absent", ""));
        }

        [Fact]
        public void AdjustmentAddedThenDeletedRestoresTheRemain()
        {
            long _Member = AddMember("m7");
            long _Plan = AddPlan("P8", PlanInterval.Daily, 10);
            long _Item = AddPlanItem(_Member, _Plan, 1, 10);

            // A manual daily adjustment of 2 takes 2 from the remain; deleting it by its id gives
            // them back, and an id with no row returns false.
            Assert.True(Helper.AddRoomLogAdjust(Today, Today, Today, 2, "A8", _Member, _Item, _Plan, PlanInterval.Daily, "manual", false));
            Assert.Equal(8, Remain(_Item));
            Assert.True(Helper.DeleteRoomLogAdjust(LastID("RoomLogAdjust")));
            Assert.Equal(10, Remain(_Item));
            Assert.False(Helper.DeleteRoomLogAdjust(999));
        }

        [Fact]
        public void UpdateRemainKeepsTheFirstOriginalRemain()
        {
            long _Item = AddPlanItem(AddMember("m8"), AddPlan("P9", PlanInterval.Daily, 10), 1, 10);
            // Two updates in a row: the remain follows the last one, while item_oriremain keeps
            // 10, the value before the first; an unknown item id returns false.
            Assert.True(Helper.UpdateRemain(_Item, 5));
            Assert.True(Helper.UpdateRemain(_Item, 3));
            Assert.Equal(3, Remain(_Item));
            Assert.Equal(10L, Convert.ToInt64(Scalar("select item_oriremain from InvoiceDetails where _auto_id = {0}", _Item)));
            Assert.False(Helper.UpdateRemain(999, 1));
        }
    }
}
