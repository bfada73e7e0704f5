/*
 * Chooses rooms and keeps usage counts for a room rental system, running SQL through
 * Common.DBController. Room selection goes GetAutoAssignRoom or GetSpecifyRoom to
 * CheckRoomAvailable, which checks room status and open room logs and then calls
 * CheckRoomIsBooking. Usage runs through SaveCheckOut: it closes a RoomLog row and subtracts the
 * charge from the InvoiceDetails item_remain count. The two batch jobs reach it by different
 * routes: CalculateAdjustment closes logs left open on earlier days, and CalculateAbsent writes
 * absence logs for booked days through AddAbsentFromBooking. Each batch job stores a busy flag in
 * a setting and checks it before it starts, so a call made while the flag is set does nothing and
 * returns false. Dates go into query text as "yyyy/MM/dd" literals and are compared with the date
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using SeasonWorkshopCore.Database;
using CustomerInfo = rental.Room.CheckInScreen.CustomerInfo;

using System.Windows.Forms;

using memdb;

using Newtonsoft.Json;


namespace rental.Room
{
    public static class Helper
    {
        private static DataTable _LogDataTable = null;
        private static DataView _LogDataView = null;

        /// <summary>
        /// Scans enabled rooms that have room_queue = 1, in room_index then room_no order, and
        /// returns the first one CheckRoomAvailable accepts for pDate. Returns an empty string when
        /// no room qualifies. The scan stops at the first hit because every candidate costs several
        /// queries.
        /// </summary>
        public static string GetAutoAssignRoom(DateTime pDate, long pRoomTypeAutoID)
        {
            string _RoomNo = "";
            string _WhereExtra = "";

            // Only a positive id narrows the search. For example, 3 appends "and room_type_auto_id
            // = 3", while 0 or -1 leaves every room type as a candidate.
            if (pRoomTypeAutoID > 0)
            {
                _WhereExtra += string.Format(" and room_type_auto_id = {0} ", pRoomTypeAutoID);
            }

            DataTable _Room = Common.DBController.Fill(string.Format(@"select * from Room 
                                                                            where room_queue = 1
                                                                            and room_enabled = 1
                                                                            {0}
                                                                            order by room_index, room_no
                                                                            ", _WhereExtra));
            foreach (DataRow _Item in _Room.Rows)
            {
                string _CurrentRoomNo = _Item["room_no"].ToString();
                // Passing true means a room with a booking that covers pDate is skipped even when
                // no one is in it.
                if (Helper.CheckRoomAvailable(pDate, _CurrentRoomNo, true))
                {
                    _RoomNo = _CurrentRoomNo;
                    break;
                }
            }

            return _RoomNo;
        }

        /// <summary>
        /// Returns the room of the customer's booking that covers pDate for their PlanAutoID,
        /// whatever room they hold now. BookingInfo starts with an empty BookingRoomNo, so the
        /// result is "" when no booking is found.
        /// </summary>
        public static string GetBookingRoom(DateTime pDate, CustomerInfo pCustomer)
        {
            Helper.BookingInfo _BookingInfo = Helper.GetBookingInfo(pDate, pCustomer, false);
            return _BookingInfo.BookingRoomNo;
        }

        /// <summary>
        /// Picks the room for one plan-type invoice line through a fallback chain: the line's own
        /// item_room_no, then the plan's plan_room_no, then the customer's cus_room columns in
        /// order. The first room that CheckRoomAvailable accepts wins. pHasSpecifyRoom tells the
        /// caller whether any preferred room existed at some level, even when all of them are
        /// taken. pAllowOther passes on the plan's plan_allow_other flag. When no matching invoice
        /// line exists, both ref flags keep the caller's values and "" is returned.
        /// </summary>
        public static string GetSpecifyRoom(DateTime pDate, long pCustomerAutoID, long pInvoiceDetailsAutoID, ref bool pHasSpecifyRoom, ref bool pAllowOther)
        {
            _LogDataTable = null;
            _LogDataView = null;

            string _RoomNo = "";

            // The left join keeps the invoice line even when no Plans row matches. The plan
            // columns are then read through GetValue with defaults of "" and 0.
            DataTable _Plans = Common.DBController.Fill(string.Format(@"select InvoiceDetails.* 
                                                            , Plans.plan_room_no, Plans.plan_allow_other
                                                            from InvoiceDetails 
                                                            left join Plans on Plans._auto_id = InvoiceDetails.item_auto_id
                                                            where InvoiceDetails._auto_id = {0} and InvoiceDetails.item_type = {1}", pInvoiceDetailsAutoID, (int)FETCH_TYPE.Plan));
            if (_Plans.Rows.Count > 0)
            {
                _RoomNo = _Plans.Rows[0]["item_room_no"].ToString();
                string _PlanRoomNo = memdb.main.GetValue(_Plans.Rows[0], "plan_room_no", "").ToString();
                bool _PlanAllowOther = Convert.ToInt32(memdb.main.GetValue(_Plans.Rows[0], "plan_allow_other", 0)) == (int)ROOM_ALLOW_OTHER.YES;

                pAllowOther = _PlanAllowOther;
                // This first reflects only the line's own room. The plan room and the customer
                // rooms below can still set it to true.
                pHasSpecifyRoom = !string.IsNullOrEmpty(_RoomNo);

                // CheckRoomAvailable returns false for an empty room number. A line with no room
                // of its own therefore falls straight through to the plan room, and an empty plan
                // room falls through to the customer rooms.
                if (!CheckRoomAvailable(pDate, _RoomNo, true))
                {
                    _RoomNo = "";
                    if (CheckRoomAvailable(pDate, _PlanRoomNo, true))
                    {
                        _RoomNo = _PlanRoomNo;
                        pHasSpecifyRoom = true;
                    }
                    else
                    {
                        DataTable _Customer = Common.DBController.Fill(string.Format(@"select * from Customer where _auto_id = {0}", pCustomerAutoID));

                        List<string> _LstRoom = new List<string>();
                        foreach (DataRow _Item in _Customer.Rows)
                        {
                            if (!string.IsNullOrEmpty(_Item["cus_room1"].ToString())) _LstRoom.Add(_Item["cus_room1"].ToString());
                            if (!string.IsNullOrEmpty(_Item["cus_room2"].ToString())) _LstRoom.Add(_Item["cus_room2"].ToString());
                            if (!string.IsNullOrEmpty(_Item["cus_room3"].ToString())) _LstRoom.Add(_Item["cus_room3"].ToString());
                            if (!string.IsNullOrEmpty(_Item["cus_room4"].ToString())) _LstRoom.Add(_Item["cus_room4"].ToString());
                            if (!string.IsNullOrEmpty(_Item["cus_room4"].ToString())) _LstRoom.Add(_Item["cus_room4"].ToString());
                        }

                        // Set when the customer lists any room, even if every one of them is busy.
                        // This lets the caller tell "preferred room busy" apart from "no
                        // preference".
                        if (_LstRoom.Count > 0)
                        {
                            pHasSpecifyRoom = true;
                        }
                        // ForEach cannot break, so the empty check keeps a later room from
                        // overwriting the first free one. For example, if cus_room1 is busy and
                        // cus_room2 and cus_room3 are both free, the result is cus_room2.
                        _LstRoom.ForEach((_Item) =>
                        {
                            if (string.IsNullOrEmpty(_RoomNo))
                            {
                                if (CheckRoomAvailable(pDate, _Item, true))
                                {
                                    _RoomNo = _Item;
                                }
                            }
                        });
                    }
                }
            }

            return _RoomNo;
        }

        /// <summary>
        /// Runs its checks in order and returns false at the first one that fails: empty number,
        /// room missing or disabled, a BROKEN RoomStatus for the date, an open RoomLog entry on the
        /// date, and, when pCheckBooking is set, a covering RoomBooking other than
        /// pIgnoreBookingAutoID. Passing a booking's own id lets that booking be re-validated
        /// without colliding with itself.
        /// </summary>
        public static bool CheckRoomAvailable(DateTime pDate, string pRoomNo, bool pCheckBooking = true, long pIgnoreBookingAutoID = -1)
        {
            bool _Result = true;
            long _RoomAutoID = -1;

            if (string.IsNullOrEmpty(pRoomNo)) return false;

            // Single quotes are doubled because the room number goes inside a quoted SQL literal.
            // For example, A'1 becomes A''1.
            string _SafeRoomNo = pRoomNo.Replace("'", "''");

            DataTable _Room = Common.DBController.Fill(string.Format(@"select Room.* from Room 
                                                                                where room_enabled = 1
                                                                                and room_no = '{0}'", _SafeRoomNo));
            if (_Room.Rows.Count <= 0)
            {
                return false;
            }

            _RoomAutoID = Convert.ToInt64(_Room.Rows[0]["_auto_id"]);

            DataTable _RoomStatus = Common.DBController.Fill(string.Format(@"select RoomStatus.* from RoomStatus 
                                                                                where rst_datetime = '{1}'
                                                                                and rst_room_no = '{0}'", _SafeRoomNo, pDate.ToString("yyyy/MM/dd")));
            // Only the first status row is examined, and only BROKEN blocks the room. Any other
            // status, or no status row at all, lets the checks continue.
            if (_RoomStatus.Rows.Count > 0)
            {
                if (Convert.ToInt32(_RoomStatus.Rows[0]["rst_status"]) == (int)ROOM_STATUS.BROKEN)
                {
                    return false;
                }
            }

            //Check Room Log
            DataTable _RoomLog = Common.DBController.Fill(string.Format(@"select RoomLog._auto_id, RoomLog.rlog_room_no 
                                                                    from RoomLog 
                                                                    where rlog_date = '{0}'
                                                                    and rlog_is_book = 0 
                                                                    and rlog_room_no = '{1}'
                                                                    and 
                                                                    (
                                                                    not (rlog_start_time is null and rlog_end_time is null)
                                                                    and 
                                                                    not (rlog_start_time is not null and rlog_end_time is not null)
                                                                    )
                                                                    order by rlog_start_time desc, rlog_end_time desc", pDate.ToString("yyyy/MM/dd"), _SafeRoomNo));
            // The log query keeps only rows where exactly one of the start and end times is set,
            // such as a check-in that has not been checked out. Rows with both times set (finished
            // stays) or neither set are ignored, as are rows with rlog_is_book other than 0. Any
            // remaining row for the date means the room is occupied.
            if (_RoomLog.Rows.Count > 0)
            {
                return false;
            }

            // With pCheckBooking false, only room status and open logs decide the result, so a
            // room that is booked but empty counts as available.
            if (pCheckBooking)
            {
                //Check Booking
                if (CheckRoomIsBooking(pDate, pRoomNo, pIgnoreBookingAutoID))
                {
                    return false;
                }
            }

            return _Result;
        }

        /// <summary>
        /// True when any RoomBooking for the room has book_start_date &lt;= the date &lt;=
        /// book_end_date, with both ends inclusive. For example, a booking from day 2 to day 4 also
        /// blocks day 4. A null pRoomNo is treated as an empty string, so it matches only bookings
        /// with an empty room number.
        /// </summary>
        public static bool CheckRoomIsBooking(DateTime pDateTime, string pRoomNo, long pIgnoreBookingAutoID = -1)
        {
            bool _Result = false;

            string _IgnoreBooking = "";
            // Only a positive id excludes a booking. The default of -1 excludes none.
            if (pIgnoreBookingAutoID > 0)
            {
                _IgnoreBooking = string.Format(" and RoomBooking._auto_id <> {0} ", pIgnoreBookingAutoID);
            }

            DataTable _Booking = Common.DBController.Fill(string.Format(@"select RoomBooking._auto_id, RoomBooking.book_room_no 
                                                                    from RoomBooking 
                                                                    where book_room_no = '{1}'
                                                                    and '{0}' >= book_start_date and '{0}' <= book_end_date
                                                                    {2}
                                                                    ", pDateTime.ToString("yyyy/MM/dd"), (pRoomNo ?? "").Replace("'", "''"), _IgnoreBooking));

            if (_Booking.Rows.Count > 0)
            {
                _Result = true;
            }

            return _Result;
        }

        /// <summary>
        /// True when the customer has a booking covering the date that is tied to this invoice line
        /// through book_item_auto_id, in any room. GetBookingInfo differs: it matches on the plan
        /// id instead.
        /// </summary>
        public static bool CheckPlanIsBooking(DateTime pDateTime, long pCustomerAutoID, long pInvoiceDetailsAutoID)
        {
            bool _Result = false;

            string _Query = string.Format(@"select* from RoomBooking 
                                            where book_cus_auto_id = {0}
                                            and book_item_auto_id = {1}
                                            and '{2}' >= book_start_date
                                            and '{2}' <= book_end_date
                                            ", pCustomerAutoID, pInvoiceDetailsAutoID, pDateTime.ToString("yyyy/MM/dd"));
            DataTable _Booking = Common.DBController.Fill(_Query);

            if (_Booking.Rows.Count > 0)
            {
                _Result = true;
            }

            return _Result;
        }

        /// <summary>
        /// Closes RoomLog entries dated yesterday or earlier (by server date) that still have no
        /// end time. Each is checked out through SaveCheckOut at the checkin_checkout setting time
        /// on its own check-in day, with 21:00:00 as the default. The result reflects only the last
        /// row processed. It is false when there were no rows or an exception occurred.
        /// </summary>
        public static bool CalculateAdjustment()
        {
            bool _Result = false;

            string _WorkingAdjust = Common.GetSetting("working_adjustment", "");
            if (string.IsNullOrEmpty(_WorkingAdjust))
            {
                try
                {
                    // The flag is set before any work, so a call that reads the setting while this
                    // run is in progress sees the flag and skips the batch.
                    Common.SetSetting("working_adjustment", "1");

                    // Only rows dated before today qualify, so stays that are still open today are
                    // left alone.
                    DateTime _SystemDateTime = Common.DBController.GetSystemDateTime().Date;
                    DateTime _ChangeDateTime = _SystemDateTime.AddDays(-1);

                    string _CheckInOut = Common.GetSetting("checkin_checkout", "21:00:00");
                    string _Query = string.Format("select RoomLog.* from RoomLog where rlog_date <= '{0}' and rlog_end_time is null", _ChangeDateTime.ToString("yyyy/MM/dd"));
                    DataTable _Changes = Common.DBController.Fill(_Query);

                    if (_Changes.Rows.Count > 0)
                    {
                        foreach (DataRow _Item in _Changes.Rows)
                        {
                            CustomerInfo _Customer = new CustomerInfo();
                            _Customer.LogAutoID = Convert.ToInt64(memdb.main.GetValue(_Item, "_auto_id", -1));
                            _Customer.InvoiceDetailsAutoID = Convert.ToInt64(memdb.main.GetValue(_Item, "rlog_item_auto_id", -1));
                            _Customer.PlanAutoID = Convert.ToInt64(memdb.main.GetValue(_Item, "rlog_plan_auto_id", -1));
                            _Customer.Interval = (PlanInterval)Convert.ToInt32(memdb.main.GetValue(_Item, "rlog_interval", 0));
                            // Rows with no start time also have a null end time and so match the
                            // query. Convert.ToDateTime then throws, the catch below makes the run
                            // return false, and the rows after it are not processed.
                            _Customer.CheckinTime = Convert.ToDateTime(_Item["rlog_start_time"]);

                            DateTime _System = _Customer.CheckinTime.Value;
                            // For example, a check-in at 09:15 with the setting at 21:00:00 is
                            // closed at 21:00 on the same day. An hourly plan is then charged
                            // Math.Ceiling(11.75) = 12 hours.
                            DateTime _LateCheckOutTime = DateTime.Parse(_System.ToString("yyyy/MM/dd") + " " + _CheckInOut);

                            int _DeductValue = 0;
                            _Result = Helper.SaveCheckOut(_Customer, _LateCheckOutTime, ref _DeductValue);
                        }
                    }
                }
                catch (Exception _Exp)
                {
                    // Errors are swallowed here. Execution continues to the flag reset below, so a
                    // failed run still releases the guard.
                    _Result = false;
                }
                // The run that set the flag clears it again so the next call can run.
                Common.SetSetting("working_adjustment", "");
            }

            return _Result;
        }

        /// <summary>
        /// For each day from pStartDate to pEndDate inclusive, finds bookings covering that day
        /// that have no RoomLog row for that booking and date, and records an absence for each
        /// through AddAbsentFromBooking. It uses the "working_absent" busy flag in the same way
        /// CalculateAdjustment does. The checkin_checkout default here is 22:30:00. If pStartDate
        /// is after pEndDate, the loop never runs and false is returned.
        /// </summary>
        public static bool CalculateAbsent(DateTime pStartDate, DateTime pEndDate)
        {
            bool _Result = false;

            string _WorkingAdjust = Common.GetSetting("working_absent", "");
            if (string.IsNullOrEmpty(_WorkingAdjust))
            {
                try
                {
                    Common.SetSetting("working_absent", "1");

                    string _CheckInOut = Common.GetSetting("checkin_checkout", "22:30:00");

                    // Only the date part reaches the query, but _Date keeps pStartDate's time of
                    // day. That time is passed on and becomes each absence log's start time.
                    for (DateTime _Date = pStartDate; _Date <= pEndDate; _Date = _Date.AddDays(1))
                    {
                        // The subquery picks any log row of the booking for that day, and the
                        // outer filter keeps only bookings with none. Rerunning the same range
                        // therefore skips days that already have a log, including absences written
                        // by an earlier run.
                        string _Query = string.Format(@"select a.* from (
                                                        select RoomBooking._auto_id
                                                        , (select top 1 RoomLog._auto_id from RoomLog where RoomLog.rlog_book_auto_id = RoomBooking._auto_id and rlog_date = '{0}') as log_auto_id
                                                        from RoomBooking
                                                        where '{0}' >= book_start_date and '{0}' <= book_end_date
                                                    ) a where log_auto_id is null", _Date.ToString("yyyy/MM/dd"));

                        DataTable _Changes = Common.DBController.Fill(_Query);
                        if (_Changes.Rows.Count > 0)
                        {
                            foreach (DataRow _Item in _Changes.Rows)
                            {
                                // _Result is overwritten on each call, so it reports only the last
                                // absence written.
                                _Result = Helper.AddAbsentFromBooking(Convert.ToInt64(_Item["_auto_id"]), _Date);
                            }
                        }
                    }
                }
                catch (Exception _Exp)
                {
                    _Result = false;
                }
                // Cleared after both success and a caught exception.
                Common.SetSetting("working_absent", "");
            }

            return _Result;
        }

        /// <summary>
        /// Inserts a RoomLog row for a booked day with no check-in. The row is marked rlog_absent =
        /// ABSENT_TYPE.System, copies room, customer, invoice line and plan from the booking, and
        /// starts at pDate. It is then checked out at that day's checkin_checkout time, so the plan
        /// is charged as if the room were used. The inner join means a booking whose plan row is
        /// missing returns false and inserts nothing.
        /// </summary>
        public static bool AddAbsentFromBooking(long pBookAutoID, DateTime pDate)
        {
            bool _Result = false;
            DataTable _Book = Common.DBController.Fill(string.Format(@"select RoomBooking.* 
                                                                                , Plans.plan_interval
                                                                                from RoomBooking
                                                                                inner join Plans on Plans._auto_id = RoomBooking.book_plan_auto_id
                                                                                where RoomBooking._auto_id = {0}", pBookAutoID));
            if (_Book.Rows.Count > 0)
            {
                string _Query = @"INSERT INTO [RoomLog]
                                   ([rlog_room_no]
                                   ,[rlog_date]
                                   ,[rlog_cus_auto_id]
                                   ,[rlog_item_auto_id]
                                   ,[rlog_plan_auto_id]
                                   ,[rlog_start_time]
                                   ,[rlog_end_time]
                                   ,[rlog_is_book]
                                   ,[rlog_book_start]
                                   ,[rlog_book_end]
                                   ,[rlog_remark]
                                    ,[rlog_used]
                                    ,[rlog_interval]
                                    ,[rlog_book_auto_id]
                                    ,[rlog_absent])
                             VALUES
                                   (@1
                                   ,@2
                                   ,@3
                                   ,@4
                                   ,@5
                                   ,@6
                                   ,@7
                                   ,@8
                                   ,@9
                                   ,@10
                                   ,@11
                                   ,@12
                                   ,@13
                                    ,@14
                                    ,@15
                                    )";

                DateTime _System = Common.DBController.GetSystemDateTime();
                DateTime _SystemDateTime = new DateTime(_System.Year, _System.Month, _System.Day, _System.Hour, _System.Minute, 0);

                // After Execute, the command's ResultAutoID is taken as the new log row's id, and
                // SaveCheckOut uses it below.
                CommandInfo _Command = new CommandInfo(_Query, SeasonWorkshopCore.Database.CommandType.Text, true);
                CustomerInfo _CustomerInfo = new CustomerInfo();
                _CustomerInfo.AutoID = Convert.ToInt64(_Book.Rows[0]["book_cus_auto_id"].ToString());
                _CustomerInfo.InvoiceDetailsAutoID = Convert.ToInt64(_Book.Rows[0]["book_item_auto_id"].ToString());
                _CustomerInfo.PlanAutoID = Convert.ToInt64(_Book.Rows[0]["book_plan_auto_id"].ToString());
                _CustomerInfo.RoomNo = _Book.Rows[0]["book_room_no"].ToString();
                _CustomerInfo.CheckinTime = pDate;
                _CustomerInfo.Interval = (PlanInterval)Convert.ToInt32(_Book.Rows[0]["plan_interval"]);
                _CustomerInfo.BookingAutoID = pBookAutoID;

                _Command.AddParameter("@1", DbType.String, _CustomerInfo.RoomNo);
                _Command.AddParameter("@2", DbType.DateTime, _CustomerInfo.CheckinTime.Value.Date);
                _Command.AddParameter("@3", DbType.Int64, _CustomerInfo.AutoID);
                _Command.AddParameter("@4", DbType.Int64, _CustomerInfo.InvoiceDetailsAutoID);
                _Command.AddParameter("@5", DbType.Int64, _CustomerInfo.PlanAutoID);
                _Command.AddParameter("@6", DbType.DateTime, _CustomerInfo.CheckinTime.Value);
                // The end time starts as null and is filled by SaveCheckOut straight after the
                // insert succeeds.
                _Command.AddParameter("@7", DbType.DateTime, DBNull.Value);
                _Command.AddParameter("@8", DbType.Int32, (int)CHECKIN_TYPE.WALKIN);
                _Command.AddParameter("@9", DbType.DateTime, DBNull.Value);
                _Command.AddParameter("@10", DbType.DateTime, DBNull.Value);
                _Command.AddParameter("@11", DbType.String, "");
                _Command.AddParameter("@12", DbType.Int32, 0);
                _Command.AddParameter("@13", DbType.Int32, (int)_CustomerInfo.Interval);
                _Command.AddParameter("@14", DbType.Int64, _CustomerInfo.BookingAutoID);
                _Command.AddParameter("@15", DbType.Int32, (int)ABSENT_TYPE.System);

                _Result = Common.DBController.Execute(_Command);

                if (_Result)
                {
                    // SaveCheckOut writes nothing unless LogAutoID and InvoiceDetailsAutoID are
                    // both positive. If either is not, the inserted row stays without an end time
                    // and false is returned.
                    _CustomerInfo.LogAutoID = _Command.ResultAutoID;

                    string _CheckInOut = Common.GetSetting("checkin_checkout", "22:30:00");

                    int _DeductValue = 0;
                    // For example, if pDate is midnight and the setting is 22:30:00, an hourly
                    // plan is charged Math.Ceiling(22.5) = 23. A monthly plan takes nothing off
                    // item_remain, and every other interval takes off 1.
                    _Result = Helper.SaveCheckOut(_CustomerInfo, DateTime.Parse(_CustomerInfo.CheckinTime.Value.ToString("yyyy/MM/dd") + " " + _CheckInOut), ref _DeductValue);
                }
            }

            return _Result;
        }

        /// <summary>
        /// Inserts a RoomLogAdjust row with the day and both date bounds stored without time. On
        /// success it subtracts pUsed from the invoice line's item_remain by adding -pUsed. These
        /// are two separate statements, so a failed remain update leaves the adjustment row in
        /// place and returns false. A negative pUsed raises the remaining count.
        /// </summary>
        public static bool AddRoomLogAdjust(DateTime pDate, DateTime pStartDate, DateTime pEndDate, int pUsed, string pRoomNo, long pCustomerAutoID, long pInvoiceDetailsAutoID, long pPlanAutoID, PlanInterval pInterval, string pRemark, bool pIsSystem)
        {
            bool _Result = false;

            string _Query = @"INSERT INTO [RoomLogAdjust]
                                   ([radj_room_no]
                                   ,[radj_date]
                                   ,[radj_cus_auto_id]
                                   ,[radj_item_auto_id]
                                   ,[radj_plan_auto_id]
                                   ,[radj_start_time]
                                   ,[radj_end_time]
                                   ,[radj_used]
                                   ,[radj_interval]
                                   ,[radj_remark]
                                    ,[radj_issystem])
                             VALUES
                                   (@1
                                   ,@2
                                   ,@3
                                   ,@4
                                   ,@5
                                   ,@6
                                   ,@7
                                   ,@8
                                   ,@9
                                   ,@10
                                    ,@11)";

            CommandInfo _Command = new CommandInfo(_Query, SeasonWorkshopCore.Database.CommandType.Text, true);
            _Command.AddParameter("@1", DbType.String, pRoomNo);
            _Command.AddParameter("@2", DbType.DateTime, pDate.Date);
            _Command.AddParameter("@3", DbType.Int64, pCustomerAutoID);
            _Command.AddParameter("@4", DbType.Int64, pInvoiceDetailsAutoID);
            _Command.AddParameter("@5", DbType.Int64, pPlanAutoID);
            _Command.AddParameter("@6", DbType.DateTime, pStartDate.Date);
            _Command.AddParameter("@7", DbType.DateTime, pEndDate.Date);
            _Command.AddParameter("@8", DbType.Int32, pUsed);
            _Command.AddParameter("@9", DbType.Int32, (int)pInterval);
            _Command.AddParameter("@10", DbType.String, pRemark);
            _Command.AddParameter("@11", DbType.Int32, pIsSystem ? (int)ADJ_IS_SYSTEM.YES : (int)ADJ_IS_SYSTEM.NO);

            if (Common.DBController.Execute(_Command))
            {
                _Result = Helper.UpdateInvoiceDetailsRemain(pInvoiceDetailsAutoID, (pUsed * -1));
            }

            return _Result;
        }

        /// <summary>
        /// Undoes AddRoomLogAdjust. It first adds radj_used back to the invoice line, then deletes
        /// the adjustment only if that update succeeded. For example, with used 3 and remain 7,
        /// remain becomes 10 and then the row is removed. An unknown id returns false and changes
        /// nothing.
        /// </summary>
        public static bool DeleteRoomLogAdjust(long pAdjustAutoID)
        {
            bool _Result = false;
            DataTable _Data = Common.DBController.Fill(string.Format(@"select * from RoomLogAdjust where _auto_id = {0}", pAdjustAutoID));
            if (_Data.Rows.Count > 0)
            {
                long _InvoiceDetailsAutoID = Convert.ToInt64(_Data.Rows[0]["radj_item_auto_id"]);
                int _Used = Convert.ToInt32(_Data.Rows[0]["radj_used"]);
                _Result = UpdateInvoiceDetailsRemain(_InvoiceDetailsAutoID, _Used);

                if (_Result)
                {
                    string _Query = string.Format(@"delete from RoomLogAdjust where _auto_id = {0}", pAdjustAutoID);
                    _Result = Common.DBController.ExecuteQuery(_Query);
                }
            }
            return _Result;
        }

        /// <summary>
        /// Adds pAddValue to item_remain inside the update statement, so the database applies it to
        /// whatever value is stored at that moment rather than to a value read earlier. Negative
        /// values take away from the count.
        /// </summary>
        public static bool UpdateInvoiceDetailsRemain(long pInvoiceDetailsAutoID, int pAddValue)
        {
            string _Query = string.Format(@"update InvoiceDetails set item_remain=item_remain + {1} where _auto_id = {0}", pInvoiceDetailsAutoID, pAddValue);
            return Common.DBController.ExecuteQuery(_Query);
        }

        /// <summary>
        /// One plan's totals across all of a customer's plan-type invoice lines, as built by
        /// GetPlanInfo. Defaults of -1, "" and null remain when a column is not filled.
        /// </summary>
        public class CustomerPlanInfo
        {
            public long CustomerAutoID = -1;
            public string CustomerName = "";
            public long PlanAutoID = -1;
            public string PlanNo = "";
            public string PlanName = "";
            public PlanInterval Interval = PlanInterval.Hourly;
            public int TotalCount = 0;
            public int TotalRemain = 0;
            public DateTime? ExpiryDate = null;
        }

        /// <summary>
        /// Groups the customer's plan-type invoice lines by plan. For each plan it reports
        /// TotalCount as the sum of item_qty * item_count, TotalRemain as the sum of item_remain,
        /// and the latest expiry date. For example, one line with qty 1, count 10, remain 4 and
        /// another with qty 2, count 5, remain 10 give TotalCount 20 and TotalRemain 14. A
        /// pPlanAutoID of 0 or less returns every plan. The WHERE on InvoiceDetails drops plans the
        /// customer has no lines for.
        /// </summary>
        public static List<CustomerPlanInfo> GetPlanInfo(long pCustomerAutoID, long pPlanAutoID)
        {
            List<CustomerPlanInfo> _Result = new List<CustomerPlanInfo>();

            string _WhereExtra = "";
            if (pPlanAutoID > 0) _WhereExtra = string.Format(" and InvoiceDetails.item_auto_id = {0} ", pPlanAutoID);

            string _Query = string.Format(@"select Plans._auto_id, Plans.plan_no, Plans.plan_name, PlanInterval.int_id, PlanInterval.int_name
                                            , Customer.cus_othername
                                            , sum(item_qty * item_count) as total_count
                                            , sum(item_remain) as total_remain
                                            , max(item_expirydate) as max_expirydate

                                            from Plans
                                            left join InvoiceDetails on Plans._auto_id = InvoiceDetails.item_auto_id and InvoiceDetails.item_type = {2}
                                            left join PlanInterval on PlanInterval.int_id = Plans.plan_interval
                                            left join Customer on Customer._auto_id = InvoiceDetails.item_cus_auto_id

                                            where InvoiceDetails.item_cus_auto_id = {0}
                                            {1}

                                            group by Plans._auto_id, Plans.plan_no, Plans.plan_name, PlanInterval.int_id, PlanInterval.int_name, Customer.cus_othername
                                            order by Plans._auto_id, Plans.plan_no, Plans.plan_name, PlanInterval.int_id, PlanInterval.int_name, Customer.cus_othername

                                            ", pCustomerAutoID, _WhereExtra, (int)FETCH_TYPE.Plan);
            DataTable _CustomerPlans = Common.DBController.Fill(_Query);

            foreach (DataRow _Item in _CustomerPlans.Rows)
            {
                CustomerPlanInfo _CustomerPlan = new CustomerPlanInfo();
                _CustomerPlan.CustomerAutoID = pCustomerAutoID;
                _CustomerPlan.PlanAutoID = Convert.ToInt64(memdb.main.GetValue(_Item, "_auto_id", -1));
                // SQL max over only null expiry dates is null, so ExpiryDate then stays null.
                if (!_Item.IsNull("max_expirydate"))
                {
                    _CustomerPlan.ExpiryDate = Convert.ToDateTime(_Item["max_expirydate"]);
                }
                _CustomerPlan.PlanNo = _Item["plan_no"].ToString();
                _CustomerPlan.PlanName = _Item["plan_name"].ToString();
                _CustomerPlan.TotalCount = Convert.ToInt32(memdb.main.GetValue(_Item, "total_count", 0));
                _CustomerPlan.TotalRemain = Convert.ToInt32(memdb.main.GetValue(_Item, "total_remain", 0));
                _CustomerPlan.Interval = (PlanInterval)Convert.ToInt32(memdb.main.GetValue(_Item, "int_id", 0));

                _Result.Add(_CustomerPlan);
            }

            return _Result;
        }

        /// <summary>
        /// Result of GetBookingInfo. BookingAutoID -1 and an empty room number remain when no
        /// booking matched.
        /// </summary>
        public class BookingInfo
        {
            public long BookingAutoID = -1;
            public string BookingRoomNo = "";
            public DateTime? StartDate = null;
            public DateTime? EndDate = null;
        }

        /// <summary>
        /// Finds the customer's booking for pCustomerInfo.PlanAutoID that covers the date, limited
        /// to pCustomerInfo.RoomNo when pIncludeRoomNo is true. When several bookings overlap, the
        /// one with the earliest book_end_date is taken.
        /// </summary>
        public static BookingInfo GetBookingInfo(DateTime pDateTime, CustomerInfo pCustomerInfo, bool pIncludeRoomNo)
        {
            BookingInfo _Result = new BookingInfo();

            string _WhereExtra = "";
            if (pIncludeRoomNo)
            {
                _WhereExtra = string.Format(" and book_room_no = '{0}' ", (pCustomerInfo.RoomNo ?? "").Replace("'", "''"));
            }

            string _Query = string.Format(@"select RoomBooking.* from RoomBooking 
                                            where book_cus_auto_id = {0} 
                                            and book_plan_auto_id = {1}
                                            and '{2}' >= book_start_date
                                            and '{2}' <= book_end_date
                                            {3}
                                            order by book_end_date
                                            ", pCustomerInfo.AutoID, pCustomerInfo.PlanAutoID, pDateTime.ToString("yyyy/MM/dd"), _WhereExtra);
            DataTable _Booking = Common.DBController.Fill(_Query);
            if (_Booking.Rows.Count > 0)
            {
                _Result.BookingAutoID = Convert.ToInt64(_Booking.Rows[0]["_auto_id"]);
                _Result.BookingRoomNo = _Booking.Rows[0]["book_room_no"].ToString();
                _Result.StartDate = Convert.ToDateTime(_Booking.Rows[0]["book_start_date"]);
                _Result.EndDate = Convert.ToDateTime(_Booking.Rows[0]["book_end_date"]);
            }

            return _Result;
        }

        /// <summary>
        /// True when any line of the invoice, or only line pItemAutoID when that id is positive, is
        /// referenced by a RoomLog row. If no log row refers to it, a RoomBooking row that refers
        /// to it also makes the result true.
        /// </summary>
        public static bool CheckInvoiceUsed(long pInvoiceAutoID, long pItemAutoID)
        {
            bool _Result = false;

            string _WhereExtra = "";
            if (pItemAutoID > 0) _WhereExtra = string.Format(" and InvoiceDetails._auto_id = {0} ", pItemAutoID);

            string _Query = string.Format(@"select InvoiceDetails._auto_id
                            from InvoiceDetails inner join RoomLog on InvoiceDetails._auto_id = RoomLog.rlog_item_auto_id 
                            where InvoiceDetails.item_inv_auto_id = {0} 
                            {1}", pInvoiceAutoID, _WhereExtra);
            DataTable _Check = Common.DBController.Fill(_Query);
            if (_Check.Rows.Count > 0)
            {
                _Result = true;
            }

            if (!_Result)
            {
                //Check Booking
                if (pItemAutoID > 0) _WhereExtra = string.Format(" and InvoiceDetails._auto_id = {0} ", pItemAutoID);

                _Query = string.Format(@"select InvoiceDetails._auto_id
                            from InvoiceDetails inner join RoomBooking on InvoiceDetails._auto_id = RoomBooking.book_item_auto_id 
                            where InvoiceDetails.item_inv_auto_id = {0} 
                            {1}", pInvoiceAutoID, _WhereExtra);
                _Check = Common.DBController.Fill(_Query);
                if (_Check.Rows.Count > 0)
                {
                    _Result = true;
                }
            }

            return _Result;
        }

        /// <summary>
        /// Inserts a booking and returns its new id, or -1 if Execute fails. The date columns get
        /// the date part and the time columns get the full values. book_rlog_auto_id is stored as
        /// -1 and book_deduct_count as DEDUCT.NO. No availability check happens here, since
        /// CheckRoomAvailable and CheckRoomIsBooking are separate calls.
        /// </summary>
        public static long AddBooking(string pRoomNo, long pCustomerAutoID, long pPlanAutoID, long pInvoiceDetailsAutoID, DateTime pStartDate, DateTime pEndDate, string pRemark)
        {
            long _Result = -1;

            string _Query = @"INSERT INTO [RoomBooking]
                                   ([book_room_no]
                                   ,[book_start_date]
                                   ,[book_end_date]
                                   ,[book_cus_auto_id]
                                   ,[book_start_time]
                                   ,[book_end_time]
                                   ,[book_plan_auto_id]
                                   ,[book_rlog_auto_id]
                                   ,[book_remark]
                                    ,[book_item_auto_id]
                                    ,[book_deduct_count])
                             VALUES
                                   (@1
                                   ,@2
                                   ,@3
                                   ,@4
                                   ,@5
                                   ,@6
                                   ,@7
                                   ,@8
                                   ,@9
                                    ,@10
                                    ,@11)";
            CommandInfo _Command = new CommandInfo(_Query, SeasonWorkshopCore.Database.CommandType.Text, true);
            _Command.AddParameter("@1", DbType.String, pRoomNo);
            _Command.AddParameter("@2", DbType.DateTime, pStartDate.Date);
            _Command.AddParameter("@3", DbType.DateTime, pEndDate.Date);
            _Command.AddParameter("@4", DbType.Int64, pCustomerAutoID);
            _Command.AddParameter("@5", DbType.DateTime, pStartDate);
            _Command.AddParameter("@6", DbType.DateTime, pEndDate);
            _Command.AddParameter("@7", DbType.Int64, pPlanAutoID);
            _Command.AddParameter("@8", DbType.Int64, -1);
            _Command.AddParameter("@9", DbType.String, pRemark);
            _Command.AddParameter("@10", DbType.Int64, pInvoiceDetailsAutoID);
            _Command.AddParameter("@11", DbType.Int32, (int)DEDUCT.NO);

            if (Common.DBController.Execute(_Command))
            {
                _Result = _Command.ResultAutoID;
            }

            return _Result;
        }

        public static bool SaveBookingDays(long pBookingAutoID)
        {
            bool _Result = false;

            DataTable _Booking = Common.DBController.Fill(string.Format(@"select * from RoomBooking where _auto_id = {0}", pBookingAutoID));

            foreach (DataRow _Item in _Booking.Rows)
            {
                DateTime _StartDate = Convert.ToDateTime(_Item["book_start_date"]);
                DateTime _EndDate = Convert.ToDateTime(_Item["book_end_date"]);
            }

            return _Result;
        }

        /// <summary>
        /// Closes a RoomLog row at pEndTime and charges the invoice line. Hourly plans are charged
        /// whole hours from check-in rounded up, with a minimum of 1. Other intervals are charged
        /// 1, except that monthly plans take 0 from item_remain. If either id is not positive, it
        /// returns false and leaves pDeductValue unchanged. CheckinTime must have a value.
        /// </summary>
        public static bool SaveCheckOut(CustomerInfo pCustomer, DateTime pEndTime, ref int pDeductValue)
        {
            bool _Result = false;
            if (pCustomer.LogAutoID > 0 && pCustomer.InvoiceDetailsAutoID > 0)
            {
                //Room Log
                DateTime _CheckOut = pEndTime;
                TimeSpan _Diff = _CheckOut - pCustomer.CheckinTime.Value;

                int _DeductValue = 1;
                // For example, a stay from 10:00 to 12:01 is about 2.017 hours, which rounds up to
                // 3.
                if (pCustomer.Interval == PlanInterval.Hourly)
                    _DeductValue = Convert.ToInt32(Math.Ceiling(_Diff.TotalHours));

                // An end time at or before check-in gives a ceiling of 0 or less, which this line
                // raises to the minimum charge of 1.
                if (_DeductValue <= 0) _DeductValue = 1;

                string _Query = @"update [RoomLog]
                                set [rlog_end_time] = @1
                                , [rlog_used] = @2
                                where _auto_id = @0
                                ";
                CommandInfo _Command = new CommandInfo(_Query, SeasonWorkshopCore.Database.CommandType.Text, false);
                _Command.AddParameter("@0", DbType.Int64, pCustomer.LogAutoID);
                _Command.AddParameter("@1", DbType.DateTime, _CheckOut);
                _Command.AddParameter("@2", DbType.Int32, _DeductValue);
                _Result = Common.DBController.Execute(_Command);

                if (_Result)
                {

                    // This runs after rlog_used has been written, so a monthly log still records 1
                    // while the invoice count is left unchanged.
                    if (pCustomer.Interval == PlanInterval.Monthly) _DeductValue = 0;

                    _Query = string.Format(@"update InvoiceDetails 
                                        set item_remain = item_remain - {1} 
                                        where _auto_id = {0}", pCustomer.InvoiceDetailsAutoID, _DeductValue);
                    _Result = Common.DBController.ExecuteQuery(_Query);
                }

                // Set whenever both ids were valid, even if one of the updates failed. It holds
                // the amount meant to come off item_remain.
                pDeductValue = _DeductValue;
            }

            return _Result;
        }

        /// <summary>
        /// Overwrites item_remain with pNewRemain. On the first call for a line, when
        /// item_oriremain is null, it also saves the prior remain there, so later overwrites keep
        /// that first saved value. An unknown id returns false without writing.
        /// </summary>
        public static bool UpdateRemain(long pInvoiceDetailsAutoID, decimal pNewRemain)
        {
            bool _Result = false;

            DataTable _Remain = Common.DBController.Fill(string.Format(@"select * from InvoiceDetails where _auto_id = {0}", pInvoiceDetailsAutoID));

            if (_Remain.Rows.Count > 0)
            {
                string _Query = @"update InvoiceDetails set
                                        item_remain = @1
                                        {0}
                                        where _auto_id = @0
                                        ";

                decimal _OldRemain = 0;
                if (_Remain.Rows[0].IsNull("item_oriremain"))
                {
                    // The {0} slot becomes either an extra item_oriremain assignment or nothing.
                    _Query = string.Format(_Query, ", item_oriremain = @2 ");
                    _OldRemain = Convert.ToInt32(_Remain.Rows[0]["item_remain"]);
                }
                else
                {
                    _Query = string.Format(_Query, "");
                }

                CommandInfo _Command = new CommandInfo(_Query, SeasonWorkshopCore.Database.CommandType.Text, false);
                _Command.AddParameter("@0", DbType.Int64, pInvoiceDetailsAutoID);
                _Command.AddParameter("@1", DbType.Int32, pNewRemain);

                // @2 is bound under the same condition that put it into the query, which keeps the
                // parameters and the SQL in step.
                if (_Remain.Rows[0].IsNull("item_oriremain"))
                {
                    _Command.AddParameter("@2", DbType.Int32, _OldRemain);
                }

                _Result = Common.DBController.Execute(_Command);
            }

            return _Result;
        }
    }
}
