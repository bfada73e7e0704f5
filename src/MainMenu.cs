/*
 * Builds the main menu window. The constructor first sets the window caption from the product
 * name, the login user, the database kind and the version. It then registers one button per
 * screen, each with a caption, a group word, a shortcut key, a click handler and a permission
 * check result, and finally calls RefreshButton. Every route that closes the window goes through a
 * confirmation prompt.
 */
using System;
using System.Windows.Forms;

namespace rental
{
    public partial class MainMenu : memdb.controls.menuform
    {
        private Form _EventForm = null;

        /// <summary>
        /// InitializeComponent must run first because it wires the FormClosing handler; its default
        /// Text is then replaced on the next line.
        /// </summary>
        public MainMenu()
        {
            InitializeComponent();
            this.Text = Common.GetCurrentFileInfo().ProductName;
            SeasonWorkshopCore.Database.DatabaseInfo _DatabaseInfo = Common.GetDatabaseInfo();

            // Title uses the licence's company name and falls back to the fixed demo text when
            // that name is null or empty. Title is set apart from the window Text built below.
            if (!string.IsNullOrEmpty(EvlaVia.lic.Licence.Company)) Title = EvlaVia.lic.Licence.Company;
            else Title = "Demo Company";

            // The caption is appended in a fixed order: the product name, then the user's name
            // only when someone is logged in, then Server or Database, then "v" and the version.
            if (Common.LoginUser != null) this.Text += " - " + Common.LoginUser.Name;
            // Server is chosen only when the stored type string equals the MSSQL enum member's
            // name; any other value gives Database.
            if (_DatabaseInfo.Type == SeasonWorkshopCore.Database.DatabaseType.MSSQL.ToString()) this.Text += " - Server";
            else this.Text += " - Database";

            this.Text += " - v" + Common.GetVersion();

            AddButton("Check In/Out", "setup", Keys.F2, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.CheckInScreen.ShowForm();

                }
                , null
                , Common.CheckUserKey("setup-checkinout")
                , "");

            AddButton("Room Status", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.RoomStatus.ShowEditForm();
                }
                , null
                , Common.CheckUserKey("setup-status")
                , "");

            AddButton("Booking", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.BookingEdit.ShowEditForm();
                }
                , null
                , Common.CheckUserKey("setup-booking")
                , "");

            AddButton("Invoice", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    // Some screens get the click's sender and arguments passed on to a static
                    // OnShowListing handler, while others call a parameterless static show method.
                    Room.InvoiceEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-invoice")
                , "");

            AddButton("Member", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Master.CustomerSimpleEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-customer")
                , "");

            AddButton("Room", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.RoomEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-room")
                , "");

            AddButton("Plan", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.PlanEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-plan")
                , "");

            AddButton("Product", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Master.ProductSimpleEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-product")
                , "");

            AddButton("Room Type", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.RoomTypeEdit.ShowEditForm();
                }
                , null
                , Common.CheckUserKey("setup-room-type")
                , "");

            AddButton("Payment Type", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.PaymentTypeEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-pay-type")
                , "");

            AddButton("System Message", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Room.SystemMessageEdit.OnShowListing(sender, e);
                }
                , null
                , Common.CheckUserKey("setup-sys-message")
                , "");

            AddButton("Report", "setup", Keys.None, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    // A new report menu form is created on every click and shown with this menu, a
                    // title and "2"; System Setup below does the same with "4".
                    Menu.ReportMenuForm _Form = new Menu.ReportMenuForm();
                    _Form.ShowForm(this, "Report", "2");
                }
                , null
                , Common.CheckUserKey("setup-report")
                , "");

            AddButton("System Setup", "master", Keys.F9, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    Menu.SystemSetupForm _Form = new Menu.SystemSetupForm();
                    _Form.ShowForm(this, "系統設定", "4");
                }
                , null
                , Common.CheckUserKey("setup")
                , "");

            // Quit passes a literal true instead of a permission check, so it is not tied to the
            // user's keys. Its Close call still raises the confirmation in MainMenu_FormClosing.
            AddButton("Quit", "cancel", Keys.Escape, 1
                , (object sender, memdb.controls.ButtonClickArgs e) =>
                {
                    this.Close();
                }
                , null
                , true
                , "");

            // This is called once, after every AddButton call, so it sees the full set of buttons.
            RefreshButton();
        }
        

        private void MainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a DialogResult.OK from the yes/no prompt lets the window close. Any other
            // result sets e.Cancel and keeps the menu open.
            if (Common.ShowMessage("Are you sure to quit？", SeasonWorkshopCore.General.Message.MessageType.YesNo_Question)
                 != System.Windows.Forms.DialogResult.OK)
            {
                e.Cancel = true;
            }
        }
    }
}
