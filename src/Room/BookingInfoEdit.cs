/*
 * Edits one room booking: member and plan captions, a room number and an inclusive start-to-end
 * date range, with quick buttons that set the end date from the start date and a label showing the
 * inclusive day count. The static ShowEdit reads the booking, or for a new one the customer and
 * plan, from the database. It locks dates on or before today and hosts the control in a modal form
 * whose result follows the SaveClicked and CancelClicked events. Save fires only after IsValidate
 * passes, and CheckAvailable is a separate per-day room check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace rental.Room
{
    public partial class BookingInfoEdit : UserControl
    {
        public BookingInfoEdit()
        {
            InitializeComponent();
            // Init must run after InitializeComponent, which creates the combo box it binds.
            Init();
        }

        public void Init()
        {
            // Only enabled rooms are loaded. The combo box, which the designer leaves hidden,
            // shows room_no and carries _auto_id as its value.
            DataTable _Table =
                Common.DBController.Fill(
                    "select _auto_id, room_no from Room where room_enabled=1 order by room_no"
                    );


            DataView _View = new DataView(_Table);
            // The Sort key is needed by DataView.Find in CheckAddRoom, which searches on the sort
            // column and throws without one.
            _View.Sort = "room_no";

            aRoomSelect.DataSource = _View;
            aRoomSelect.DisplayMember = "room_no";
            aRoomSelect.ValueMember = "_auto_id";
        }

        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check.
        /// </summary>
        public event EventHandler SaveClicked = (sender, e) => { };
        public event EventHandler CancelClicked = (sender, e) => { };

        private void ASave_Click(object sender, EventArgs e)
        {
            // A failed check has already shown its own message. With no event raised, the dialog
            // in ShowEdit stays open.
            if (IsValidate())
            {
                SaveClicked(this, e);
            }
        }

        private void ACancel_Click(object sender, EventArgs e)
        {
            CancelClicked(this, e);
        }

        public bool IsValidate()
        {
            // Checks stop at the first failure, so the database is queried only after the dates
            // and a non-empty room number pass. Dates are compared without time, so equal start
            // and end is accepted.
            if (aEndDate.DateTime.Date < aStartDate.DateTime.Date)
            {
                Common.ShowMessage("End Date must >= Start Date!");

                return false;
            }
            else if(string.IsNullOrEmpty(aRoomNo.Text))
            {
                Common.ShowMessage("Please input a room no.!");

                return false;
            }

            // The room only has to exist in Room; unlike Init, this lookup does not filter on
            // room_enabled.
            var _Table = Common.DBController.Fill(string.Format(@"select * from Room where room_no = '{0}'"
                                                                , Common.ReplaceSqlQuote(aRoomNo.Text)));

            if (_Table.Rows.Count <= 0)
            {
                Common.ShowMessage("The room no. is invalid!");

                return false;
            }

            return true;
        }

        #region Property

        public string Member
        {
            get
            {
                return aMemberName.Text;
            }
            set
            {
                aMemberName.Text = value;
            }
        }

        public string Plan
        {
            get
            {
                return aPlan.Text;
            }
            set
            {
                aPlan.Text = value;
            }
        }

        public string RoomNo
        {
            get
            {
                return aRoomNo.Text;
            }
            set
            {
                aRoomNo.Text = value;
            }
        }

        public void CheckAddRoom(string pRoomNo)
        {
            var _View = aRoomSelect.DataSource as DataView;

            if (_View != null)
            {
                int _Index = _View.Find(pRoomNo);

                if (_Index < 0)
                {
                    // An unknown room is added with _auto_id -1 so it can still be listed. It goes
                    // to the front of the table, but the sorted view still places it by room_no.
                    var _Row = _View.Table.NewRow();

                    _Row["_auto_id"] = -1;
                    _Row["room_no"] = pRoomNo;

                    _View.Table.Rows.InsertAt(_Row, 0);
                }
            }
        }

        /// <summary>
        /// Both date properties drop the time of day on get and set, so day counts and day loops
        /// work with midnight values.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return aStartDate.DateTime.Date;
            }
            set
            {
                aStartDate.DateTime = value.Date;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return aEndDate.DateTime.Date;
            }
            set
            {
                aEndDate.DateTime = value.Date;
            }
        }

        public void SetStartMinDate(DateTime pMinDate)
        {
            aStartDate.Properties.MinValue = pMinDate;
        }

        public void SetEndMinDate(DateTime pMinDate)
        {
            aEndDate.Properties.MinValue = pMinDate;
        }

        public void EnableStartDate(bool pEnabled)
        {
            aStartDate.Enabled = pEnabled;
        }

        public void EnableEndDate(bool pEnabled)
        {
            // Passing false hides the quick-add panel and Save, and turns Cancel into a centred
            // Close button; passing true does not restore Cancel's caption or position. At the
            // designer width of 558 and button width of 98, Close moves to left 230.
            aEndDate.Enabled = pEnabled;
            aEndDatePanel.Visible = pEnabled;
            aSave.Visible = pEnabled;

            if (!pEnabled)
            {
                aCancel.Text = "Close";
                aCancel.Left = (this.Width - aCancel.Width) / 2;
            }
        }

        public void EnableRoomNo(bool pEnabled)
        {
            aRoomNo.Enabled = pEnabled;
        }

        public string SaveCaption
        {
            get
            {
                return aSave.Text;
            }
            set
            {
                aSave.Text = value;
            }
        }

        #endregion

        public bool CheckAvailable(DateTime pStartDate, long pIgnoreBookingAutoID)
        {
            bool _Result = true;
            var _UnutilizeList = new List<DateTime>();

            // Makes one Helper.CheckRoomAvailable call per day from pStartDate through EndDate
            // inclusive, so the 3rd to the 5th makes three calls. If pStartDate is after EndDate,
            // the loop never runs and the result is true.
            for (DateTime _BookingDate = pStartDate; _BookingDate <= this.EndDate; _BookingDate = _BookingDate.AddDays(1))
            {
                var _TestResult = Helper.CheckRoomAvailable(_BookingDate, this.RoomNo, true, pIgnoreBookingAutoID);

                if (!_TestResult)
                {
                    _UnutilizeList.Add(_BookingDate);
                }
            }

            // All blocked days are reported together in one message, one yyyy/MM/dd date per line.
            if (_UnutilizeList.Count > 0)
            {
                var _List = _UnutilizeList.Select(_Item =>  _Item.ToString("yyyy/MM/dd"));
                var _Message = string.Format("The room {0} is unavaible on the following date:\r\n\r\n{1}"
                                            , this.RoomNo, string.Join("\r\n", _List));

                _Result = false;
                
                Common.ShowMessage(_Message);
            }

            return _Result;
        }

        /// <summary>
        /// 顯示房間預訂編輯視窗
        /// </summary>
        /// <param name="pBookingAutoID">預訂編號，若要新增則設成-1。</param>
        /// <param name="pPlanRemain">合約剩下的總天數</param>
        /// <param name="pBookingInfoEdit">回傳編輯對象</param>
        /// <param name="pNewCustomerAutoID">會員編號，僅new時有用</param>
        /// <param name="pNewPlanAutoID">合約編號，僅new時有用</param>
        /// <param name="pNewStartDate">開始日期，僅new時有用</param>
        /// <param name="pNewEndDate">結束日期，僅new時有用</param>
        /// <param name="pRoomNo">房號，僅new時有用</param>
        public static bool ShowEdit(long pBookingAutoID
                                    , int pPlanRemain
                                    , ref BookingInfoEdit pBookingInfoEdit
                                    , long pNewCustomerAutoID = -1
                                    , long pNewPlanAutoID = -1
                                    , DateTime? pNewStartDate = null
                                    , DateTime? pNewEndDate = null
                                    , string pRoomNo = "")
        {
            bool _Result = false;
            // Today comes from the database controller, and every date rule below compares against
            // it.
            DateTime _CurrentDate = Common.DBController.GetSystemDateTime().Date;

            //查出合約住宿開始和結束日期
            DateTime? _BookStartDate = null;
            DateTime? _BookEndDate = null;
            string _PlanNo = "";
            string _PlanName = "";
            string _CustomerLogin = "";
            string _CustomerName = "";
            string _RoomNo = "";

            var _Table =
                Common.DBController.Fill(
                    string.Format(@"select RoomBooking.*
                                            ,Plans.plan_no, Plans.plan_name, Plans.plan_count, Plans.plan_room_no
                                            ,PlanInterval.int_id , PlanInterval.int_name
                                            ,Customer.cus_login, Customer.cus_name , Customer.cus_othername
                                            from RoomBooking 
                                            inner join Plans on Plans._auto_id = RoomBooking.book_plan_auto_id
                                            inner join PlanInterval on PlanInterval.int_id = Plans.plan_interval
                                            inner join Customer on Customer._auto_id = RoomBooking.book_cus_auto_id
                                            where RoomBooking._auto_id = {0}"
                                                , pBookingAutoID)
                    );

            // For an existing booking, the member name shown comes from cus_othername, not
            // cus_name.
            if (_Table.Rows.Count > 0)
            {
                var _Row = _Table.Rows[0];

                _BookStartDate = Convert.ToDateTime(_Row["book_start_date"]);
                _BookEndDate = Convert.ToDateTime(_Row["book_end_date"]);
                _PlanNo = _Row["plan_no"].ToString();
                _PlanName = _Row["plan_name"].ToString();
                _CustomerLogin = _Row["cus_login"].ToString();
                _CustomerName = _Row["cus_othername"].ToString();
                _RoomNo = _Row["book_room_no"].ToString();
            }
            else if (pBookingAutoID == -1)
            {
                if (pNewStartDate != null) _BookStartDate = pNewStartDate.Value;
                if (pNewEndDate != null) _BookEndDate = pNewEndDate.Value;

                _Table =
                    Common.DBController.Fill(
                        string.Format(@"select * from Customer where _auto_id = {0}"
                                    , pNewCustomerAutoID)
                        );


                if (_Table.Rows.Count > 0)
                {
                    _CustomerLogin = _Table.Rows[0]["cus_login"].ToString();
                    _CustomerName = _Table.Rows[0]["cus_othername"].ToString();
                }

                _Table = Common.DBController.Fill(
                            string.Format(@"select * from Plans where _auto_id = {0}"
                                        , pNewPlanAutoID)
                                        );

                if (_Table.Rows.Count > 0)
                {
                    _PlanNo = _Table.Rows[0]["plan_no"].ToString();
                    _PlanName = _Table.Rows[0]["plan_name"].ToString();
                }

                if (!string.IsNullOrEmpty(pRoomNo))
                {
                    _RoomNo = pRoomNo;
                }
            }

            //顯示
            using (var _BookingForm = new Form())
            {
                pBookingInfoEdit = new BookingInfoEdit();
                pBookingInfoEdit.Member = string.Format("{0} - {1}", _CustomerLogin, _CustomerName);
                // Remain uses group separators and no decimals, so 1234 shows as 1,234 under an
                // en-US culture.
                pBookingInfoEdit.Plan = string.Format("{0} - {1} (Remain: {2})", _PlanNo, _PlanName, pPlanRemain.ToString("n0"));
                pBookingInfoEdit.RoomNo = _RoomNo;

                if (pBookingAutoID == -1)
                {
                    pBookingInfoEdit.SaveCaption = "Add";
                }

                // Missing dates default to tomorrow for both start and end, giving a one-day
                // range.
                if (_BookStartDate != null) pBookingInfoEdit.StartDate = _BookStartDate.Value;
                else pBookingInfoEdit.StartDate = _CurrentDate.AddDays(1);

                if (_BookEndDate != null) pBookingInfoEdit.EndDate = _BookEndDate.Value;
                else pBookingInfoEdit.EndDate = _CurrentDate.AddDays(1);

                // Dates on or before today are locked. With today the 10th, a 5th to 8th booking
                // becomes read-only. A 5th to 15th booking locks the start and keeps the end from
                // going before the 11th. A 12th to 15th booking lets both move, but not before the
                // 11th.
                if (pBookingInfoEdit.StartDate <= _CurrentDate)
                {
                    pBookingInfoEdit.EnableStartDate(false);

                    if (pBookingInfoEdit.EndDate <= _CurrentDate)
                    {
                        pBookingInfoEdit.EnableEndDate(false);
                        pBookingInfoEdit.EnableRoomNo(false);
                    }
                    else
                    {
                        pBookingInfoEdit.SetEndMinDate(_CurrentDate.AddDays(1));
                    }
                }
                else
                {
                    pBookingInfoEdit.SetStartMinDate(_CurrentDate.AddDays(1));
                    pBookingInfoEdit.SetEndMinDate(_CurrentDate.AddDays(1));
                }

                _BookingForm.Text = "Booking Information";
                _BookingForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                _BookingForm.MaximizeBox = false;
                _BookingForm.MinimizeBox = false;
                _BookingForm.StartPosition = FormStartPosition.CenterScreen;
                _BookingForm.Controls.Add(pBookingInfoEdit);
                // Form size includes the border and caption bar, so 40 pixels are added before the
                // control is docked to fill the client area.
                _BookingForm.Size = pBookingInfoEdit.Size;
                _BookingForm.Height += 40;

                pBookingInfoEdit.Dock = DockStyle.Fill;

                // Setting DialogResult on a form shown with ShowDialog closes it, so Cancel and a
                // validated Save each end the dialog.
                pBookingInfoEdit.CancelClicked += (sender, e) =>
                {
                    _BookingForm.DialogResult = DialogResult.Cancel;
                    
                };
                pBookingInfoEdit.SaveClicked += (sender, e) =>
                {
                    _BookingForm.DialogResult = DialogResult.OK;
                };

                // True only when closed through Save; the window's close box yields Cancel.
                if (_BookingForm.ShowDialog() == DialogResult.OK)
                {
                    _Result = true;
                }
            }

            return _Result;
        }

        private void AAdd1Month_Click(object sender, EventArgs e)
        {
            var _FirstDate = aStartDate.DateTime.Date;
            var _NextMonthDate = _FirstDate.AddMonths(1);

            // The end is the day before the same day next month, so 5 Mar gives 4 Apr. When
            // AddMonths clamps a short month, as 31 Jan to 28 Feb, the day numbers differ and the
            // clamped date itself is used.
            if (_FirstDate.Day != _NextMonthDate.Day)
            {
                aEndDate.DateTime = _NextMonthDate;
            }
            else
            {
                aEndDate.DateTime = _NextMonthDate.AddDays(-1);
            }
        }

        private void AAdd7Days_Click(object sender, EventArgs e)
        {
            // Adding 6 days gives 7 days counted inclusively, matching the day count label.
            aEndDate.DateTime = aStartDate.DateTime.Date.AddDays(6);
        }

        private void AAdd14Days_Click(object sender, EventArgs e)
        {
            // 6 * 2 + 1 is 13 days, shown as 14 inclusive.
            aEndDate.DateTime = aStartDate.DateTime.Date.AddDays(6 * 2 + 1);
        }

        private void OnDateChanged(object sender, EventArgs e)
        {
            // Shows the difference plus one, rounded to a whole number: the 1st to the 7th shows 7
            // Days, and an end before the start gives zero or less.
            aTotalDays.Text = string.Format("{0} Days", ((aEndDate.DateTime - aStartDate.DateTime).TotalDays + 1).ToString("f0"));
        }
    }
}
