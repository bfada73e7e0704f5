/*
 * Shows one member's plan items in the upper grid and bookings in the lower one, both loaded for
 * the database's system date. LoadMember sets _CustomerAutoID from a login, and every add, change
 * or delete reloads both grids through RefreshData. AddBooking and ChangeBooking open
 * BookingInfoEdit, run CheckAvailable and only then write. ShowEditForm hosts the control in a
 * dialog with buttons for these actions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using memdb.controls;
using SeasonWorkshopCore.Database;
using SeasonWorkshopCore.General.Message;

namespace rental.Room
{
    /// <summary>
    /// A member's plan items and bookings that have not ended; bookings are added, changed and
    /// deleted through BookingInfoEdit with the availability check.
    /// </summary>
    public partial class BookingEdit : UserControl
    {
        /// <summary>
        /// -1 means no member is loaded; the grids are then loaded with -1.
        /// </summary>
        private long _CustomerAutoID = -1;

        public BookingEdit()
        {
            InitializeComponent();
            aPackageGrid.Init(Common.GetFont(12F, FontStyle.Regular), 10, 30);
            aPackageGrid.InitPackage(true, true);
            aBookingGrid.Init(Common.GetFont(12F, FontStyle.Regular), 10, 30);
            aBookingGrid.InitBooking();
        }

        /// <summary>
        /// Finds the member by login; false when there is none.
        /// </summary>
        public bool LoadMember(string pLogin)
        {
            // The login is passed through Common.ReplaceSqlQuote before it goes into the query
            // text. If several rows match, only the first is used.
            DataTable _Member = Common.DBController.Fill(string.Format("select * from Customer where cus_login = '{0}'", Common.ReplaceSqlQuote(pLogin)));
            // With no match, the id becomes -1 and the name is cleared, so the refresh below
            // replaces the previous member's data.
            _CustomerAutoID = _Member.Rows.Count > 0 ? Convert.ToInt64(_Member.Rows[0]["_auto_id"]) : -1;
            aMemberName.Text = _Member.Rows.Count > 0 ? _Member.Rows[0]["cus_othername"].ToString() : "";
            RefreshData();
            return _CustomerAutoID > 0;
        }

        public void RefreshData()
        {
            // Uses the database's date rather than the local clock, so every date rule here works
            // from the same day.
            DateTime _Today = Common.DBController.GetSystemDateTime().Date;
            aPackageGrid.LoadPackage(_CustomerAutoID, null, _Today, true, true, true);
            aBookingGrid.LoadBooking(_CustomerAutoID, _Today);
        }

        /// <summary>
        /// Books the chosen plan item, from today (or the item's start) to the item's end.
        /// </summary>
        public bool AddBooking()
        {
            DataRow _Item = aPackageGrid.GetFocusedDataRow();
            if (_Item == null) return false;
            DateTime _Today = Common.DBController.GetSystemDateTime().Date;
            // If the item starts two days from today, the booking starts then; if it started last
            // month, the booking starts today.
            DateTime _Start = Convert.ToDateTime(_Item["item_startdate"]) > _Today ? Convert.ToDateTime(_Item["item_startdate"]) : _Today;
            BookingInfoEdit _Edit = null;
            // -1 as the first argument asks for a new booking. The item's remaining count, dates
            // and room are passed to the dialog, and the method stops if it returns false.
            if (!BookingInfoEdit.ShowEdit(-1, Convert.ToInt32(_Item["item_remain"]), ref _Edit, _CustomerAutoID, Convert.ToInt64(_Item["item_auto_id"]), _Start, Convert.ToDateTime(_Item["item_enddate"]), _Item["room_no"].ToString())) return false;
            // Checks the chosen room from the start date the user entered. -1 means no existing
            // booking is left out of the check.
            if (!_Edit.CheckAvailable(_Edit.StartDate, -1)) return false;
            // Helper.AddBooking counts as a success only when it returns a number above zero.
            bool _Result = Helper.AddBooking(_Edit.RoomNo, _CustomerAutoID, Convert.ToInt64(_Item["item_auto_id"]), Convert.ToInt64(_Item["_auto_id"]), _Edit.StartDate, _Edit.EndDate, "") > 0;
            RefreshData();
            return _Result;
        }

        /// <summary>
        /// Changes the chosen booking's room and dates; one that has ended only shows.
        /// </summary>
        public bool ChangeBooking()
        {
            DataRow _Booking = aBookingGrid.GetFocusedDataRow();
            if (_Booking == null) return false;
            long _BookingAutoID = Convert.ToInt64(_Booking["_auto_id"]);
            BookingInfoEdit _Edit = null;
            // item_remain is read with 0 as the fallback value.
            if (!BookingInfoEdit.ShowEdit(_BookingAutoID, Convert.ToInt32(memdb.main.GetValue(_Booking, "item_remain", 0)), ref _Edit)) return false;
            DateTime _Today = Common.DBController.GetSystemDateTime().Date;
            // This check runs after the dialog, so a booking that has ended can be viewed, but
            // nothing is saved.
            if (Convert.ToDateTime(_Booking["book_end_date"]) < _Today) return false;
            // Only the days that can still change are checked: from tomorrow once it has started.
            if (!_Edit.CheckAvailable(_Edit.StartDate > _Today ? _Edit.StartDate : _Today.AddDays(1), _BookingAutoID)) return false;

            // The time columns are given the same values as the date columns.
            CommandInfo _Command = new CommandInfo(@"update RoomBooking set book_room_no = @1, book_start_date = @2, book_end_date = @3
                                                    , book_start_time = @4, book_end_time = @5 where _auto_id = @0", SeasonWorkshopCore.Database.CommandType.Text);
            _Command.AddParameter("@0", DbType.Int64, _BookingAutoID);
            _Command.AddParameter("@1", DbType.String, _Edit.RoomNo);
            _Command.AddParameter("@2", DbType.DateTime, _Edit.StartDate);
            _Command.AddParameter("@3", DbType.DateTime, _Edit.EndDate);
            _Command.AddParameter("@4", DbType.DateTime, _Edit.StartDate);
            _Command.AddParameter("@5", DbType.DateTime, _Edit.EndDate);
            bool _Result = Common.DBController.Execute(_Command);
            RefreshData();
            return _Result;
        }

        /// <summary>
        /// Deletes the chosen booking if it has not started.
        /// </summary>
        public bool DeleteBooking()
        {
            DataRow _Booking = aBookingGrid.GetFocusedDataRow();
            if (_Booking == null) return false;
            // A booking that starts today already counts as started.
            if (Convert.ToDateTime(_Booking["book_start_date"]) <= Common.DBController.GetSystemDateTime().Date)
            {
                Common.ShowMessage("The booking has started. It cannot be deleted!", MessageType.Error);
                return false;
            }
            // Deletion goes ahead only when the message returns OK.
            if (Common.ShowMessage("Are you sure to delete?", MessageType.YesNo) != DialogResult.OK) return false;
            bool _Result = Common.DBController.ExecuteQuery(string.Format("delete from RoomBooking where _auto_id = {0}", _Booking["_auto_id"]));
            RefreshData();
            return _Result;
        }

        private void ASearch_Click(object sender, EventArgs e)
        {
            if (!LoadMember(aLogin.Text)) Common.ShowMessage("Member not found!");
        }

        private void ALogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the login box runs the same search as the button.
            if (e.KeyCode == Keys.Enter) ASearch_Click(sender, e);
        }

        private void ABookingGrid_CellEnter(object sender, EventArgs e)
        {
            // Entering a booking cell opens the change dialog for that booking.
            ChangeBooking();
        }

        public static bool ShowEditForm()
        {
            BookingEdit _Edit = new BookingEdit();
            using (editform _ListForm = new editform())
            {
                _ListForm.ButtonPanelDockStyle = DockStyle.Top;
                _ListForm.Text = "Booking";
                _ListForm.AddButton("Add Booking", "add", Keys.F3, true, (sender, e) => _Edit.AddBooking());
                _ListForm.AddButton("Change", "edit", Keys.F6, true, (sender, e) => _Edit.ChangeBooking());
                _ListForm.AddButton("Delete", "delete", Keys.F5, true, (sender, e) => _Edit.DeleteBooking());
                _ListForm.AddButton("Close", "cancel", Keys.F12, false, (sender, e) => _ListForm.Close());
                _ListForm.RefreshButton();
                _ListForm.AddContent(_Edit, true);
                Common.InitForm(_ListForm);
                // Puts focus on the login box when the dialog shows, so a login can be typed and
                // searched with Enter at once.
                _ListForm.Shown += (sender, e) => _Edit.aLogin.Focus();
                _ListForm.ShowDialog();
            }
            return true;
        }
    }
}
