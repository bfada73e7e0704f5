/*
 * Runs a full-screen kiosk where a member logs in on an on-screen keypad and then checks in to a
 * room, checks out, or browses their packages, payments and attendance. ShowForm hosts the control
 * in a borderless modal form. The tab control has its headers hidden and works as a wizard: code
 * sets SelectedTabPage, and each change raises SelectedPageChanged, which runs LoadPage. LoadPage
 * stops the inactivity countdown, loads that page's data from the database and restarts the
 * countdown. When the countdown runs out, the session is cleared and the screen returns to the
 * login page. The Customer record is the shared state: CheckLogin, RefreshLoginInfo, the package
 * pickers and LoadSeat fill it, and SaveCheckIn and SaveCheckOut write it to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTab;
using System.Threading;
using SeasonWorkshopCore.Database;
using System.Data;
using System.Drawing;
using SeasonWorkshopCore;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Timer = System.Threading.Timer;

namespace rental.Room
{
    public partial class CheckInScreen : UserControl
    {
        /// <summary>
        /// Holds the state of one member session. A value of -1 or an empty string means the field
        /// is not set yet. A new instance replaces the old one on login and in ClearLogin, so
        /// nothing should keep a reference to an earlier instance.
        /// </summary>
        public class CustomerInfo
        {
            /// <summary>
            /// -1 means no member is logged in. RefreshUserInfo, MoveBackStep and the menu's
            /// Personal button all test this value.
            /// </summary>
            public long AutoID = -1;
            public string Login = "";
            public string Name = "";

            /// <summary>
            /// Id of today's open RoomLog row, filled by RefreshLoginInfo. A value above 0 means
            /// the member is checked in, so the menu shows Check Out instead of Check In.
            /// </summary>
            public long LogAutoID = -1;

            /// <summary>
            /// Id of the chosen invoice line (the package). Entering either package page resets it
            /// to -1, a row pick sets it, and SaveCheckOut refuses to run unless it is above 0.
            /// </summary>
            public long InvoiceDetailsAutoID = -1;
            public long PlanAutoID = -1;

            public string RoomNo = "";
            /// <summary>
            /// Check-in time rounded down to the minute by SaveCheckIn, or read from
            /// rlog_start_time. When it is null, the time is left out of the header text.
            /// </summary>
            public DateTime? CheckinTime = null;
            public DateTime? CheckoutTime = null;
            /// <summary>
            /// Taken from the picked row's int_id or from the log's plan_interval. It decides how
            /// SaveCheckOut words and shows usage.
            /// </summary>
            public PlanInterval Interval = PlanInterval.Hourly;

            /// <summary>
            /// Booking found for today by Helper.GetBookingInfo in SaveCheckIn. It is stored in the
            /// new log row.
            /// </summary>
            public long BookingAutoID = -1;
        }

        /// <summary>
        /// Replaced, not edited in place, by CheckLogin and ClearLogin.
        /// </summary>
        public CustomerInfo Customer = new CustomerInfo();
        /// <summary>
        /// Kept so LoadSeat can unsubscribe the previous handler before adding a new one. Without
        /// that, every visit to the seat page would stack another handler, and one click would
        /// assign rooms several times.
        /// </summary>
        private EventHandler<ButtonSelection.ValueSelectedArgs> _SeatSelected = null;

        /// <summary>
        /// These are System.Threading timers, so their callbacks run on pool threads and must
        /// marshal onto the UI thread with Invoke before touching controls.
        /// </summary>
        Timer _DateTimeTimer = null;
        Timer _TimeoutTimer = null;
        Timer _MessageTimer = null;
        /// <summary>
        /// Seconds left in the inactivity countdown. The timer thread decrements it, and
        /// StartTimeout resets it.
        /// </summary>
        public int _TimeoutInterval = 10;
        public object _LockObject = new object();
        /// <summary>
        /// True only while ABackButton_Click runs. The page-change event fires synchronously inside
        /// MoveBackStep, so LoadPage can tell that the change came from Back.
        /// </summary>
        public bool _IsBackClick = false;


        /// <summary>
        /// Builds the designer controls, then hides the tab headers so only code can change pages.
        /// It also sets up the four grids and restores their saved column widths.
        /// </summary>
        public CheckInScreen()
        {
            InitializeComponent();

            Common.SetApperance(aMainTab, Common.GetFont(18));
            aMainTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // The designer sets the bar to 50. It starts empty here so it only shows time used by
            // a running countdown.
            aTimeoutBar.Position = 0;

            aPlanGrid.Init(Common.GetFont(20), 100, 60);
            aPlanGrid.InitPackage(false, false, true);

            aPersonalPackageGrid.Init(Common.GetFont(20), 100, 60);
            aPersonalPackageGrid.InitPackage(false, false, true);

            aDetailsPaymentGrid.Init(Common.GetFont(18), 120, 20);
            aDetailsPaymentGrid.InitPayment();

            aDetailsAttendanceGrid.Init(Common.GetFont(18), 120, 20);
            aDetailsAttendanceGrid.InitAttendance(false);

            // These keys must match the ones SaveColumnWidth writes, or saved widths are never
            // read back.
            Common.LoadColumnWidth(aPlanGrid.GetGridView(), "plan");
            Common.LoadColumnWidth(aPersonalPackageGrid.GetGridView(), "package");
            Common.LoadColumnWidth(aDetailsPaymentGrid.GetGridView(), "payment");
            Common.LoadColumnWidth(aDetailsAttendanceGrid.GetGridView(), "attend");

            Common.SetApperance(aPersonalSplit, Common.GetFont(18), false);

            // The check-in lines show only values, while the check-out lines show a caption and a
            // value, such as "Used:" with the amount that SaveCheckOut fills in.
            aCheckInMessage1.CaptionVisible = false;
            aCheckInMessage2.CaptionVisible = false;
            aCheckInMessage3.CaptionVisible = false;

            aCheckOutMessage1.CaptionVisible = true;
            aCheckOutMessage2.CaptionVisible = true;
            aCheckOutMessage3.CaptionVisible = true;
            aCheckOutMessage4.CaptionVisible = true;

            aPersonalName.CaptionVisible = false;
            aDetailsMessage1.CaptionVisible = false;
        }

        public void StartMessageTimer()
        {
            // Marquee speed is the checkin_speed setting times 0.3, so the default of 2 gives a
            // step of 0.6.
            aSystemMessage.StepWidth = Common.GetSetting<float>("checkin_speed", 2) * 0.3f;
            aSystemMessage.StartTimer();
        }

        public void StopMessageTimer()
        {
            aSystemMessage.StopTimer();
        }

        /// <summary>
        /// Starts the clock timer. It first ticks after 100 ms, then every 1000 ms. Exceptions are
        /// swallowed because an unhandled exception in a threading-timer callback would end the
        /// process.
        /// </summary>
        public void InitTimer()
        {
            _DateTimeTimer = new Timer(new TimerCallback((pObject) =>
            {
                try
                {
                    if (this.InvokeRequired)
                        this.Invoke((Action)(() =>
                    {
                        RefreshDateTime();
                    }));
                    else
                        RefreshDateTime();
                }
                catch (Exception ex)
                {
                }

            }), null, 100, 1000);
        }

        /// <summary>
        /// Change(-1, -1) pauses the timer without disposing it.
        /// </summary>
        public void StopTimer()
        {
            _DateTimeTimer.Change(-1, -1);
        }

        /// <summary>
        /// Restarts the inactivity countdown. A value of 0 or below means 10 seconds. Each tick
        /// sets the bar to Maximum minus the seconds left. For example, with 15 the first tick
        /// leaves 14 and shows 1, the fifteenth leaves 0 and shows 15, and the sixteenth leaves -1
        /// and ends the session, about 16 seconds after the start.
        /// </summary>
        public void StartTimeout(int pSecondInterval = -1)
        {
            // Disposes any earlier countdown first so only one timer ever counts. A leftover timer
            // would keep ticking and could log the member out in the middle of a later page.
            StopTimeout();

            if (pSecondInterval > 0)
                _TimeoutInterval = pSecondInterval;
            else
                _TimeoutInterval = 10;

            aTimeoutBar.Properties.Maximum = _TimeoutInterval;

            _TimeoutTimer = new Timer(new TimerCallback((pObject) =>
            {
                // This decrement runs on the pool thread, outside Invoke, before the bar is
                // updated.
                _TimeoutInterval--;

                try
                {
                    if (this.InvokeRequired)
                        this.Invoke((Action)(() =>
                    {
                        if (aTimeoutBar.Properties.Maximum - _TimeoutInterval < 0)
                        {
                            aTimeoutBar.Position = aTimeoutBar.Properties.Maximum;
                        }
                        else
                        {
                            aTimeoutBar.Position = aTimeoutBar.Properties.Maximum - _TimeoutInterval;
                        }
                    }));
                    else
                    {
                        if (aTimeoutBar.Properties.Maximum - _TimeoutInterval < 0)
                        {
                            aTimeoutBar.Position = aTimeoutBar.Properties.Maximum;
                        }
                        else
                        {
                            aTimeoutBar.Position = aTimeoutBar.Properties.Maximum - _TimeoutInterval;
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                // The remaining time only goes below zero on the tick after the bar is full.
                if (_TimeoutInterval < 0)
                {
                    try
                    {
                        if (this.InvokeRequired)
                            this.Invoke((Action)(() =>
                        {
                            // Clears explicitly because page 0 may already be selected, and then
                            // no page-change event would fire.
                            ClearLogin();
                            // TabPages[0] is the login page. Selecting it from another page runs
                            // LoadPage, which clears the session again.
                            aMainTab.SelectedTabPage = aMainTab.TabPages[0];
                        }));
                        else
                        {
                            ClearLogin();
                            aMainTab.SelectedTabPage = aMainTab.TabPages[0];
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }), null, 1000, 1000);
        }

        /// <summary>
        /// Disposes the countdown timer and empties the bar. LoadPage, ClearLogin and ShowForm all
        /// call it.
        /// </summary>
        public void StopTimeout()
        {
            if (_TimeoutTimer != null)
                _TimeoutTimer.Dispose();
            aTimeoutBar.Position = 0;
        }

        /// <summary>
        /// Updates the clock with HH:mm and the right caption with the date, using the database's
        /// time instead of the local clock. It also refills the marquee whenever its queue is
        /// empty. Errors, such as the database being unreachable, leave the old text on screen.
        /// </summary>
        public void RefreshDateTime()
        {
            try
            {
                lock (_LockObject)
                {
                    DateTime now = Common.DBController.GetSystemDateTime();
                    aDateTime.Text = now.ToString("HH:mm");
                    aRightCaption.Text = now.ToString("yyyy/MM/dd");

                    if (aSystemMessage.GetMessageCount() <= 0)
                    {
                        LoadSystemMessage();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads two colour pairs from settings, with black text on light green (0x80, 0xFF, 0x80)
        /// as the default. Pair 1 colours the header, message strip and marquee. Pair 2 colours
        /// each Panel placed directly on a tab page and that panel's direct Label or
        /// CaptionValueLabel children. Grids are not Panels, so their colours are left alone.
        /// </summary>
        public void LoadBackground()
        {
            Color clrFore1 = Common.TransformColor(Common.GetSetting("checkin_fore1", ""), Color.Black);
            Color clrBack1 = Common.TransformColor(Common.GetSetting("checkin_back1", ""), Color.FromArgb(0x80, 0xFF, 0x80));
            Color clrFore2 = Common.TransformColor(Common.GetSetting("checkin_fore2", ""), Color.Black);
            Color clrBack2 = Common.TransformColor(Common.GetSetting("checkin_back2", ""), Color.FromArgb(0x80, 0xFF, 0x80));

            aCommandPanel.BackColor = clrBack1;
            aCommandPanel.ForeColor = clrFore1;

            aMessagePanel.BackColor = clrBack1;
            aMessagePanel.ForeColor = clrFore1;

            aSystemMessage.BackColor = clrBack1;
            aSystemMessage.ForeColor = clrFore1;

            foreach (XtraTabPage page in aMainTab.TabPages)
            {
                foreach (Control control in (page as Control).Controls)
                {
                    // This replaces the designer's black backgrounds on the check-in, check-out,
                    // personal and details panels.
                    if (control is Panel)
                    {
                        (control as Panel).BackColor = clrBack2;

                        foreach (Control tmp in (control as Panel).Controls)
                        {
                            if (tmp is Label)
                            {
                                (tmp as Label).ForeColor = clrFore2;
                            }
                            else if (tmp is CaptionValueLabel)
                            {
                                (tmp as CaptionValueLabel).CaptionColor = clrFore2;
                                (tmp as CaptionValueLabel).ValueColor = clrFore2;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the header text in the form "Welcome! name (login)", adding " - #room" when a
        /// room is set and " at yyyy/MM/dd HH:mm" when a check-in time is known. The header is
        /// blank when no member is logged in.
        /// </summary>
        public void RefreshUserInfo()
        {
            if (Customer.AutoID == -1)
            {
                aUserInfo.Text = "";
            }
            else
            {
                string caption = string.Format("Welcome! {0} ({1})", Customer.Name, Customer.Login);
                if (!string.IsNullOrEmpty(Customer.RoomNo))
                {
                    caption += " - #" + Customer.RoomNo;
                }
                if(Customer.CheckinTime != null)
                {
                    caption += " at " + Customer.CheckinTime.Value.ToString("yyyy/MM/dd HH:mm");
                }

                aUserInfo.Text = caption;
            }
        }

        /// <summary>
        /// Saves the grid column widths under the same keys the constructor loads. Errors are
        /// ignored so a failed save cannot block shutdown.
        /// </summary>
        public void SaveColumnWidth()
        {
            try
            {
                Common.SaveColumnWidth(aPlanGrid.GetGridView(), "plan");
                Common.SaveColumnWidth(aPersonalPackageGrid.GetGridView(), "package");
                Common.SaveColumnWidth(aDetailsPaymentGrid.GetGridView(), "payment");
                Common.SaveColumnWidth(aDetailsAttendanceGrid.GetGridView(), "attend");
            }
            catch(Exception ex)
            {
            }
        }

        public string Caption
        {
            get { return aCaption.Text; }
            set { aCaption.Text = value; }
        }

        /// <summary>
        /// Creates the screen, sets its caption from the comp_name setting, applies colours and
        /// starts the clock, all before the form opens. The borderless dialog is maximised on its
        /// monitor when it loads, and the marquee only starts once the form is shown. After
        /// ShowDialog returns, both timers are stopped, and the using block disposes the form
        /// together with the screen.
        /// </summary>
        public static void ShowForm()
        {
            CheckInScreen _Screen = new CheckInScreen();
            _Screen.Caption = string.Format("{0}", Common.GetSetting("comp_name", "DEMO Company"));
            _Screen.LoadBackground();
            _Screen.InitTimer();

            using (Form _Form = new Form())
            {
                _Form.FormBorderStyle = FormBorderStyle.None;
                _Form.Controls.Add(_Screen);
                _Screen.Dock = DockStyle.Fill;

                // KeyPreview lets Escape reach the form even while a text box has focus.
                _Form.KeyPreview = true;
                _Form.KeyDown += new KeyEventHandler((object sender, KeyEventArgs e) =>
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        _Form.Close();
                    }
                });

                _Form.Load += new EventHandler((object sender, EventArgs e) =>
                {
                    Common.MaximizeToMonitor(_Form);
                });

                _Form.Shown += new EventHandler((object sender, EventArgs e) =>
                {
                    _Screen.StartMessageTimer();
                });

                // Blocks until Escape is pressed or an admin login calls FindForm().Close().
                _Form.ShowDialog();
                _Screen.StopTimer();
                _Screen.StopTimeout();
            }
        }

        /// <summary>
        /// Highlights whichever login box has focus, so the user can see where the keypad's digits
        /// will go.
        /// </summary>
        private void OnEnter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.Yellow;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }

        /// <summary>
        /// Appends the pressed button's caption to the password box if it has focus, otherwise to
        /// the login box. The keypad buttons have AllowFocus off, so tapping them does not take
        /// focus away from the text boxes.
        /// </summary>
        private void OnNumberClick(object sender, EventArgs e)
        {
            TextBox textbox = aLoginUser;
            if (aPassword.Focused) textbox = aPassword;
            textbox.Text += (sender as SimpleButton).Text;
        }

        /// <summary>
        /// Ends the session: it stops the countdown, replaces Customer with an empty record, blanks
        /// the header and both inputs, and moves focus back to the login box so the keypad types
        /// there. The Clear button, the timeout and LoadPage for the login page all call it.
        /// </summary>
        public void ClearLogin()
        {
            StopTimeout();
            Customer = new CustomerInfo();
            RefreshUserInfo();

            aLoginUser.Text = "";
            aPassword.Text = "";
            aLoginUser.Focus();
            HideMessage();
        }

        private void ANumberClear_Click(object sender, EventArgs e)
        {
            ClearLogin();
        }

        /// <summary>
        /// Works as a two-step Next. With the login box focused, it moves focus to the password
        /// box. With the password box focused, it checks credentials. The admin pair is checked
        /// first and closes the whole kiosk form, and only after that is the member table checked,
        /// which leads to the menu on success.
        /// </summary>
        private void ANumberNext_Click(object sender, EventArgs e)
        {
            HideMessage();

            // Focus may have moved elsewhere, for example after a message. Putting it back on the
            // login box makes the next branch treat the press as the login step.
            if (!aLoginUser.Focused && !aPassword.Focused)
            {
                aLoginUser.Focus();
            }

            if (aLoginUser.Focused)
            {
                if (String.IsNullOrEmpty(aLoginUser.Text))
                {
                    ShowMessage("Please input member login!", true);
                }
                else
                {
                    aPassword.Focus();
                }
            }
            else if (aPassword.Focused)
            {
                if (String.IsNullOrEmpty(aPassword.Text))
                {
                    ShowMessage("Please input member password!", true);
                }
                else
                {
                    if(CheckAdminLogin())
                    {
                        this.FindForm().Close();
                    }
                    else
                    {
                        if (CheckLogin())
                        {
                            aMainTab.SelectedTabPage = aMenuPage;
                        }
                    }
                }
            }

            // Runs after every press so the header shows the member's name as soon as CheckLogin
            // has filled Customer.
            RefreshUserInfo();
        }

        /// <summary>
        /// Defines where Back goes from each page. Nothing happens on the login page. The seat page
        /// goes to the package page, and the details page goes to the personal page. Any other
        /// page, including check-in, check-out and personal, goes to the menu if a member is logged
        /// in and to login otherwise.
        /// </summary>
        private void MoveBackStep()
        {
            if (aMainTab.SelectedTabPage == aLoginPage)
            {

            }
            else if (aMainTab.SelectedTabPage == aMenuPage)
            {
                aMainTab.SelectedTabPage = aLoginPage;
            }
            else if (aMainTab.SelectedTabPage == aPackagePage)
            {
                aMainTab.SelectedTabPage = aMenuPage;
            }
            else if (aMainTab.SelectedTabPage == aSeatPage)
            {
                aMainTab.SelectedTabPage = aPackagePage;
            }
            else if (aMainTab.SelectedTabPage == aPersonalDetailsPage)
            {
                aMainTab.SelectedTabPage = aPersonalPage;
            }
            else
            {
                if (Customer.AutoID > 0)
                {
                    aMainTab.SelectedTabPage = aMenuPage;
                }
                else
                {
                    aMainTab.SelectedTabPage = aLoginPage;
                }
            }
        }

        /// <summary>
        /// Returns to the login page. The page change then runs LoadPage, which clears the session.
        /// </summary>
        private void AHome_Click(object sender, EventArgs e)
        {
            aMainTab.SelectedTabPage = aMainTab.TabPages[0];
        }

        private void AMainTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Pages without child controls are skipped and get no load step or countdown.
            if ((e.Page as Control).Controls.Count > 0)
            {
                LoadPage(e.Page, _IsBackClick);
            }
        }

        /// <summary>
        /// Loads data for the page being entered. The login page clears the session and starts no
        /// countdown. Every other page gets the checkin_timeout setting (default 15 seconds), or
        /// that plus 15 on the details page. Some loaders change page themselves; for example,
        /// LoadSeat can jump to check-in, which runs a nested LoadPage. The outer StartTimeout then
        /// restarts the countdown, and there is still only one timer.
        /// </summary>
        private void LoadPage(IXtraTabPage pPage, bool pIsBack)
        {
            StopTimeout();
            HideMessage();

            if (pPage == aLoginPage)
            {
                ClearLogin();
            }
            else
            {
                int timeout = Common.GetSetting<int>("checkin_timeout", 15);

                if (pPage == aMenuPage)
                {
                    // Check In shows only when there is no open log today, and Check Out only when
                    // there is one. This relies on CheckLogin having run RefreshLoginInfo.
                    aMenuCheckIn.Visible = (Customer.LogAutoID <= 0);
                    aMenuCheckOut.Visible = (Customer.LogAutoID > 0);
                    aMenuPersonal.Visible = (Customer.AutoID > 0);
                }
                else if (pPage == aPackagePage)
                {
                    LoadPackage();
                }
                else if (pPage == aSeatPage)
                {
                    LoadSeat();
                }
                else if (pPage == aCheckInPage)
                {
                    // Simply entering this page inserts the log row. RefreshLoginInfo then reads
                    // it back so LogAutoID becomes above 0.
                    SaveCheckIn();
                    RefreshLoginInfo();
                }
                else if (pPage == aCheckOutPage)
                {
                    // The first refresh loads the open log and package ids that SaveCheckOut
                    // requires. The second makes Customer match the log state after saving.
                    RefreshLoginInfo();
                    SaveCheckOut();
                    RefreshLoginInfo();
                }
                else if (pPage == aPersonalPage)
                {
                    LoadPersonalPackage(pIsBack);
                }
                else if (pPage == aPersonalDetailsPage)
                {
                    // The details page has two grids to read, so it gets 15 extra seconds.
                    timeout = timeout + 15;
                    LoadPersonalDetails();
                }

                StartTimeout(timeout);
            }
        }


        /// <summary>
        /// Sets the flag only around MoveBackStep, because the page-change event fires
        /// synchronously inside it. Clearing it afterwards makes every later page change count as
        /// forward navigation again.
        /// </summary>
        private void ABackButton_Click(object sender, EventArgs e)
        {
            _IsBackClick = true;
            MoveBackStep();
            _IsBackClick = false;
        }

        /// <summary>
        /// An empty message gives a transparent strip. Otherwise the strip is red for errors and
        /// green for information, with white text in both cases.
        /// </summary>
        public void ShowMessage(string pMessage, bool pError)
        {
            aMessage.Text = pMessage;

            if (!string.IsNullOrEmpty(aMessage.Text))
            {
                if (pError)
                {
                    aMessage.BackColor = Color.Red;
                    aMessage.ForeColor = Color.White;
                }
                else
                {
                    aMessage.BackColor = Color.Green;
                    aMessage.ForeColor = Color.White;
                }
            }
            else
            {
                aMessage.BackColor = Color.Transparent;
                aMessage.ForeColor = Color.White;
            }
        }

        public void HideMessage()
        {
            ShowMessage("", false);
        }

        /// <summary>
        /// Writes a walk-in RoomLog row for Customer's room, package and plan, then fills the three
        /// result lines. Nothing checks whether the room is set beforehand; LoadSeat sets RoomNo
        /// before switching to this page. On a failed insert, it shows an error and leaves the
        /// lines empty.
        /// </summary>
        public bool SaveCheckIn()
        {
            bool isOK = false;
            aCheckInMessage1.ClearValue();
            aCheckInMessage2.ClearValue();
            aCheckInMessage3.ClearValue();

            string cmd = @"INSERT INTO [RoomLog]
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

            DateTime now = Common.DBController.GetSystemDateTime();
            // Drops the seconds. For example, 14:37:52 becomes 14:37:00, which is the value stored
            // and shown.
            DateTime checkInTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            Customer.CheckinTime = checkInTime;
            int used = 0;

            Helper.BookingInfo booking = Helper.GetBookingInfo(checkInTime.Date, Customer, false);
            Customer.BookingAutoID = booking.BookingAutoID;

            CommandInfo command = new CommandInfo(cmd, SeasonWorkshopCore.Database.CommandType.Text);
            command.AddParameter("@1", DbType.String, Customer.RoomNo);
            command.AddParameter("@2", DbType.DateTime, now.Date);
            command.AddParameter("@3", DbType.Int64, Customer.AutoID);
            command.AddParameter("@4", DbType.Int64, Customer.InvoiceDetailsAutoID);
            command.AddParameter("@5", DbType.Int64, Customer.PlanAutoID);
            command.AddParameter("@6", DbType.DateTime, Customer.CheckinTime.Value);
            // A null end time marks the log as open. RefreshLoginInfo and LoadSeat's occupancy
            // test both rely on that.
            command.AddParameter("@7", DbType.DateTime, DBNull.Value);
            command.AddParameter("@8", DbType.Int32, (int)CHECKIN_TYPE.WALKIN);
            command.AddParameter("@9", DbType.DateTime, DBNull.Value);
            command.AddParameter("@10", DbType.DateTime, DBNull.Value);
            command.AddParameter("@11", DbType.String, "");
            command.AddParameter("@12", DbType.Int32, used);
            command.AddParameter("@13", DbType.Int32, (int)Customer.Interval);
            command.AddParameter("@14", DbType.Int64, Customer.BookingAutoID);
            command.AddParameter("@15", DbType.Int32, (int)ABSENT_TYPE.None);

            isOK = Common.DBController.Execute(command);

            if (isOK)
            {
                Color forecolor = System.Drawing.Color.White;
                Color backcolor = System.Drawing.Color.Transparent;

                // The room number is inserted into the SQL text, so single quotes are doubled to
                // keep it a valid string literal.
                DataTable roomTable = Common.DBController.Fill(string.Format(@"select Room.*
                                                                                , ListingsExtra.lst_forecolor, ListingsExtra.lst_backcolor
                                                                                from Room 
                                                                                inner join Listings on Listings._auto_id = Room.room_type_auto_id
                                                                                left join ListingsExtra on ListingsExtra.lst_auto_id = Listings._auto_id
                                                                                where room_no = '{0}'", (Customer.RoomNo ?? "").Replace("'", "''")));

                if(roomTable.Rows.Count > 0)
                {
                    // The room type's display colours are read from the left-joined ListingsExtra,
                    // with the current white and transparent passed as fallbacks.
                    forecolor = Color.FromArgb(Convert.ToInt32(memdb.main.GetValue(roomTable.Rows[0], "lst_forecolor", forecolor.ToArgb())));
                    backcolor = Color.FromArgb(Convert.ToInt32(memdb.main.GetValue(roomTable.Rows[0], "lst_backcolor", backcolor.ToArgb())));
                }

                // Only the room-number line takes the room type's colours.
                aCheckInMessage2.CaptionColor = forecolor;
                aCheckInMessage2.ValueColor = forecolor;
                aCheckInMessage2.BackColor = backcolor;

                aCheckInMessage1.SetValue("", "Please go to seat");
                aCheckInMessage2.SetValue("", "Room No.: " + Customer.RoomNo);
                aCheckInMessage3.SetValue("", "Check In Time: " + Customer.CheckinTime.Value.ToString("HH:mm"));
            }
            else
            {
                ShowMessage("Error! Please try later.", true);
            }

            return isOK;
        }

        /// <summary>
        /// Closes the open log through Helper.SaveCheckOut, which reports the amount used through
        /// the ref argument. It then reads the invoice line to show the check-out time, the amount
        /// used, the balance and the expiry date. It refuses to run unless both LogAutoID and
        /// InvoiceDetailsAutoID are above 0.
        /// </summary>
        public bool SaveCheckOut()
        {
            bool isOK = false;
            aCheckOutMessage1.ClearValue();
            aCheckOutMessage2.ClearValue();
            aCheckOutMessage3.ClearValue();
            aCheckOutMessage4.ClearValue();

            if (Customer.LogAutoID > 0 && Customer.InvoiceDetailsAutoID > 0)
            {
                DateTime now = Common.DBController.GetSystemDateTime();
                // Rounded down to the minute, the same way as the check-in time.
                DateTime checkOutTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                int used = 0;

                isOK = Helper.SaveCheckOut(Customer, checkOutTime, ref used);

                if (isOK)
                {
                    string query = string.Format(@"select InvoiceDetails.* 
                                                    ,Plans.plan_no, Plans.plan_name, Plans.plan_count, Plans.plan_interval
                                                    ,PlanInterval.int_id , PlanInterval.int_name

                                                    from InvoiceDetails 
                                                    left join Plans on Plans._auto_id = InvoiceDetails.item_auto_id
                                                    left join PlanInterval on PlanInterval.int_id = Plans.plan_interval
                                                    where InvoiceDetails._auto_id = {0}",
                                                    Customer.InvoiceDetailsAutoID);

                    DataTable table = Common.DBController.Fill(query);

                    if (table.Rows.Count > 0)
                    {
                        int remaining = Convert.ToInt32(table.Rows[0]["item_remain"]);
                        int quantity = Convert.ToInt32(table.Rows[0]["item_qty"]);
                        int itemCount = Convert.ToInt32(table.Rows[0]["item_count"]);
                        string name = table.Rows[0]["item_name"].ToString();

                        aCheckOutMessage1.SetValue("Check-out Time:", string.Format("{0}", checkOutTime.ToString("HH:mm")));
                        // A usage of 0 or less is shown as 1. Monthly plans are worded in daily
                        // units. For example, used = 0 on an hourly plan shows "1" followed by the
                        // hourly caption.
                        aCheckOutMessage2.SetValue("Used:", string.Format("{0} {1}", used <= 0 ? 1 : used, Common.GetPlanIntervalCaption(Customer.Interval == PlanInterval.Monthly ? PlanInterval.Daily : Customer.Interval)));


                        // A balance only applies to hourly and daily plans. It shows item_remain
                        // against item_qty times item_count; for example, remain 13, qty 2 and
                        // count 10 shows "13 / 20".
                        if (Customer.Interval == PlanInterval.Hourly || Customer.Interval == PlanInterval.Daily)
                        {
                            aCheckOutMessage3.SetValue("Remaining:", string.Format("{0} / {1} {2}", remaining, quantity * itemCount, Common.GetPlanIntervalCaption(Customer.Interval)));
                        }
                        else
                        {
                            aCheckOutMessage3.Text = "";
                        }

                        // A null expiry date is shown as "-".
                        if (table.Rows[0].IsNull("item_expirydate"))
                            aCheckOutMessage4.SetValue("Expiry Date:", "-");
                        else
                            aCheckOutMessage4.SetValue("Expiry Date:", string.Format("{0}", Convert.ToDateTime(table.Rows[0]["item_expirydate"]).ToString("yyyy/MM/dd")));
                    }
                    else
                    {
                        ShowMessage("Cannot find the log records!", true);
                    }
                }
                else
                {
                    ShowMessage("Error! Please try later.", true);
                }
            }
            else
            {
                ShowMessage("Cannot find the check in record!", true);
            }

            return isOK;
        }

        /// <summary>
        /// Picks a room in this order. First, a room booked for today: if it is available, go to
        /// check-in, otherwise show "no room". Next, the room returned by Helper.GetSpecifyRoom. If
        /// that returns none but reports the room is occupied, the member picks a room type from
        /// the free rooms. Otherwise it shows "no room".
        /// </summary>
        public void LoadSeat()
        {
            DateTime now = Common.DBController.GetSystemDateTime();

            bool hasSpecialRoom = false;
            bool roomOccupied = false;
            string room = "";
            // Deferred because the room-type list is only built when the specified room turns out
            // to be occupied. hasSpecialRoom picks the wording of the prompt.
            Action specifyRoom = new Action(() =>
            {
                if (hasSpecialRoom)
                    ShowMessage("Room is occupied. Select other rooms?", false);
                else
                    ShowMessage("Select other rooms", false);

                // Counts the queue-enabled rooms of each room type. A room is excluded if it has a
                // non-booking log today with exactly one of start and end time set, or a
                // RoomStatus record today with status 1. Logs with both times null or both set do
                // not exclude a room.
                string seatQuery = string.Format(@"select Listings.lst_name, Listings._auto_id, count(Room._auto_id) as total_count 
                                                from Room 
                                                inner join Listings on Listings._auto_id = Room.room_type_auto_id
                                                where room_queue = 1
                                                and room_enabled = 1
                                                and not exists (
                                                    select RoomLog._auto_id
                                                    from RoomLog 
                                                    where rlog_date = '{0}'
                                                    and rlog_is_book = 0 
                                                    and rlog_room_no = Room.room_no
                                                    and 
                                                    (
                                                    not (rlog_start_time is null and rlog_end_time is null)
                                                    and 
                                                    not (rlog_start_time is not null and rlog_end_time is not null)
                                                    )
                                                )
                                                and not exists (
                                                    select RoomStatus._auto_id 
                                                    from RoomStatus 
                                                    where rst_datetime = '{0}'
                                                    and rst_status = 1
                                                    and rst_room_no = Room.room_no
                                                )

                                                group by Listings.lst_name, Listings._auto_id
                                                order by Listings.lst_name, Listings._auto_id
                                                ", now.ToString("yyyy/MM/dd"));

                DataTable seatTable = Common.DBController.Fill(seatQuery);

                // Clears the old buttons and the old handler before rebuilding, because this page
                // can be entered many times.
                aSeatListing.Clear();
                aSeatListing.ValueSelected -= _SeatSelected;

                if (seatTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in seatTable.Rows)
                    {
                        long seatAutoID = Convert.ToInt64(dr["_auto_id"]);
                        string seatName = string.Format("{0}", dr["lst_name"].ToString(), dr["total_count"]);
                        aSeatListing.AddButton(seatName, seatAutoID);
                    }

                        // The handler captures now and room, and on each pick asks
                        // Helper.GetAutoAssignRoom for a free room of the chosen type.
                        _SeatSelected = new EventHandler<ButtonSelection.ValueSelectedArgs>((object sender, ButtonSelection.ValueSelectedArgs e) =>
                        {
                            room = Helper.GetAutoAssignRoom(now, Convert.ToInt64(e.Value));

                            if (!string.IsNullOrEmpty(room))
                            {
                                HideMessage();

                                Customer.RoomNo = room;
                                aMainTab.SelectedTabPage = aCheckInPage;
                            }
                            else
                            {
                                ShowMessage("There is no room available! Please wait a movement.", true);
                            }
                        });
                        aSeatListing.ValueSelected += _SeatSelected;
                }
                else
                {
                    ShowMessage("There is no room available! Please wait a movement.", true);
                }
            });

            room = Helper.GetBookingRoom(now, Customer);

            if (!string.IsNullOrEmpty(room))
            {
                // A booked room must still pass the availability check; if it fails, it is dropped
                // and the member sees the "no room" message.
                if (!Helper.CheckRoomAvailable(now, room, false, -1))
                {
                    room = "";
                    ShowMessage("There is no room available! Please wait a movement.", true);
                }
                else
                {
                    Customer.RoomNo = room;
                    aMainTab.SelectedTabPage = aCheckInPage;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(room))
                {
                    // The two flags come back through ref. roomOccupied decides whether the
                    // room-type list is offered.
                    room = Helper.GetSpecifyRoom(now, Customer.AutoID, Customer.InvoiceDetailsAutoID, ref hasSpecialRoom, ref roomOccupied);

                    if (!string.IsNullOrEmpty(room))
                    {
                        Customer.RoomNo = room;
                        aMainTab.SelectedTabPage = aCheckInPage;
                    }
                    else if (roomOccupied)
                        specifyRoom();
                    else
                        ShowMessage("There is no room available! Please wait a movement.", true);
                }
                else
                {
                    Customer.RoomNo = room;
                    aMainTab.SelectedTabPage = aCheckInPage;
                }
            }
        }

        /// <summary>
        /// Compares the typed values with the checkin_login and checkin_password settings, both
        /// "9999" by default. Both comparisons ignore case.
        /// </summary>
        public bool CheckAdminLogin()
        {
            bool isOK = false;

            string _Login = Common.GetSetting("checkin_login", "9999");
            string _Password = Common.GetSetting("checkin_password", "9999");

            if(string.Compare(_Login, aLoginUser.Text, true) == 0 && string.Compare(_Password, aPassword.Text, true) == 0)
            {
                isOK = true;
            }

            return isOK;
        }

        /// <summary>
        /// Looks up the member by login, doubling single quotes to keep the string literal valid,
        /// and uses only the first matching row. The password comparison is case-sensitive. A wrong
        /// password and an unknown login show the same message. On success, Customer is replaced
        /// and today's open log is loaded.
        /// </summary>
        public bool CheckLogin()
        {
            bool isOK = false;

            string query = string.Format("select * from Customer where cus_login = '{0}'", aLoginUser.Text.Replace("'", "''"));

            DataTable memberTable = Common.DBController.Fill(query);

            if (memberTable.Rows.Count > 0)
            {
                long _AutoID = Convert.ToInt64(memberTable.Rows[0]["_auto_id"]);
                string _Name = memberTable.Rows[0]["cus_othername"].ToString();
                string _Login = memberTable.Rows[0]["cus_login"].ToString();

                if (string.Compare(aPassword.Text, memberTable.Rows[0]["cus_password"].ToString(), false) == 0)
                {
                    Customer = new CustomerInfo
                    {
                        AutoID = _AutoID,
                        Login = _Login,
                        Name = _Name,
                    };

                    RefreshLoginInfo();

                    isOK = true;
                }
                else
                {
                    ShowMessage("Incorrect login/password!", true);
                }
            }
            else
            {
                ShowMessage("Incorrect login/password!", true);
            }

            return isOK;
        }

        /// <summary>
        /// Loads the member's latest open non-booking log for today; ordering by start time
        /// descending makes row 0 the most recent. If one is found, it fills the log, room, package
        /// and interval fields. If none is found, it resets them to the not-set values so the menu
        /// offers Check In again.
        /// </summary>
        public void RefreshLoginInfo()
        {
            string query = string.Format(@"select RoomLog.* 
                                                                        , Plans.plan_name, Plans.plan_interval
                                                                        , InvoiceDetails._auto_id as details_auto_id, InvoiceDetails.item_qty, InvoiceDetails.item_count, InvoiceDetails.item_remain
                                                                        , Invoice.inv_code, Invoice.inv_date
                                                                        from RoomLog 
                                                                        left join Plans on Plans._auto_id = RoomLog.rlog_plan_auto_id
                                                                        left join InvoiceDetails on InvoiceDetails._auto_id = RoomLog.rlog_item_auto_id
                                                                        left join Invoice on Invoice._auto_id = InvoiceDetails.item_inv_auto_id
                                                                        where rlog_date = '{0}'
                                                                        and rlog_cus_auto_id = {1}
                                                                        and rlog_is_book = 0 
                                                                        and rlog_end_time is null
                                                                        order by rlog_start_time desc, rlog_end_time desc", 
                                                                        Common.DBController.GetSystemDateTime().ToString("yyyy/MM/dd"), Customer.AutoID);

            DataTable membershipTable = Common.DBController.Fill(query);

            if (membershipTable.Rows.Count > 0)
            {
                Customer.LogAutoID = Convert.ToInt64(memdb.main.GetValue(membershipTable.Rows[0], "_auto_id", -1));
                Customer.RoomNo = memdb.main.GetValue(membershipTable.Rows[0], "rlog_room_no", "").ToString();
                Customer.InvoiceDetailsAutoID = Convert.ToInt64(memdb.main.GetValue(membershipTable.Rows[0], "details_auto_id", -1));
                Customer.Interval = (PlanInterval)Convert.ToInt32(memdb.main.GetValue(membershipTable.Rows[0], "plan_interval", 0));

                // CheckinTime is only overwritten when the log has a start time.
                if (!membershipTable.Rows[0].IsNull("rlog_start_time"))
                {
                    Customer.CheckinTime = Convert.ToDateTime(membershipTable.Rows[0]["rlog_start_time"]);
                }
            }
            else
            {
                Customer.LogAutoID = -1;
                Customer.RoomNo = "";
                Customer.InvoiceDetailsAutoID = -1;
                Customer.Interval = PlanInterval.Hourly;
                Customer.CheckinTime = null;
            }
        }



        /// <summary>
        /// Clears any earlier package choice, then fills the package grid for today. A count of 0
        /// or less means nothing can be used, so the member is told to top up.
        /// </summary>
        public void LoadPackage()
        {
            Customer.InvoiceDetailsAutoID = -1;

            int count = aPlanGrid.LoadPackage(Customer.AutoID, Common.DBController.GetSystemDateTime(), null, false, false, true);

            if (count <= 0)
            {
                ShowMessage("Insufficient balance. Please top up.", true);
            }
            else
            {
                ShowMessage("Select Package", false);
            }
        }

        /// <summary>
        /// Shows the member's packages. With exactly one package, it opens that package's details
        /// straight away. When this page was reached by Back from details, it goes to the menu
        /// instead, because reopening details would send the member straight back to details with
        /// no way out.
        /// </summary>
        public void LoadPersonalPackage(bool pIsBack)
        {
            Customer.InvoiceDetailsAutoID = -1;
            string caption = string.Format("Login: {0}      Name: {1}", Customer.Login, Customer.Name);
            aPersonalName.SetValue("", caption);
            int count = aPersonalPackageGrid.LoadPackage(Customer.AutoID, Common.DBController.GetSystemDateTime(), null, false, true, true);

            if (count <= 0)
            {
                ShowMessage("This is no record.", true);
            }
            else if(count == 1)
            {
                if (pIsBack)
                    aMainTab.SelectedTabPage = aMenuPage;
                else
                    SelectDetailPackage();
            }
            else
            {
                ShowMessage("Select Package", false);
            }
        }

        /// <summary>
        /// Finds the plan entries whose PlanAutoID matches the one picked in SelectDetailPackage.
        /// For each match, it writes the summary line and loads the latest five payments and
        /// attendance records. _DateText starts empty and is only set when an entry has an expiry
        /// date.
        /// </summary>
        public void LoadPersonalDetails()
        {
            List<Helper.CustomerPlanInfo> customerPackageInfo = Helper.GetPlanInfo(Customer.AutoID, -1);
            string _DateText = "";
            int _Top = 5;
            customerPackageInfo.ForEach((Helper.CustomerPlanInfo _Info) =>
            {
                if (_Info.PlanAutoID == Customer.PlanAutoID)
                {
                    if (_Info.ExpiryDate != null)
                    {
                        _DateText = _Info.ExpiryDate.Value.ToString("yyyy/MM/dd");
                    }
                    string caption = string.Format("({0}) {1}      Remaining: {2} {3}     Expire: {4}", _Info.PlanNo, _Info.PlanName, _Info.TotalRemain.ToString("n0"), Common.GetPlanIntervalCaption(_Info.Interval), _DateText);
                    aDetailsMessage1.SetValue("", caption);

                    aDetailsPaymentGrid.LoadPayment(Customer.AutoID, Customer.PlanAutoID, _Top);
                    aDetailsAttendanceGrid.LoadAttendance(Customer.AutoID, Customer.PlanAutoID, _Top);
                    aPersonalSplit.Panel1.Text = string.Format("Payment (Latest {0})", _Top);
                    aPersonalSplit.Panel2.Text = string.Format("Attendance (Latest {0})", _Top);
                }
            });
        }

        private void ANumberInputPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// These menu buttons only change the page; LoadPage does the work.
        /// </summary>
        private void AMenuCheckIn_Click(object sender, EventArgs e)
        {
            aMainTab.SelectedTabPage = aPackagePage;
        }

        private void AMenuCheckOut_Click(object sender, EventArgs e)
        {
            aMainTab.SelectedTabPage = aCheckOutPage;
        }

        private void AMenuPersonal_Click(object sender, EventArgs e)
        {
            aMainTab.SelectedTabPage = aPersonalPage;
        }

        /// <summary>
        /// A click and a cell gaining focus both select a package, so moving onto a row with the
        /// keyboard also selects it.
        /// </summary>
        private void OnCellClicked(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectPackage();
        }

        private void OnCellEnter(object sender, EventArgs e)
        {
            SelectPackage();
        }

        /// <summary>
        /// Checks the focused package row. A row with no balance left is rejected with its
        /// remaining count shown. Monthly plans need a booking for today; otherwise the member
        /// moves on to the seat page.
        /// </summary>
        public void SelectPackage()
        {
            DataRow row = aPlanGrid.GetGridView().GetFocusedDataRow();

            if (row != null)
            {
                int remain = Convert.ToInt32(memdb.main.GetValue(row, "item_remain", 0));
                if (remain <= 0)
                {
                    ShowMessage(string.Format("Cannot select this plan! Remaining: {0}", remain), true);
                }
                else
                {
                    Customer.InvoiceDetailsAutoID = Convert.ToInt64(row["_auto_id"]);
                    Customer.PlanAutoID = Convert.ToInt64(row["item_auto_id"]);
                    Customer.Interval = (PlanInterval)Convert.ToInt32(row["int_id"]);

                    if(Customer.Interval == PlanInterval.Monthly)
                    {
                        bool isBooked = Helper.CheckPlanIsBooking(Common.DBController.GetSystemDateTime().Date, Customer.AutoID, Customer.InvoiceDetailsAutoID);
                        if (!isBooked)
                        {
                            ShowMessage("It must make a booking prior to check in for monthly plan!", true);
                            return;
                        }
                    }


                    aMainTab.SelectedTabPage = aSeatPage;
                }
            }
        }

        /// <summary>
        /// Back from the seat page returns to the package page. _IsBackClick stays false here.
        /// </summary>
        private void ASeatBack_Click(object sender, EventArgs e)
        {
            MoveBackStep();
        }

        /// <summary>
        /// Returning to login clears the session through LoadPage.
        /// </summary>
        private void ACheckInClose_Click(object sender, EventArgs e)
        {
            aMainTab.SelectedTabPage = aLoginPage;
        }

        private void ACheckOutClose_Click(object sender, EventArgs e)
        {
            aMainTab.SelectedTabPage = aLoginPage;
        }

        private void APersonalPackageGrid_CellClicked(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectDetailPackage();
        }

        private void APersonalPackageGrid_CellEnter(object sender, EventArgs e)
        {
            SelectDetailPackage();
        }

        /// <summary>
        /// Unlike SelectPackage, this does not check the balance, because this path only shows
        /// history.
        /// </summary>
        public void SelectDetailPackage()
        {
            DataRow row = aPersonalPackageGrid.GetGridView().GetFocusedDataRow();

            if (row != null)
            {
                Customer.InvoiceDetailsAutoID = Convert.ToInt64(row["_auto_id"]);
                Customer.PlanAutoID = Convert.ToInt64(row["item_auto_id"]);
                Customer.Interval = (PlanInterval)Convert.ToInt32(row["int_id"]);

                aMainTab.SelectedTabPage = aPersonalDetailsPage;
            }
        }

        /// <summary>
        /// The marquee raises this event when it wants more text.
        /// </summary>
        private void ASystemMessage_MessageRequest(object sender, EventArgs e)
        {
            LoadSystemMessage();
        }

        /// <summary>
        /// Appends each enabled system message in msg_index order. CRLF pairs become spaces so each
        /// message scrolls as one line. The marquee's current colours are used, so LoadBackground
        /// should run first. Each call adds to the queue, which is why RefreshDateTime only calls
        /// it when the queue is empty.
        /// </summary>
        public void LoadSystemMessage()
        {
            DataTable _Table = Common.DBController.Fill("select * from SystemMessage where msg_enabled = 1 order by msg_index");
            foreach (DataRow dr in _Table.Rows)
            {
                Color _ForeColor = aSystemMessage.ForeColor;
                Color _BackColor = aSystemMessage.BackColor;

                aSystemMessage.AddMessage(dr["msg_text"].ToString().Replace("\r\n", " "), _ForeColor, _BackColor);
            }
        }

        private void AMainTab_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows Ctrl+Tab so the keyboard cannot switch pages in the header-less tab control
            // and skip the wizard's own navigation.
            if(e.Control && e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
            }
        }
    }
}
