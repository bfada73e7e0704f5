/*
 * Shows a grid with one row per room record for a chosen day, marking which rooms are locked,
 * occupied or booked and when each was checked in and out. The constructor builds an empty bound
 * table and grid columns, InitData fills it once with the fixed room data, and RefreshData
 * rewrites only the per-day columns from three queries keyed by room number. A thread-pool timer
 * calls RefreshDataInvoke, which moves each refresh onto the UI thread. ShowEditForm wires these
 * steps in order and hosts the control in a modal form, and clicking a Locked cell writes the new
 * lock state to the database.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SeasonWorkshopCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace rental.Room
{
    /// <summary>
    /// Callers that create the control directly must call InitData before RefreshData; otherwise
    /// the table has no rows and each refresh updates nothing.
    /// </summary>
    public class RoomStatus : UserControl
    {
        private Panel aTopPanel;
        /// <summary>
        /// The selected day (time part dropped) is the key for every per-day query and for lock
        /// changes made by clicking.
        /// </summary>
        private DateTimePicker aDate;
        private GridControl aMainGrid;
        private GridView aMainGridView;
        private Button aRefresh;
        private Button aToday;
        /// <summary>
        /// Shows the database server's time, not the local clock, and is set only after a refresh
        /// has completed.
        /// </summary>
        private Label aLastUpdate;

        /// <summary>
        /// Holds one row per Room record. The room columns are written once by InitData, and the
        /// per-day columns are overwritten in place by each RefreshData.
        /// </summary>
        public DataTable MainDataTable = null;
        public DataView MainDataView = null;
        public DataView RoomNoDataView = null;
        private System.Threading.Timer _RefreshTimer = null;
        /// <summary>
        /// Milliseconds; used as both the first delay and the period of the timer.
        /// </summary>
        private int _RefreshInterval = 5000;
        /// <summary>
        /// While true, ADate_ValueChanged does nothing, so setting the date during construction
        /// runs no queries against a table that is still empty.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// System.Threading.Timer callbacks can overlap on pool threads when a refresh outlasts the
        /// interval; this lock makes later ticks wait for the current one.
        /// </summary>
        private System.Object _LockObject = new System.Object();


        /// <summary>  
        /// 必要設計工具變數。  
        /// </summary>  
        private System.ComponentModel.IContainer components = null;

        public RoomStatus()
        {
            // Must run first, because the grid view and its named format rules used below are
            // created here.
            InitializeComponent();
            _Loading = true;
            Common.InitGrid(aMainGridView);
            Common.SetApperance(aMainGridView, Common.GetFont(14, FontStyle.Regular));
            aMainGridView.RowHeight = 50;
            aMainGridView.OptionsView.ShowIndicator = false;
            aMainGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            aMainGridView.OptionsView.ColumnAutoWidth = false;

            InitDataTable();
            aDate.Value = DateTime.Today;
            _Loading = false;
        }
        /// <summary>
        /// Columns are added to the grid at runtime, so the designer's format rules can only be
        /// tied to them at the end of this method.
        /// </summary>
        public void InitDataTable()
        {
            MainDataTable = new DataTable();
            MainDataTable.Columns.Add("room_index", typeof(int));
            MainDataTable.Columns.Add("room_auto_id", typeof(long));
            MainDataTable.Columns.Add("room_no", typeof(string));
            MainDataTable.Columns.Add("room_start", typeof(string));
            MainDataTable.Columns.Add("room_end", typeof(string));
            MainDataTable.Columns.Add("room_status", typeof(string));
            MainDataTable.Columns.Add("room_locked", typeof(string));
            MainDataTable.Columns.Add("room_enabled", typeof(string));
            MainDataTable.Columns.Add("room_queue", typeof(string));
            MainDataTable.Columns.Add("room_remark", typeof(string));
            MainDataTable.Columns.Add("room_type", typeof(string));
            MainDataTable.Columns.Add("room_book", typeof(string));
            MainDataTable.Columns.Add("room_name", typeof(string));
            MainDataTable.Columns.Add("room_login", typeof(string));
            MainDataTable.Columns.Add("room_backcolor", typeof(int));
            MainDataTable.Columns.Add("room_forecolor", typeof(int));

            MainDataView = new DataView(MainDataTable);
            // A room_no may appear in several rows, ordered by room_index. Per-day lookups match
            // on room_no alone, so all rows of one room number receive the same per-day values.
            MainDataView.Sort = "room_no, room_index";
            RoomNoDataView = new DataView(MainDataTable);
            RoomNoDataView.Sort = "room_no";


            Common.AddNewColumn(aMainGridView, "No", "room_no", 80, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Check In", "room_start", 100, FormatType.DateTime, "HH:mm", DevExpress.Utils.HorzAlignment.Center, false, false, false);
            Common.AddNewColumn(aMainGridView, "Check Out", "room_end", 100, FormatType.DateTime, "HH:mm", DevExpress.Utils.HorzAlignment.Center, false, false, false);
            Common.AddNewColumn(aMainGridView, "Status", "room_status", 100, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Locked", "room_locked", 100, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Booked", "room_book", 100, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Enabled", "room_enabled", 100, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Queue", "room_queue", 100, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Index", "room_index", 80, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Type", "room_type", 150, FormatType.None, "", DevExpress.Utils.HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Login", "room_login", 100, FormatType.None, "", DevExpress.Utils.HorzAlignment.Near, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Name", "room_name", 150, FormatType.None, "", DevExpress.Utils.HorzAlignment.Near, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(aMainGridView, "Room Remark", "room_remark", 300, FormatType.None, "", DevExpress.Utils.HorzAlignment.Near, false, false, false);
            aMainGrid.DataSource = MainDataView;
            // Each colour is read from a setting key and passed to TransformColor together with a
            // built-in colour. The results replace the designer colours of the lock, occupied and
            // booked rules; EnabledRule keeps its designer grey.
            Color colorLockFore = Common.TransformColor(Common.GetSetting("status_lock_fore", ""), Color.White);
            Color colorLockBack = Common.TransformColor(Common.GetSetting("status_lock_back", ""), Color.FromArgb(255, 176, 11, 30));
            Color colorOccFore = Common.TransformColor(Common.GetSetting("status_occ_fore", ""), Color.White);
            Color colorOccBack = Common.TransformColor(Common.GetSetting("status_occ_back", ""), Color.FromArgb(255, 67, 115, 173));
            Color colorBookFore = Common.TransformColor(Common.GetSetting("status_book_fore", ""), Color.White);
            Color colorBookBack = Common.TransformColor(Common.GetSetting("status_book_back", ""), Color.FromArgb(255, 47, 75, 38));
            ((DevExpress.XtraEditors.FormatConditionRuleValue)aMainGridView.FormatRules["StatusRule"].Rule).Appearance.ForeColor = colorLockFore;
            ((DevExpress.XtraEditors.FormatConditionRuleValue)aMainGridView.FormatRules["StatusRule"].Rule).Appearance.BackColor = colorLockBack;
            ((DevExpress.XtraEditors.FormatConditionRuleValue)aMainGridView.FormatRules["OccupiedRule"].Rule).Appearance.ForeColor = colorOccFore;
            ((DevExpress.XtraEditors.FormatConditionRuleValue)aMainGridView.FormatRules["OccupiedRule"].Rule).Appearance.BackColor = colorOccBack;
            ((DevExpress.XtraEditors.FormatConditionRuleValue)aMainGridView.FormatRules["BookRule"].Rule).Appearance.ForeColor = colorBookFore;
            ((DevExpress.XtraEditors.FormatConditionRuleValue)aMainGridView.FormatRules["BookRule"].Rule).Appearance.BackColor = colorBookBack;

            // EnabledRule has ApplyToRow set, so any non-empty room_enabled, such as "Disabled",
            // greys the whole row. The other three rules set Column and ColumnApplyTo to the same
            // column, so each colours only its own cell when that cell's text is not "".
            aMainGridView.FormatRules["EnabledRule"].Column = aMainGridView.Columns["room_enabled"];
            aMainGridView.FormatRules["StatusRule"].Column = aMainGridView.Columns["room_locked"];
            aMainGridView.FormatRules["StatusRule"].ColumnApplyTo = aMainGridView.Columns["room_locked"];
            aMainGridView.FormatRules["OccupiedRule"].Column = aMainGridView.Columns["room_status"];
            aMainGridView.FormatRules["OccupiedRule"].ColumnApplyTo = aMainGridView.Columns["room_status"];
            aMainGridView.FormatRules["BookRule"].Column = aMainGridView.Columns["room_book"];
            aMainGridView.FormatRules["BookRule"].ColumnApplyTo = aMainGridView.Columns["room_book"];

            // Only the Locked header is drawn blue; it is also the only column
            // AMainGridView_RowCellClick reacts to.
            aMainGridView.Columns["room_locked"].AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            aMainGridView.Columns["room_locked"].AppearanceHeader.Options.UseForeColor = true;
        }
        /// <summary>
        /// Appends rows without clearing the table, so each call adds another full set of rooms.
        /// room_status, room_book, room_name and room_login stay DBNull until RefreshData fills
        /// them.
        /// </summary>
        public void InitData()
        {
            DataTable dt = Common.DBController.Fill(@"select Room.* 
                                                                , Listings.lst_name
                                                                from Room 
                                                                left join Listings on Listings._auto_id = Room.room_type_auto_id
                                                                order by room_no, room_index");
            foreach (DataRow drOrg in dt.Rows)
            {
                DataRow drNew = MainDataTable.NewRow();
                drNew["room_index"] = drOrg["room_index"];
                drNew["room_auto_id"] = drOrg["_auto_id"];
                drNew["room_no"] = drOrg["room_no"];
                drNew["room_start"] = "";
                drNew["room_end"] = "";
                drNew["room_locked"] = "";
                // Only an exact 1 counts as enabled. For example, room_enabled 0 gives "Disabled",
                // which sets off EnabledRule's grey row.
                drNew["room_enabled"] = Convert.ToInt32(drOrg["room_enabled"]) == 1 ? "" : "Disabled";
                drNew["room_queue"] = Convert.ToInt32(drOrg["room_queue"]) == 1 ? "Yes" : "";
                drNew["room_remark"] = drOrg["room_remark"];
                // Comes from the left join, so a room whose type id matches no Listings row gets
                // DBNull here.
                drNew["room_type"] = drOrg["lst_name"];
                drNew["room_backcolor"] = drOrg["room_backcolor"];
                drNew["room_forecolor"] = drOrg["room_forecolor"];
                MainDataTable.Rows.Add(drNew);
            }
        }

        public void InitTimer()
        {
            //設定計時器事件 interval ms
            _RefreshTimer = new System.Threading.Timer(new TimerCallback(RefreshDataInvoke), null, _RefreshInterval, _RefreshInterval);
        }
        public void StartTimer()
        {
            if (_RefreshTimer != null)
            {
                // A due time of 0 fires a tick at once and then repeats every interval.
                _RefreshTimer.Change(0, _RefreshInterval);
            }
        }
        public void StopTimer()
        {
            if (_RefreshTimer != null)
            {
                // Timeout.Infinite for both values stops the timer from firing without disposing
                // it, so StartTimer can resume it later.
                _RefreshTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Runs on a pool thread when called by the timer. RefreshData reads aDate and writes to
        /// the grid and label, so Invoke blocks until the UI thread has run it, and the lock is
        /// held for that whole time.
        /// </summary>
        public void RefreshDataInvoke(Object state)
        {
            lock (_LockObject)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        // A failing refresh is swallowed: the rows it did not reach keep their
                        // previous values, Last Update keeps its time and the timer keeps ticking.
                        try
                        {
                            RefreshData();
                        }
                        catch (Exception ex)
                        {

                        }
                    }));
                }
                else
                {
                    // This branch is taken only when the caller is already on the UI thread.
                    try
                    {
                        RefreshData();
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }
        public void RefreshData()
        {
            DateTime date = aDate.Value.Date;

            // The day's lock records. Sorting by rst_room_no lets Find locate a room's record by
            // its number, returning -1 when there is none.
            DataTable dt = Common.DBController.Fill(string.Format("select * from RoomStatus where rst_datetime = '{0}'", date.ToString("yyyy/MM/dd")));
            DataView dv1 = new DataView(dt);
            dv1.Sort = "rst_room_no";

            // Non-booking usage logs that started on the day, with the check-out date as text in
            // end_date. end_date is NULL whenever rlog_end_time is NULL, which is what the
            // per-room filter below tests.
            DataTable dt2 = Common.DBController.Fill(string.Format(@"select RoomLog.*, convert(varchar, rlog_end_time, 111) as end_date
                                                                                , Customer.cus_login, Customer.cus_name, Customer.cus_othername
                                                                                from RoomLog 
                                                                                left join Customer on Customer._auto_id = RoomLog.rlog_cus_auto_id
                                                                                where rlog_date = '{0}' and rlog_is_book = 0 and rlog_start_time is not null
                                                                                order by rlog_start_time desc", date.ToString("yyyy/MM/dd")));
            DataView dv2 = new DataView(dt2);
            dv2.Sort = "rlog_room_no";
            // A second view over the same rows, newest check-out first, so the first row after
            // filtering is the latest check-out.
            DataView dvRoomLog = new DataView(dt2);
            dvRoomLog.Sort = "rlog_end_time desc";

            // Bookings whose start and end dates include the day, with both ends inclusive.
            DataTable dt3 = Common.DBController.Fill(string.Format(@"select RoomBooking.* 
                                                                                , Customer.cus_login, Customer.cus_name, Customer.cus_othername
                                                                                from RoomBooking 
                                                                                left join Customer on Customer._auto_id = RoomBooking.book_cus_auto_id
                                                                                where '{0}' >= book_start_date
                                                                                and '{0}' <= book_end_date ", date.ToString("yyyy/MM/dd")));
            DataView dv3 = new DataView(dt3);
            dv3.Sort = "book_room_no";

            // Suppresses grid redraws during the cell writes. The finally block makes sure the
            // grid resumes even if a conversion throws partway through.
            aMainGridView.BeginDataUpdate();
            try
            {
                foreach (DataRow drM in MainDataTable.Rows)
                {
                    string strRoomNo = drM["room_no"].ToString();
                    int find = dv1.Find(strRoomNo);
                    if (find >= 0)
                    {
                        // Only the BROKEN value shows "Locked"; any other stored status, or no
                        // record at all, clears the cell.
                        int intLocked = Convert.ToInt32(dv1[find]["rst_status"]);
                        if (intLocked == (int)ROOM_STATUS.BROKEN)
                            drM["room_locked"] = "Locked";
                        else
                            drM["room_locked"] = "";
                    }
                    else
                    {
                        drM["room_locked"] = "";
                    }

                    find = dv2.Find(strRoomNo);
                    if (find >= 0)
                    {
                        DateTime dtStart = Convert.ToDateTime(dv2[find]["rlog_start_time"]);
                        drM["room_start"] = dtStart.ToString("HH:mm");
                        // A room counts as occupied only when the log row found for it has no end
                        // time yet.
                        if (dv2[find].Row.IsNull("rlog_end_time"))
                            drM["room_status"] = "Occupied";
                        else
                            drM["room_status"] = "";
                        // Both the occupant name and the booker name below use cus_othername, not
                        // cus_name.
                        drM["room_name"] = dv2[find]["cus_othername"].ToString();
                        drM["room_login"] = dv2[find]["cus_login"].ToString();
                    }
                    else
                    {
                        drM["room_start"] = "";
                        drM["room_status"] = "";
                        drM["room_name"] = "";
                        drM["room_login"] = "";
                    }

                    // Quotes are doubled for the filter literal; for example, room A'1 becomes
                    // 'A''1'. If room 101 has check-outs at 10:15 and 14:40, the descending sort
                    // puts 14:40 first, so room_end shows "14:40".
                    dvRoomLog.RowFilter = string.Format("rlog_room_no = '{0}' and (Isnull(end_date,'') <> '')", strRoomNo.Replace("'", "''"));
                    if (dvRoomLog.Count > 0)
                    {
                        DateTime endTime = Convert.ToDateTime(dvRoomLog[0]["rlog_end_time"]);
                        drM["room_end"] = endTime.ToString("HH:mm");
                    }
                    else
                    {
                        drM["room_end"] = "";
                    }

                    // Only one matching booking is shown per room, even if several cover the day.
                    find = dv3.Find(strRoomNo);
                    if (find >= 0)
                    {
                        drM["room_book"] = string.Format("{0}", dv3[find]["cus_othername"].ToString());
                    }
                    else
                    {
                        drM["room_book"] = "";
                    }
                }
            }
            finally
            {
                aMainGridView.EndDataUpdate();
            }

            // Reached only when every row was updated without an exception, so the label marks the
            // last complete refresh.
            aLastUpdate.Text = "Last Update: " + Common.DBController.GetSystemDateTime().ToString("yyyy/MM/dd HH:mm:ss");
        }


        /// <summary>
        /// 顯示彈跳視窗
        /// </summary>
        public static bool ShowEditForm()
        {
            // The order matters: InitData provides the rows, RefreshData fills them before the
            // form appears, and InitTimer starts ticks five seconds later.
            bool result = false;
            RoomStatus _RoomStatus = new RoomStatus();
            _RoomStatus.InitData();
            _RoomStatus.RefreshData();
            _RoomStatus.InitTimer();

            using (memdb.controls.editform _ListForm = new memdb.controls.editform())
            {
                _ListForm.ButtonPanelDockStyle = DockStyle.Top;
                _ListForm.Text = "Room Status";
                _ListForm.AddButton("Close", "cancel", Keys.F12, false,
                    new EventHandler<memdb.controls.ButtonClickArgs>((object sender2, memdb.controls.ButtonClickArgs e2) =>
                    {
                        // Only closes the form; the method returns true only if ShowDialog reports
                        // OK.
                        _ListForm.Close();
                    }));
                _ListForm.RefreshButton();

                _ListForm.AddContent(_RoomStatus, true);
                Common.InitForm(_ListForm);
                _ListForm.Shown += new EventHandler((object sender, EventArgs e) =>
                {
                    // Maximized on Shown, after the form is first displayed.
                    _ListForm.WindowState = FormWindowState.Maximized;
                });

                if (_ListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    result = true;
                }
                // Stops ticks once the modal form has closed, so no refresh is attempted against
                // the closed form.
                _RoomStatus.StopTimer();
            }

            return result;
        }

        private void ARefresh_Click(object sender, EventArgs e)
        {
            // Unlike the timer path, this call is not under _LockObject or a try/catch, so a
            // database or conversion error comes out of this handler.
            RefreshData();
        }

        /// <summary>
        /// Clicking a Locked cell toggles that room's lock for the displayed day. Rooms whose
        /// room_enabled text is not empty are left unchanged.
        /// </summary>
        private void AMainGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "room_locked")
            {
                string strEnabled = aMainGridView.GetRowCellValue(e.RowHandle, aMainGridView.Columns["room_enabled"]).ToString();
                if (string.IsNullOrEmpty(strEnabled))
                {
                    string strRoomNo = aMainGridView.GetRowCellValue(e.RowHandle, aMainGridView.Columns["room_no"]).ToString();
                    DateTime date = aDate.Value.Date;
                    // An empty cell means unlocked, so it writes BROKEN; any other text writes
                    // NORMAL. The cell is changed at once only if the database update succeeds,
                    // and other rows with the same room_no catch up on the next refresh.
                    if (string.IsNullOrEmpty(e.CellValue.ToString()))
                    {
                        if (rental.Master.DB.Helper.UpdateRoomStatus(strRoomNo, date, (int)ROOM_STATUS.BROKEN))
                        {
                            aMainGridView.SetRowCellValue(e.RowHandle, aMainGridView.Columns["room_locked"], "Locked");
                        }
                        else
                        {
                            Common.ShowMessage("Fail to update status!", SeasonWorkshopCore.General.Message.MessageType.Error);
                        }
                    }
                    else
                    {
                        if (rental.Master.DB.Helper.UpdateRoomStatus(strRoomNo, date, (int)ROOM_STATUS.NORMAL))
                        {
                            aMainGridView.SetRowCellValue(e.RowHandle, aMainGridView.Columns["room_locked"], "");
                        }
                        else
                        {
                            Common.ShowMessage("Fail to update status!", SeasonWorkshopCore.General.Message.MessageType.Error);
                        }
                    }
                }
            }
        }

        private void AToday_Click(object sender, EventArgs e)
        {
            // Uses the server's date rather than the local DateTime.Today the constructor uses. If
            // the date actually changes, ValueChanged has already refreshed once, so this call is
            // a second refresh.
            aDate.Value = Common.DBController.GetSystemDateTime().Date;
            RefreshData();
        }

        private void ADate_ValueChanged(object sender, EventArgs e)
        {
            // Any date change after construction triggers a full refresh for the new day.
            if (_Loading) return;
            RefreshData();
        }

        /// <summary>  
        /// 清除所有使用中的資源。  
        /// </summary>  
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>  
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposing the timer here stops further ticks from calling into a disposed control.
            if (disposing && (_RefreshTimer != null))
            {
                _RefreshTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼
        /// <summary>
        /// Creates four format rules that each match a cell value other than "". The grid is added
        /// to Controls before the top panel, so the panel docks first along the top and the grid
        /// fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.aTopPanel = new System.Windows.Forms.Panel();
            this.aLastUpdate = new System.Windows.Forms.Label();
            this.aToday = new System.Windows.Forms.Button();
            this.aRefresh = new System.Windows.Forms.Button();
            this.aDate = new System.Windows.Forms.DateTimePicker();
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // aTopPanel
            // 
            this.aTopPanel.Controls.Add(this.aLastUpdate);
            this.aTopPanel.Controls.Add(this.aToday);
            this.aTopPanel.Controls.Add(this.aRefresh);
            this.aTopPanel.Controls.Add(this.aDate);
            this.aTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aTopPanel.Location = new System.Drawing.Point(0, 0);
            this.aTopPanel.Name = "aTopPanel";
            this.aTopPanel.Size = new System.Drawing.Size(1200, 54);
            this.aTopPanel.TabIndex = 1;
            // 
            // aLastUpdate
            // 
            this.aLastUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aLastUpdate.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aLastUpdate.Location = new System.Drawing.Point(436, 14);
            this.aLastUpdate.Name = "aLastUpdate";
            this.aLastUpdate.Size = new System.Drawing.Size(752, 28);
            this.aLastUpdate.TabIndex = 3;
            this.aLastUpdate.Text = "-";
            this.aLastUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aToday
            // 
            this.aToday.Location = new System.Drawing.Point(316, 10);
            this.aToday.Name = "aToday";
            this.aToday.Size = new System.Drawing.Size(114, 32);
            this.aToday.TabIndex = 2;
            this.aToday.Text = "Today";
            this.aToday.UseVisualStyleBackColor = true;
            this.aToday.Click += new System.EventHandler(this.AToday_Click);
            // 
            // aRefresh
            // 
            this.aRefresh.Location = new System.Drawing.Point(196, 10);
            this.aRefresh.Name = "aRefresh";
            this.aRefresh.Size = new System.Drawing.Size(114, 32);
            this.aRefresh.TabIndex = 1;
            this.aRefresh.Text = "Refresh";
            this.aRefresh.UseVisualStyleBackColor = true;
            this.aRefresh.Click += new System.EventHandler(this.ARefresh_Click);
            // 
            // aDate
            // 
            this.aDate.CustomFormat = "yyyy/MM/dd";
            this.aDate.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.aDate.Location = new System.Drawing.Point(16, 8);
            this.aDate.Name = "aDate";
            this.aDate.Size = new System.Drawing.Size(174, 34);
            this.aDate.TabIndex = 0;
            this.aDate.ValueChanged += new System.EventHandler(this.ADate_ValueChanged);
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(0, 54);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(1200, 746);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "EnabledRule";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue1.Value1 = "";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Name = "StatusRule";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue2.Value1 = "";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Name = "OccupiedRule";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue3.Value1 = "";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            gridFormatRule4.Name = "BookRule";
            formatConditionRuleValue4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue4.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue4.Value1 = "";
            gridFormatRule4.Rule = formatConditionRuleValue4;
            this.aMainGridView.FormatRules.Add(gridFormatRule1);
            this.aMainGridView.FormatRules.Add(gridFormatRule2);
            this.aMainGridView.FormatRules.Add(gridFormatRule3);
            this.aMainGridView.FormatRules.Add(gridFormatRule4);
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.AMainGridView_RowCellClick);
            // 
            // RoomStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainGrid);
            this.Controls.Add(this.aTopPanel);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "RoomStatus";
            this.Size = new System.Drawing.Size(1200, 800);
            this.aTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
