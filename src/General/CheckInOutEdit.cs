/*
 * Lets the user stamp a check-in time and then a check-out time beside the number in the text box.
 * Each time is a nullable DateTime, and RefreshCheckInOut turns the two into which buttons show,
 * with each stamped time shown as a label that sits where its button was. The button handlers set
 * or clear a date and then refresh. Setting CheckInDate or CheckOutDate directly only stores the
 * value, so the caller must then call RefreshCheckInOut.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace rental.General {
    public partial class CheckInOutEdit : UserControl {

        /// <summary>
        /// These labels are built in code rather than by the designer and are given the size and
        /// position of the buttons they stand in for.
        /// </summary>
        private Label _CheckInLabel = new Label();
        private Label _CheckOutLabel = new Label();

        public CheckInOutEdit() {
            InitializeComponent();
            // This must be set before the RefreshCheckInOut call below, which formats with it:
            // "HH:mm" shows 14:05 for five past two in the afternoon.
            this.DateTimeFormat = "HH:mm";
            this._CheckInLabel.AutoSize = false;
            this._CheckInLabel.Size = aCheckIn.Size;
            this._CheckInLabel.TextAlign = ContentAlignment.MiddleCenter;
            this._CheckInLabel.Font = this.Font;
            this._CheckInLabel.Visible = true;
            this._CheckOutLabel.AutoSize = false;
            this._CheckOutLabel.Size = aCheckOut.Size;
            this._CheckOutLabel.TextAlign = ContentAlignment.MiddleCenter;
            this._CheckOutLabel.Font = this.Font;
            this._CheckOutLabel.Visible = true;
            this.aMainGroup.Controls.Add(this._CheckInLabel);
            this.aMainGroup.Controls.Add(this._CheckOutLabel);
            this._CheckInLabel.Location = aCheckIn.Location;
            // Sending the labels to the back keeps them behind the other group controls, so a
            // visible button covers its label.
            this._CheckInLabel.SendToBack();
            this._CheckOutLabel.Location = aCheckOut.Location;
            this._CheckOutLabel.SendToBack();
            // Both dates start null, so only the check-in button shows.
            this.RefreshCheckInOut();
        }

        public string No { get { return this.aNo.Text; } set { this.aNo.Text = value; } }
        public string GroupName { get { return this.aMainGroup.Text; } set { this.aMainGroup.Text = value; } }
        public string CheckInCaption { get { return this.aCheckIn.Caption; } set { this.aCheckIn.Caption = value; } }
        public string CheckOutCaption { get { return this.aCheckOut.Caption; } set { this.aCheckOut.Caption = value; } }
        public DateTime? CheckInDate { get { return this._CheckInDate; } set { this._CheckInDate = value; } }
        public DateTime? CheckOutDate { get { return this._CheckOutDate; } set { this._CheckOutDate = value; } }

        public string DateTimeFormat { get; set; }
        private DateTime? _CheckInDate = null;
        private DateTime? _CheckOutDate = null;

        /// <summary>
        /// Maps the dates to three states: no check-in shows only the CheckIn button, a check-in
        /// alone shows its time and the CheckOut button, and both times show two labels and no
        /// buttons. With no check-out, that label is only emptied, not hidden.
        /// </summary>
        public void RefreshCheckInOut() {
            if (this.CheckInDate.HasValue) {
                this._CheckInLabel.Text = this.CheckInDate.Value.ToString(this.DateTimeFormat);
                this._CheckInLabel.Visible = true;
                this.aCheckIn.Visible = false;
                this.aCheckOut.Visible = true;
            }
            else {
                this._CheckInLabel.Text = "";
                this._CheckInLabel.Visible = false;
                this.aCheckIn.Visible = true;
                this.aCheckOut.Visible = false;
            }
            if (this.CheckOutDate.HasValue) {
                this._CheckOutLabel.Text = this.CheckOutDate.Value.ToString(this.DateTimeFormat);
                this._CheckOutLabel.Visible = true;
                // This overrides the CheckOut visibility set in the check-in branch above.
                this.aCheckOut.Visible = false;
            }
            else {
                this._CheckOutLabel.Text = "";
            }
            // The buttons are anchored right and move on resize while the labels are not, so each
            // refresh puts the labels back over them.
            this._CheckInLabel.Location = aCheckIn.Location;
            this._CheckInLabel.Size = aCheckIn.Size;
            this._CheckOutLabel.Location = aCheckOut.Location;
            this._CheckOutLabel.Size = aCheckOut.Size;
        }

        /// <summary>
        /// Undoes the latest step: check-out is cleared first, then check-in, and nothing changes
        /// when both are null.
        /// </summary>
        private void aCancel_Click(object sender, EventArgs e) {
            if (this.CheckOutDate.HasValue)
                this.CheckOutDate = null;
            else if (this.CheckInDate.HasValue) {
                this.CheckInDate = null;
            }
            this.RefreshCheckInOut();
        }

        private void aCheckIn_Click(object sender, EventArgs e) {
            // The time comes from Common.DBController.GetSystemDateTime, not from DateTime.Now.
            this.CheckInDate = Common.DBController.GetSystemDateTime();
            this.RefreshCheckInOut();
        }

        private void aCheckOut_Click(object sender, EventArgs e) {
            this.CheckOutDate = Common.DBController.GetSystemDateTime();
            this.RefreshCheckInOut();
        }
    }
}
