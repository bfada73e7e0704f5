/*
 * Shows one customer's plan records in a single DevExpress grid, in one of several layouts. A host
 * calls Init first to store the font and extra column width, then one Init* method to add that
 * layout's columns, then the matching Load* method. Each Load* method builds a SQL string, fills a
 * DataTable through Common.DBController, adds computed columns and binds a DataView to the grid.
 * GetTotalSql supplies the usage subqueries per invoice line that the package and plan-summary
 * loads share. Clicks, Enter and double-clicks on the view are passed on through the CellClicked
 * and CellEnter events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

using SeasonWorkshopCore.General.Message;
using System.Diagnostics;
using memdb;
using Newtonsoft.Json;

namespace rental.Room
{
    /// <summary>
    /// General Plan Grid
    /// </summary>
    public partial class PlanGrid : UserControl
    {
        /// <summary>
        /// Raised with the view's own arguments for every cell click. The empty delegate lets the
        /// event be invoked without a null check.
        /// </summary>
        public event EventHandler<DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs> CellClicked = delegate { };
        /// <summary>
        /// Raised both for Enter in the view and for a double-click, so hosts handle both gestures
        /// through one event. The arguments are the KeyEventArgs or the plain EventArgs of the
        /// source.
        /// </summary>
        public event EventHandler CellEnter = delegate { };

        /// <summary>
        /// Extra pixels added to every base column width in the Init* methods. Only Init sets it,
        /// so Init must run before them or the extra width stays 0.
        /// </summary>
        private int _ColumnWidth = 0;
        /// <summary>
        /// Font taken from Init and reused by AddNewRule so that styled cells keep the grid's font.
        /// It is null until Init runs, and while it is null the rules set no font.
        /// </summary>
        private Font _Font = null;

        #region Constructor

        /// <summary>
        /// Only builds the designer controls. The grid has no columns or styling until Init and one
        /// Init* method run.
        /// </summary>
        public PlanGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initailize Grid
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pColumnWidth"></param>
        /// <param name="pRowHeight"></param>
        public void Init(Font pFont, int pColumnWidth = 0, int pRowHeight = 60)
        {
            // Stored before any columns exist, because each Init* method reads these fields to
            // size its columns and AddNewRule reads the font.
            _ColumnWidth = pColumnWidth;
            _Font = pFont;

            // The view settings below come after this shared setup, so they are the ones in force
            // for this grid.
            Common.InitGrid(aMainGridView);
            Common.SetApperance(aMainGridView, pFont);

            // Row height defaults to 60 pixels. Sorting is turned off, the row indicator is
            // hidden, and the focused row is drawn with a full-row rectangle instead of a
            // highlighted cell.
            aMainGridView.RowHeight = pRowHeight;
            aMainGridView.OptionsCustomization.AllowSort = false;
            aMainGridView.OptionsView.ShowIndicator = false;
            aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }

        /// <summary>
        /// Setup for Package Grid
        /// </summary>
        /// <param name="pShowCode">Show code columns</param>
        /// <param name="pShowCountInfo">Show count columns</param>
        /// <param name="pHideHighlight">Hide row highlight</param>
        public void InitPackage(bool pShowCode = false, bool pShowCountInfo = false, bool pHideHighlight = false)
        {
            // Columns are added in display order, and the two code columns appear only when
            // requested. With _ColumnWidth at 20, the Invoice column is 130 + 20 = 150 pixels wide
            // and fixed.
            if (pShowCode)
            {
                Common.AddNewColumn(aMainGridView, "Invoice", "inv_code", 130 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
                Common.AddNewColumn(aMainGridView, "Plan Code", "plan_no", 90 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            }
            // Name is the only column in this layout without FixedWidth, so it is the one the view
            // may resize.
            Common.AddNewColumn(aMainGridView, "Name", "item_name", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            Common.AddNewColumn(aMainGridView, "Start Date", "item_startdate", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "End Date", "item_enddate", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Expiry Date", "item_expirydate", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            // total_count is not a database field. LoadPackage adds it as item_qty * item_count.
            Common.AddNewColumn(aMainGridView, "Count", "total_count", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            // Booked and Attended read total_book and actual_attend, which LoadPackage produces
            // only when its pShowCountInfo is true. Pass the same flag to both methods.
            if (pShowCountInfo)
            {
                Common.AddNewColumn(aMainGridView, "Booked", "total_book", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
                Common.AddNewColumn(aMainGridView, "Attended", "actual_attend", 80 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            }
            Common.AddNewColumn(aMainGridView, "Remain", "item_remain", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Room", "room_no", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            // Expired binds to is_expiry, which LoadPackage fills for each row from
            // pCheckExpiryDate. The rules below look their columns up by field name, so those
            // columns must already be added.
            Common.AddNewColumn(aMainGridView, "Expired", "is_expiry", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;

            // Removes both the focus rectangle and the focused-row colouring, so no current row is
            // visible.
            if (pHideHighlight)
            {
                aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                aMainGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            }

            //Create Style Rule
            AddNewRule("rule_expiry", aMainGridView.Columns["is_expiry"], FormatCondition.Equal, 1, Color.Empty, Color.Empty);    
            // The expiry rule above passes Color.Empty for both colours, so it applies only the
            // stored font. This rule turns the whole row red when item_remain is 0 or less,
            // because pApplyToRow is true.
            AddNewRule("rule_remain", aMainGridView.Columns["item_remain"], FormatCondition.LessOrEqual, 0, Color.Red, Color.Empty, true);
        }

        /// <summary>
        /// Load Package Grid
        /// </summary>
        /// <param name="pCustomerAutoID"></param>
        /// <param name="pDate"></param>
        /// <param name="pCheckExpiryDate"></param>
        /// <param name="pShowCountInfo"></param>
        /// <param name="pShowZero"></param>
        /// <param name="pShowNegative"></param>
        /// <param name="pFilterActualPlanRemain"></param>
        /// <returns></returns>
        public int LoadPackage(long pCustomerAutoID, DateTime? pDate, DateTime? pCheckExpiryDate = null, bool pShowCountInfo = false, bool pShowZero = false, bool pShowNegative = false, bool pFilterActualPlanRemain = false)
        {
            int _Result = 0;

            // Both fragments start empty and are spliced into the WHERE clause, so an option that
            // is not set adds nothing to the query.
            string _DateCondStr = "";
            string _RemainCondStr = "";
            // With a date given, a line is kept only if it has no expiry date or expires after
            // that day, and the day falls between its start and end dates inclusive.
            if (pDate.HasValue)
            {
                _DateCondStr = string.Format(
                    @"and (item_expirydate is null or item_expirydate > '{0}')
                                            and ('{0}' >= item_startdate and '{0}' <= item_enddate)"
                    , pDate.Value.ToString("yyyy/MM/dd"));
            }
            // Maps the two flags to a remain filter. Neither flag gives > 0, zero only gives >= 0,
            // negative only gives <> 0, and both give no filter. For example, pShowZero true and
            // pShowNegative false keeps remains of 0 and 5 but drops -2.
            if (!pShowZero && !pShowNegative)
            {
                _RemainCondStr = " and item_remain > 0 ";
            }
            else if (pShowZero && !pShowNegative)
            {
                _RemainCondStr = " and item_remain >= 0 ";
            }
            else if (!pShowZero & pShowNegative)
            {
                _RemainCondStr = " and item_remain <> 0 ";
            }
            else if (pShowZero & pShowNegative)
            {
                _RemainCondStr = "";
            }

            // Only invoice lines whose item_type equals the plan fetch type join to Plans. The
            // GetTotalSql subqueries are inserted only when count info is wanted, so total_attend
            // and the other totals exist only then. Rows are sorted by expiry date, then by newest
            // start date.
            string _InvoiceSql = string.Format(

                            @"select InvoiceDetails.*
                                            , Invoice.inv_code, Invoice.inv_date
                                            , Plans._auto_id as plan_auto_id ,Plans.plan_no, Plans.plan_name, Plans.plan_count, Plans.plan_room_no
                                            ,PlanInterval.int_id , PlanInterval.int_name
                                            " + (pShowCountInfo ? GetTotalSql() : "") + @"
                                            from InvoiceDetails 
                                            inner join Invoice on Invoice._auto_id = InvoiceDetails.item_inv_auto_id
                                            inner join Plans on Plans._auto_id = InvoiceDetails.item_auto_id and InvoiceDetails.item_type = {2}
                                            inner join PlanInterval on PlanInterval.int_id = Plans.plan_interval

                                            where item_cus_auto_id = {0}
                                            {3}
                                            {1}

                                            order by item_expirydate, item_startdate desc
                                            ", pCustomerAutoID, _DateCondStr, (int)FETCH_TYPE.Plan, _RemainCondStr
                                            );

            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);
            // plan_remain is a plain column filled in the loop below, while total_count and
            // room_no are expression columns the DataTable computes. For a quantity of 2 and a
            // count of 10, total_count is 20.
            _ResultTable.Columns.Add("plan_remain", typeof(int));
            _ResultTable.Columns.Add("total_count", typeof(int), "item_qty * item_count");
            // The line's own room number is used when it is non-empty; otherwise the plan's room
            // is shown.
            _ResultTable.Columns.Add("room_no", typeof(string), "iif(item_room_no<>'',item_room_no ,plan_room_no)");
            // The loop below sets is_expiry for every row. It stays false unless pCheckExpiryDate
            // marks the row.
            _ResultTable.Columns.Add("is_expiry", typeof(bool));

            if (pShowCountInfo)
            {
                // Copies total_attend, which exists only when the GetTotalSql fragment was
                // included, so the same flag guards this column.
                _ResultTable.Columns.Add("actual_attend", typeof(int), "total_attend");
            }

            //Calculate Remain if necessary
            List<Helper.CustomerPlanInfo> planInfo = Helper.GetPlanInfo(pCustomerAutoID, -1L);
            // Plan info for the customer is fetched once, with -1 as the second argument, before
            // the rows are walked. Each row reads its plan id from the plan_auto_id alias in the
            // query.
            foreach (var row in _ResultTable.Rows.Cast<DataRow>())
            {
                var _PlanAutoID = Convert.ToInt64(row["plan_auto_id"]);

                //Calculate Actual Plan Remain (all remain per customer per plan)
                if (pFilterActualPlanRemain)
                {

                    // With the flag set, plan_remain becomes the TotalRemain of the first matching
                    // entry for that plan, or 0 if nothing matches. Every line of one plan
                    // therefore gets the same value.
                    var items = from _Item in planInfo
                                where _Item.PlanAutoID == _PlanAutoID
                                select _Item;
                    if (items.Count() > 0)
                        row["plan_remain"] = items.First().TotalRemain;
                    else
                        row["plan_remain"] = 0;
                }
                else
                {
                    // Without the flag, plan_remain simply copies the line's own remain. It is
                    // used for filtering only when the flag is set.
                    row["plan_remain"] = row["item_remain"];
                }

                //Set Expiry Status
                bool _IsExpiry = false;
                // The checks run in order, stop at the first hit and compare dates only. A row is
                // expired when the check day is on or after the expiry day, before the start day,
                // or after the end day. A check day equal to the expiry day counts as expired; one
                // equal to the end day does not. Null dates are skipped.
                if (pCheckExpiryDate.HasValue)
                {
                    if (!row.IsNull("item_expirydate"))
                    {
                        DateTime _Date = Convert.ToDateTime(row["item_expirydate"]);
                        if (pCheckExpiryDate.Value.Date >= _Date.Date)
                            _IsExpiry = true;
                    }
                    if (!_IsExpiry && !row.IsNull("item_startdate"))
                    {
                        DateTime _Date = Convert.ToDateTime(row["item_startdate"]);
                        if (pCheckExpiryDate.Value.Date < _Date.Date)
                            _IsExpiry = true;
                    }
                    if (!_IsExpiry && !row.IsNull("item_enddate"))
                    {
                        DateTime _Date = Convert.ToDateTime(row["item_enddate"]);
                        if (pCheckExpiryDate.Value.Date > _Date.Date)
                            _IsExpiry = true;
                    }
                }
                row["is_expiry"] = _IsExpiry;
            }

            // The filter is set on the view, so the bound table keeps every row. With the flag
            // set, lines whose plan's total remain is 0 or less are hidden.
            var _DataView = new DataView(_ResultTable);

            
            if (pFilterActualPlanRemain)
            {
                
                _DataView.RowFilter = "plan_remain > 0";
            }

            aMainGrid.DataSource = _DataView;
            // The returned count is taken after the view filter, so it is the number of rows the
            // user sees.
            _Result = _DataView.Count;

            return _Result;
        }
        #endregion

        #region Payment Grid

        /// <summary>
        /// Payment layout. Count and Interval get numeric n2 formats, and their width base of 20
        /// keeps them narrow once _ColumnWidth is added.
        /// </summary>
        public void InitPayment()
        {
            Common.AddNewColumn(aMainGridView, "Code", "inv_code", 80 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Date", "inv_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Count", "total_count", 20 + _ColumnWidth, FormatType.Numeric, "n2", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Amount", "total", 60 + _ColumnWidth, FormatType.Numeric, "n2", HorzAlignment.Center);
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 20 + _ColumnWidth, FormatType.Numeric, "n2", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
        }

        public int LoadPayment(long pCustomerAutoID, long pPlanAutoID, int pMaxRecord)
        {
            int _Result = 0;

            //Condition
            string _MaxRecord = "";
            // A positive pMaxRecord becomes a TOP clause at the start of the select list. A value
            // of 0 or less leaves it empty, and every matching line is returned.
            if (pMaxRecord > 0) _MaxRecord = string.Format("top {0}", pMaxRecord);

            //Sql Command
            string _InvoiceSql = string.Format(

                            @"select {3} InvoiceDetails.*, Plans.plan_no, Plans.plan_name, Plans.plan_count
                                            , PlanInterval.int_name
                                            , Invoice.inv_code, Invoice.inv_date
                                            from InvoiceDetails 
                                            inner join Invoice on Invoice._auto_id = InvoiceDetails.item_inv_auto_id
                                            inner join Plans on Plans._auto_id = InvoiceDetails.item_auto_id and InvoiceDetails.item_type = {2}
                                            inner join PlanInterval on PlanInterval.int_id = Plans.plan_interval
                                            where InvoiceDetails.item_cus_auto_id = {0} 
                                            and InvoiceDetails.item_auto_id = {1}
                                            order by Invoice.inv_date desc, Plans.plan_no",
                                            pCustomerAutoID, pPlanAutoID, (int)FETCH_TYPE.Plan, _MaxRecord
                                            );

            //Load Data
            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);
            // Rows are this customer's invoice lines for one plan, newest invoice first. Amount is
            // price times quantity, for example 100 × 3 = 300. Count is the count per unit times
            // quantity.
            _ResultTable.Columns.Add("total", typeof(decimal), "item_price * item_qty");
            _ResultTable.Columns.Add("total_count", typeof(decimal), "item_count * item_qty");

            aMainGrid.DataSource = new DataView(_ResultTable);
            // Returns the number of fetched rows; no view filter is set here.
            _Result = _ResultTable.Rows.Count;

            return _Result;
        }
        #endregion

        #region Attendance Grid

        /// <summary>
        /// pIncludePlan adds the plan number and name right after Absent, for listings that span
        /// several plans.
        /// </summary>
        public void InitAttendance(bool pIncludePlan = false)
        {
            Common.AddNewColumn(aMainGridView, "Absent", "is_absent", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            if (pIncludePlan)
            {
                Common.AddNewColumn(aMainGridView, "Plan No", "plan_no", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
                Common.AddNewColumn(aMainGridView, "Plan Name", "plan_name", 120 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            }
            Common.AddNewColumn(aMainGridView, "Date", "rlog_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "In", "rlog_start_time", 80 + _ColumnWidth, FormatType.DateTime, "HH:mm", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Out", "rlog_end_time", 80 + _ColumnWidth, FormatType.DateTime, "HH:mm", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Rm", "rlog_room_no", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Used", "actual_used", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
        }

        /// <summary>
        /// Load Attendance Grid
        /// </summary>
        /// <param name="pCustomerAutoID"></param>
        /// <param name="pPlanAutoID"></param>
        /// <param name="pMaxRecord"></param>
        /// <returns></returns>
        public int LoadAttendance(long pCustomerAutoID, long pPlanAutoID, int pMaxRecord)
        {
            int _Result = 0;

            //Condition
            string _MaxRecord = "";
            string _PlanCond = "";
            // TOP is applied only when pMaxRecord is positive. A pPlanAutoID of 0 or more
            // restricts the rows to that plan, while a negative value such as -1 lists attendance
            // for every plan.
            if (pMaxRecord > 0) _MaxRecord = string.Format("top {0}", pMaxRecord);
            if (pPlanAutoID >= 0)
            {
                _PlanCond = string.Format(" and rlog_plan_auto_id = {0} ", pPlanAutoID);
            }
            
            //Sql Command
            string _InvoiceSql = string.Format(

                            @"select {2} RoomLog.*
                                            ,Plans.plan_no, Plans.plan_name, Plans.plan_count, Plans.plan_room_no
                                            ,PlanInterval.int_id , PlanInterval.int_name
                                            from RoomLog 
                                            inner join Plans on Plans._auto_id = RoomLog.rlog_plan_auto_id
                                            inner join PlanInterval on PlanInterval.int_id = RoomLog.rlog_interval

                                            where rlog_cus_auto_id = {0}
                                            and rlog_is_book = 0
                                            {1}

                                            order by rlog_date desc, rlog_start_time desc
                                            ", pCustomerAutoID, _PlanCond, _MaxRecord
                                            );

            //Load Data
            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);
            // Only log rows with rlog_is_book = 0 are fetched, newest first. actual_used copies
            // rlog_used. is_absent turns a null rlog_absent into 0 first, so only a stored 1 shows
            // as absent.
            _ResultTable.Columns.Add("actual_used", typeof(int), "rlog_used");
            _ResultTable.Columns.Add("is_absent", typeof(bool), "IIF((ISNULL(rlog_absent,0)=1),true,false)");

            aMainGrid.DataSource = new DataView(_ResultTable);
            _Result = _ResultTable.Rows.Count;

            return _Result;
        }

        #endregion

        #region Booking Grid
        /// <summary>
        /// The booking layout mixes booking dates, customer login and name, attendance and plan
        /// fields. Every column except Plan Name has a fixed width.
        /// </summary>
        public void InitBooking()
        {
            Common.AddNewColumn(aMainGridView, "Start", "book_start_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "End", "book_end_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Days", "book_count", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Room", "book_room_no", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;

            Common.AddNewColumn(aMainGridView, "Login", "cus_login", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Name", "cus_othername", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;

            Common.AddNewColumn(aMainGridView, "Attended", "actual_attend", 80 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Plan Code", "plan_no", 90 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Plan Name", "plan_name", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
        }

        public int LoadBooking(long pCustomerAutoID, DateTime? pDateStart = null)
        {
            int _Result = 0;

            //Condition
            string _MaxRecord = "";
            string _Cond = "";
            // With a start date, bookings whose end date is on or after that day are kept, so
            // bookings still running then are included.
            if (pDateStart.HasValue)
            {
                _Cond = string.Format(" and book_end_date >= '{0}' ", pDateStart.Value.ToString("yyyy/MM/dd"));
            }

            //Sql Command
            string _InvoiceSql = string.Format(

                            @"select {1} RoomBooking.*
                                            ,Plans.plan_no, Plans.plan_name, Plans.plan_count, Plans.plan_room_no
                                            ,PlanInterval.int_id , PlanInterval.int_name
                                            ,InvoiceDetails.item_remain
                                            , Customer.cus_login, Customer.cus_name , Customer.cus_othername
                                            , (select sum(RoomLog.rlog_used) from RoomLog where RoomLog.rlog_book_auto_id = RoomBooking._auto_id) as total_attend
                                            , (select count(RoomLog.rlog_used) from RoomLog where RoomLog.rlog_book_auto_id = RoomBooking._auto_id) as total_attend_count
                                            , (DATEDIFF(day, book_start_date, book_end_date ) + 1) as book_count
                                            from RoomBooking 
                                            inner join Plans on Plans._auto_id = RoomBooking.book_plan_auto_id
                                            inner join PlanInterval on PlanInterval.int_id = Plans.plan_interval
                                            inner join Customer on Customer._auto_id = RoomBooking.book_cus_auto_id
                                            inner join InvoiceDetails on InvoiceDetails._auto_id = RoomBooking.book_item_auto_id

                                            where book_cus_auto_id = {0}
                                            {2}

                                            order by book_end_date, book_start_time desc
                                            ", pCustomerAutoID, _MaxRecord, _Cond
                                            );

            //Load Data
            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);
            // The query counts booking days inclusively, so a booking that starts and ends on the
            // same day has a book_count of 1. It also sums rlog_used over logs tied to the booking
            // into total_attend. The {1} slot receives _MaxRecord, which stays empty here, so no
            // row limit applies. actual_attend copies total_attend for the Attended column.
            _ResultTable.Columns.Add("actual_attend", typeof(int), "total_attend");

            aMainGrid.DataSource = new DataView(_ResultTable);
            _Result = _ResultTable.Rows.Count;

            return _Result;
        }
        #endregion

        #region Room Log Adjustment Grid

        /// <summary>
        /// Adjustment layout. Used reads radj_used directly because LoadRoomLogAdjustment adds no
        /// computed columns.
        /// </summary>
        public void InitRoomLogAdjust()
        {
            Common.AddNewColumn(aMainGridView, "Remark", "radj_remark", 150 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Plan No", "plan_no", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Plan Name", "plan_name", 120 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Date", "radj_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "In", "radj_start_time", 80 + _ColumnWidth, FormatType.DateTime, "HH:mm", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Out", "radj_end_time", 80 + _ColumnWidth, FormatType.DateTime, "HH:mm", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Rm", "radj_room_no", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Used", "radj_used", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
        }

        /// <summary>
        /// Load Room Log Adjustment Grid
        /// </summary>
        /// <param name="pCustomerAutoID"></param>
        /// <param name="pPlanAutoID"></param>
        /// <returns></returns>
        public int LoadRoomLogAdjustment(long pCustomerAutoID, long pPlanAutoID)
        {
            int _Result = 0;

            //Condition
            string _MaxRecord = "";
            string _Cond = "";
            // Same plan rule as attendance: a value of 0 or more filters to that plan, and a
            // negative value lists all of the customer's adjustments.
            if (pPlanAutoID >= 0)
            {
                _Cond = string.Format(" and radj_plan_auto_id = {0} ", pPlanAutoID);
            }

            //Sql Command
            string _InvoiceSql = string.Format(

                            @"select RoomLogAdjust.*
                                            ,Plans.plan_no, Plans.plan_name, Plans.plan_count, Plans.plan_room_no
                                            ,PlanInterval.int_id , PlanInterval.int_name
                                            ,Customer.cus_login ,Customer.cus_name, Customer.cus_othername, Customer.cus_tel
                                            from RoomLogAdjust 
                                            inner join Plans on Plans._auto_id = RoomLogAdjust.radj_plan_auto_id
                                            inner join PlanInterval on PlanInterval.int_id = RoomLogAdjust.radj_interval
                                            inner join Customer on Customer._auto_id = RoomLogAdjust.radj_cus_auto_id

                                            where radj_cus_auto_id = {0}
                                            {1}

                                            order by radj_date desc, radj_start_time desc
                                            ", pCustomerAutoID, _Cond
                                            );

            //Load Data
            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);

            // Rows come back newest first and are bound unchanged. The return value is the fetched
            // row count.
            aMainGrid.DataSource = new DataView(_ResultTable);
            _Result = _ResultTable.Rows.Count;

            return _Result;
        }
        #endregion

        #region Plan Summary Grid
        /// <summary>
        /// Summary layout across customers. Booked, Attended, Absent and Last Checkin read columns
        /// that GetTotalSql adds in LoadPlanSummary.
        /// </summary>
        public void InitPlanSummary()
        {
            Common.AddNewColumn(aMainGridView, "Invoice Date", "inv_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Plan Code", "plan_no", 90 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Name", "item_name", 200 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);

            Common.AddNewColumn(aMainGridView, "Login", "cus_login", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            Common.AddNewColumn(aMainGridView, "Customer", "cus_othername", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            Common.AddNewColumn(aMainGridView, "Tel", "cus_tel", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);

            Common.AddNewColumn(aMainGridView, "Start Date", "item_startdate", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "End Date", "item_enddate", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Expiry Date", "item_expirydate", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Count", "total_count", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Booked", "total_book", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Attended", "actual_attend", 80 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Absent", "total_absent", 80 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Remain", "item_remain", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Ori. Remain", "ori_remain", 60 + _ColumnWidth, FormatType.Numeric, "n0", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Last Checkin", "last_checkin", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;

            // Sorting is also turned off on each column, in addition to the view-level option set
            // in Init.
            foreach (DevExpress.XtraGrid.Columns.GridColumn _Column in aMainGridView.Columns)
            {
                _Column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
           
        }
        public int LoadPlanSummary(string pLogin, string pTel, string pName, string pPlanCode, DateTime? pExpFrom, DateTime? pExpTo, DateTime? pInvFrom, DateTime? pInvTo
                                            , DateTime? pLastFrom, DateTime? pLastTo
            )
        {
            int _Result = 0;
            string _Filter = "";

            //Criteria
            List<string> _Criteria = new List<string>();
            // Each non-empty text argument adds a LIKE condition that matches anywhere in the
            // field, using the text after Common.ReplaceSqlQuote. The name argument matches either
            // of the two customer name fields.
            if (!string.IsNullOrEmpty(pLogin)) _Criteria.Add(string.Format(" Customer.cus_login like '%{0}%' ", Common.ReplaceSqlQuote(pLogin)));
            if (!string.IsNullOrEmpty(pTel)) _Criteria.Add(string.Format(" Customer.cus_tel like '%{0}%' ", Common.ReplaceSqlQuote(pTel)));
            if (!string.IsNullOrEmpty(pName)) _Criteria.Add(string.Format(" (Customer.cus_othername like '%{0}%' or Customer.cus_name like '%{0}%') ", Common.ReplaceSqlQuote(pName)));
            if (!string.IsNullOrEmpty(pPlanCode)) _Criteria.Add(string.Format(" Plans.plan_no like '%{0}%' ", Common.ReplaceSqlQuote(pPlanCode)));

            // Upper bounds add one day and use <, so the whole end day is included. A To date of
            // day D becomes < D+1, which keeps times later on day D.
            if (pExpFrom.HasValue)  _Criteria.Add(string.Format(" InvoiceDetails.item_expirydate >= '{0}' ", pExpFrom.Value.ToString("yyyy/MM/dd")));
            if (pExpTo.HasValue) _Criteria.Add(string.Format(" InvoiceDetails.item_expirydate < '{0}' ", pExpTo.Value.AddDays(1).ToString("yyyy/MM/dd")));

            if (pInvFrom.HasValue) _Criteria.Add(string.Format(" Invoice.inv_date >= '{0}' ", pInvFrom.Value.ToString("yyyy/MM/dd")));
            if (pInvTo.HasValue) _Criteria.Add(string.Format(" Invoice.inv_date < '{0}' ", pInvTo.Value.AddDays(1).ToString("yyyy/MM/dd")));
            

            // Criteria are joined with and. With no criteria the query has no WHERE clause and
            // returns every plan line of every customer.
            if (_Criteria.Count > 0)
            {
                _Filter = " where " + string.Join(" and ", _Criteria);
            }

            //Command
            string _InvoiceSql = string.Format(

                            @"select InvoiceDetails.*, Plans.plan_no, Plans.plan_name, Plans.plan_count
                                            , PlanInterval.int_id, PlanInterval.int_name
                                            , Invoice.inv_code, Invoice.inv_date
                                            , Customer.cus_login, Customer.cus_code, Customer.cus_name, Customer.cus_othername, Customer.cus_tel
                                            " + GetTotalSql() + @"
                                            , isnull(item_oriremain, item_remain) as ori_remain
                                            from InvoiceDetails 
                                            inner join Invoice on Invoice._auto_id = InvoiceDetails.item_inv_auto_id
                                            inner join Plans on Plans._auto_id = InvoiceDetails.item_auto_id and InvoiceDetails.item_type = {1}
                                            inner join PlanInterval on PlanInterval.int_id = Plans.plan_interval
                                            inner join Customer on Customer._auto_id = Invoice.inv_cus_auto_id
                                            {0}
                                            order by Invoice.inv_date desc, Plans.plan_no", _Filter, (int)FETCH_TYPE.Plan
                                            );

            // ori_remain falls back to item_remain when item_oriremain is null. Rows are sorted
            // newest invoice first, then by plan number.
            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);
            // Expression columns: total is price × quantity and total_count is count × quantity,
            // both decimal. actual_attend copies total_attend from GetTotalSql.
            _ResultTable.Columns.Add("total", typeof(decimal), "item_price * item_qty");
            _ResultTable.Columns.Add("total_count", typeof(decimal), "item_count * item_qty");
            _ResultTable.Columns.Add("actual_attend", typeof(int), "total_attend");

            var _DataView = new DataView(_ResultTable);

            // Last check-in is filtered on the DataView because last_checkin is a computed
            // subquery column. A line with no check-in is treated as the earliest value for From
            // and the latest for To, so any bound between those two fallback values drops it.
            List<string> _DateCriteria = new List<string>();
            if (pLastFrom.HasValue)
                _DateCriteria.Add(string.Format(" isnull(last_checkin,'1900/01/01') >= '{0}' ", pLastFrom.Value.ToString("yyyy/MM/dd")));
            if (pLastTo.HasValue)
                _DateCriteria.Add(string.Format(" isnull(last_checkin,'2149/12/31') < '{0}' ", pLastTo.Value.AddDays(1).ToString("yyyy/MM/dd")));
                
            if (_DateCriteria.Count > 0) _DataView.RowFilter = string.Join(" and ", _DateCriteria);

            aMainGrid.DataSource = _DataView;
            // The count comes from the table, so it does not reflect the last check-in filter
            // applied to the view.
            _Result = _ResultTable.Rows.Count;

            return _Result;
        }
        #endregion

        #region Check In Out Grid
        /// <summary>
        /// Check-in and check-out layout. Count shows rlog_used with one decimal place, and sorting
        /// is turned off on each column.
        /// </summary>
        public void InitCheckInOutSummary()
        {
            Common.AddNewColumn(aMainGridView, "Date", "rlog_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Room", "rlog_room_no", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "In", "rlog_start_time", 100 + _ColumnWidth, FormatType.DateTime, "HH:mm", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Out", "rlog_end_time", 100 + _ColumnWidth, FormatType.DateTime, "HH:mm", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Count", "rlog_used", 100 + _ColumnWidth, FormatType.Numeric, "n1", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Interval", "int_name", 60 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Absent", "is_absent", 80 + _ColumnWidth, FormatType.None, "", HorzAlignment.Center).OptionsColumn.FixedWidth = true;
            
            Common.AddNewColumn(aMainGridView, "Login", "cus_login", 80 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            Common.AddNewColumn(aMainGridView, "Customer", "cus_othername", 100 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);

            Common.AddNewColumn(aMainGridView, "Invoice Code", "inv_code", 150 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            Common.AddNewColumn(aMainGridView, "Invoice Date", "inv_date", 100 + _ColumnWidth, FormatType.DateTime, "yyyy/MM/dd", HorzAlignment.Center).OptionsColumn.FixedWidth = true;

            Common.AddNewColumn(aMainGridView, "Plan Code", "plan_no", 90 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Name", "item_name", 200 + _ColumnWidth, FormatType.None, "", HorzAlignment.Near);
            
            foreach (DevExpress.XtraGrid.Columns.GridColumn _Column in aMainGridView.Columns)
            {
                _Column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        public int LoadCheckInOutSummary(string pLogin, string pTel, string pName, DateTime? pDateFrom, DateTime? pDateTo)
        {
            int _Result = 0;
            string _Filter = "";

            //Criteria
            List<string> _Criteria = new List<string>();
            // Builds the same LIKE criteria as the plan summary, without the plan code, and
            // filters rlog_date with the same end-of-day rule.
            if (!string.IsNullOrEmpty(pLogin)) _Criteria.Add(string.Format(" Customer.cus_login like '%{0}%' ", Common.ReplaceSqlQuote(pLogin)));
            if (!string.IsNullOrEmpty(pTel)) _Criteria.Add(string.Format(" Customer.cus_tel like '%{0}%' ", Common.ReplaceSqlQuote(pTel)));
            if (!string.IsNullOrEmpty(pName)) _Criteria.Add(string.Format(" (Customer.cus_othername like '%{0}%' or Customer.cus_name like '%{0}%') ", Common.ReplaceSqlQuote(pName)));

            if (pDateFrom.HasValue) _Criteria.Add(string.Format(" RoomLog.rlog_date >= '{0}' ", pDateFrom.Value.ToString("yyyy/MM/dd")));
            if (pDateTo.HasValue) _Criteria.Add(string.Format(" RoomLog.rlog_date < '{0}' ", pDateTo.Value.AddDays(1).ToString("yyyy/MM/dd")));

            if (_Criteria.Count > 0)
            {
                _Filter = " where " + string.Join(" and ", _Criteria);
            }

            //Comand
            string _InvoiceSql = string.Format(

                            @"select RoomLog.*
                                            , PlanInterval.int_id, PlanInterval.int_name
                                            , Customer.cus_login, Customer.cus_code, Customer.cus_name, Customer.cus_othername, Customer.cus_tel
                                            , Plans.plan_no, Plans.plan_name, Plans.plan_count
                                            , Invoice.inv_code, Invoice.inv_date
                                            , InvoiceDetails.item_name
                                            from RoomLog
                                            inner join Customer on Customer._auto_id = RoomLog.rlog_cus_auto_id
                                            inner join PlanInterval on PlanInterval.int_id = RoomLog.rlog_interval
                                            inner join InvoiceDetails on InvoiceDetails._auto_id = RoomLog.rlog_item_auto_id
                                            inner join Plans on Plans._auto_id = InvoiceDetails.item_auto_id and InvoiceDetails.item_type = {1}
                                            inner join Invoice on Invoice._auto_id = InvoiceDetails.item_inv_auto_id
                                            {0}
                                            order by RoomLog.rlog_date, RoomLog.rlog_start_time, RoomLog.rlog_end_time", _Filter, (int)FETCH_TYPE.Plan
                                            );

            // Each log joins through its invoice line to the plan and the invoice, and only lines
            // of the plan fetch type match. Rows run oldest first by date, then by in time and out
            // time. is_absent is true where rlog_absent equals 1.
            DataTable _ResultTable = Common.DBController.Fill(_InvoiceSql);
            _ResultTable.Columns.Add("is_absent", typeof(bool), "rlog_absent=1");

            var _DataView = new DataView(_ResultTable);
            aMainGrid.DataSource = _DataView;
            _Result = _ResultTable.Rows.Count;

            return _Result;
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// Create new style condition
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pColumn"></param>
        /// <param name="pCondition"></param>
        /// <param name="pValue"></param>
        /// <param name="pForeColor"></param>
        /// <param name="pBackColor"></param>
        /// <param name="pApplyToRow"></param>
        public void AddNewRule(string pName, GridColumn pColumn, DevExpress.XtraEditors.FormatCondition pCondition, Object pValue, Color pForeColor, Color pBackColor, bool pApplyToRow = false)
        {
            // Builds one value-based format rule for a single column; pApplyToRow extends the
            // appearance to the whole row. Each part of the appearance is set only when given: the
            // stored font when Init supplied one, and each colour unless it is Color.Empty.
            GridFormatRule _Rule = new GridFormatRule();
            FormatConditionRuleValue _Format = new FormatConditionRuleValue();

            _Rule.ApplyToRow = pApplyToRow;
            _Rule.Name = pName;
            _Rule.Column = pColumn;

            if (_Font != null)
            {
                _Format.Appearance.Font = _Font;
                _Format.Appearance.Options.UseFont = true;
            }
            if (pForeColor != Color.Empty)
            {
                _Format.Appearance.ForeColor = pForeColor;
                _Format.Appearance.Options.UseForeColor = true;
            }
            if (pBackColor != Color.Empty)
            {
                _Format.Appearance.BackColor = pBackColor;
                _Format.Appearance.Options.UseBackColor = true;
            }

            // pValue is compared with the column value under pCondition. For example, LessOrEqual
            // with 0 matches remains of 0 or below. The rule is then added to the view's format
            // rules.
            _Format.Condition = pCondition;
            _Format.Value1 = pValue;
            _Rule.Rule = _Format;

            aMainGridView.FormatRules.Add(_Rule);
        }


        /// <summary>
        /// Returns a fragment that begins with a comma. It belongs after the last select column and
        /// before FROM, in a query that has InvoiceDetails in scope. For each invoice line it
        /// yields the latest check-in time, summed and counted attendance, summed absent usage,
        /// booked days counted inclusively (end minus start plus one) and summed adjustments.
        /// Missing totals become 0.
        /// </summary>
        public string GetTotalSql()
        {
            string _Result = @"
                        , isnull((select max(rlog_start_time) from RoomLog where RoomLog.rlog_item_auto_id = InvoiceDetails._auto_id),NULL) as last_checkin
                        , isnull((select sum(rlog_used) from RoomLog where RoomLog.rlog_item_auto_id = InvoiceDetails._auto_id),0) as total_attend
                        , isnull((select count(rlog_used) from RoomLog where RoomLog.rlog_item_auto_id = InvoiceDetails._auto_id),0) as total_attend_count
                        , isnull((select sum(rlog_used) from RoomLog where RoomLog.rlog_absent=1 and RoomLog.rlog_item_auto_id = InvoiceDetails._auto_id),0) as total_absent
                        , isnull((select sum(datediff(day, book_start_date, book_end_date) + 1) from RoomBooking where RoomBooking.book_item_auto_id = InvoiceDetails._auto_id),0) as total_book
                        , isnull((select sum(radj_used) from RoomLogAdjust where RoomLogAdjust.radj_item_auto_id = InvoiceDetails._auto_id),0) as adj_used
                        ";

            return _Result;
        } 
        #endregion

        /// <summary>
        /// Turns the footer row of the view on or off.
        /// </summary>
        public void ShowFooter(bool pShow)
        {
            aMainGridView.OptionsView.ShowFooter = pShow;
        }

        public void ExportExcel()
        {
            // Asks for an .xls path, deletes any existing file there, and exports the view through
            // DevExpress printing. Errors from the delete, the export or the open step are shown
            // in a message box instead of being thrown.
            SaveFileDialog _SaveFileDialog = new SaveFileDialog();
            _SaveFileDialog.Filter = "Excel Files (*.xls)|*.xls|All Files (*.*)|*.*";
            _SaveFileDialog.OverwritePrompt = true;
            _SaveFileDialog.CheckPathExists = true;
            if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (File.Exists(_SaveFileDialog.FileName)) File.Delete(_SaveFileDialog.FileName);

                    aMainGridView.Export(ExportTarget.Xls, _SaveFileDialog.FileName);
                    
                    // The user is asked whether to open the file. When ShowMessage returns
                    // DialogResult.OK, the file is opened with its associated program through
                    // Process.Start.
                    if (Common.ShowMessage("Export success! Open the excel file?", MessageType.YesNo) == DialogResult.OK)
                    {
                        Process.Start(_SaveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    Common.ShowMessage("Error!\r\n" + ex.Message, MessageType.Error);
                }
            }
        }

        #region Minor Functions

        /// <summary>
        /// Exposes the inner view so hosts can adjust it directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GetGridView()
        {
            return aMainGridView;
        }


        /// <summary>
        /// Grid Cliked Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AMainGridView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Passes the view's click on with this control as the sender.
            CellClicked(this, e);
        }

        /// <summary>
        /// Get selected
        /// </summary>
        /// <returns></returns>
        public DataRow GetFocusedDataRow()
        {
            // Returns the DataRow behind the focused row of the bound DataView.
            return aMainGridView.GetFocusedDataRow();
        }

        public int GetFocusedHandle()
        {
            // Returns the view's row handle, not a DataTable index. Pass it back to
            // SetFocusedHandle to restore focus, for example after a reload.
            return aMainGridView.FocusedRowHandle;
        }

        public void SetFocusedHandle(int pHandle)
        {
            try
            {
                // Also scrolls so the focused row sits at the top. Any exception, for example from
                // a handle that is out of range, is swallowed, so the caller is not interrupted.
                aMainGridView.FocusedRowHandle = pHandle;
                aMainGridView.TopRowIndex = pHandle;
            }
            catch (Exception)
            {
            }
        }

        private void AMainGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter raises CellEnter; other keys keep the view's default handling.
            if (e.KeyCode == Keys.Return)
                CellEnter(this, e);
        }

        private void AMainGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere in the view raises the same event as Enter.
            CellEnter(this, e);
        }
        #endregion
    }
}
