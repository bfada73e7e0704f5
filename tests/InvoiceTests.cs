/*
 * Drives the invoice screens over a test database holding member 1001 and an hourly plan H10 of 10
 * units, checking what a sale writes to Invoice and InvoiceDetails, the package and remain it
 * gives the member, invoice numbering, and the rules on deleting invoices and changing a remain.
 * Sell and NextInvoiceNumber open the real dialogs and work their controls by field name, and
 * Answer meets each message box with OK and returns the texts shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using rental.General;
using rental.Room;
using Xunit;

namespace rental.Tests
{
    public class InvoiceTests : TestDatabase
    {
        private readonly long _Member;
        private readonly long _Plan;

        public InvoiceTests()
        {
            _Member = AddMember("1001");
            _Plan = AddPlan("H10", PlanInterval.Hourly, 10);
        }

        /// <summary>
        /// Adds an invoice through its dialog: the member, an item row with pPlan picked (none when
        /// null) and pQty typed, then Save. Gives back the messages shown.
        /// </summary>
        private System.Collections.Generic.List<string> Sell(int pQty, string pPlan = "H10 Plan H10")
        {
            return Answer(DialogResult.OK, () => InvoiceInfoEdit.ShowEdit(-1), _Form =>
            {
                InvoiceInfoEdit _Edit = TestDatabase.AllControls(_Form).OfType<InvoiceInfoEdit>().First();
                // Controls are found by their field names; the item_key column is picked by the
                // shown text of plan H10.
                Get<ComboBox>(_Edit, "aMember").SelectedValue = _Member;
                ButtonOf(_Form, "Add Item").PerformClick();
                GridView _View = Get<GridView>(Get<InvoiceItemEdit>(_Edit, "aItems"), "aMainGridView");
                if (pPlan != null) Pick(_View, 0, "item_key", pPlan);
                Type(_View, 0, "item_qty", pQty.ToString());
                // Save is posted to the form's message loop so it runs after this setup returns;
                // when the save is refused the form stays open, so it is closed here to end the
                // dialog.
                _Form.BeginInvoke((Action)(() =>
                {
                    ButtonOf(_Form, "Save").PerformClick();
                    if (_Form.DialogResult == DialogResult.None) _Form.Close();
                }));
            });
        }

        [Fact]
        public void SoldPlanIsAPackageWithItsRemain()
        {
            // Without a plan the save is refused with one message and no invoice is written; two
            // units of the 10-unit plan then give a remain of 20, tied to the member.
            Assert.Equal("Please select a plan or product!", Assert.Single(Sell(2, null)));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from Invoice")));
            Assert.Empty(Sell(2));
            Assert.Equal(20, Remain(LastID("InvoiceDetails")));
            Assert.Equal(_Member, Convert.ToInt64(Scalar("select item_cus_auto_id from InvoiceDetails")));

            PlanGrid _Grid = new PlanGrid();
            _Grid.Init(Common.GetFont(12));
            _Grid.InitPackage();
            // The member's package list for today holds the one sold item, with the same remain of
            // 20.
            Assert.Equal(1, _Grid.LoadPackage(_Member, DateTime.Today));
            Assert.Equal(20L, Convert.ToInt64(_Grid.GetGridView().GetDataRow(0)["item_remain"]));
        }

        /// <summary>
        /// Opens System Setup's Settings and gives back the next invoice number it shows; pPrefix and
        /// pNumber, when given, are typed there and saved.
        /// </summary>
        private static string NextInvoiceNumber(string pPrefix = null, string pNumber = null)
        {
            string _Shown = null;
            Press("Settings", DialogResult.OK, _Form =>
            {
                NextNumberControl _Box = Get<NextNumberControl>(_Form, "aNextNumber2");
                // The shown number is the caption, prefix and number joined, as Invoice:00001.
                _Shown = _Box.Caption + _Box.Prefix + _Box.Number;
                // Ticked on every call, even when no new prefix or number is typed.
                Get<CheckBox>(_Form, "aChangeNextNumber").Checked = true;
                if (pPrefix != null)
                {
                    _Box.Prefix = pPrefix;
                    _Box.Number = pNumber;
                }
                Get<Button>(_Form, "aOk").PerformClick();
            });
            return _Shown;
        }

        [Fact]
        public void InvoiceTakesTheNextNumberThatSettingsShows()
        {
            // Prefix INV and number 0100 are saved, the sale takes INV0100, and Settings then
            // offers INV0101: the number raised by one with its width kept.
            Assert.Equal("Invoice:00001", NextInvoiceNumber("INV", "0100"));
            Assert.Empty(Sell(2));
            Assert.Equal("INV0100", Scalar("select inv_code from Invoice"));
            Assert.Equal("Invoice:INV0101", NextInvoiceNumber());
        }

        [Fact]
        public void UsedInvoiceIsNotDeleted()
        {
            Sell(1);
            InvoiceEdit _Listing = new InvoiceEdit();
            Host(_Listing);
            _Listing.LoadData();
            // A booking that uses the sold item gets the delete refused with one message; once the
            // bookings are gone the delete removes the invoice and its items.
            Helper.AddBooking("A1", _Member, _Plan, LastID("InvoiceDetails"), DateTime.Today, DateTime.Today, "");
            Assert.Contains("cannot be deleted", Assert.Single(Answer(DialogResult.OK, _Listing.DeleteFocused)));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from Invoice")));

            Sql("delete from RoomBooking");
            Answer(DialogResult.OK, _Listing.DeleteFocused);
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from Invoice")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from InvoiceDetails")));
        }

        [Fact]
        public void ListingKeepsTheCentsOfATotalBelowAWholeOne()
        {
            // Invoice 1 sums 12345 and 99999.99 to 112344.99 and invoice 2 sums 2 x 300 and 3 x 8
            // to 624; the listing gives the second invoice first, with the cents kept.
            Sql("insert into Invoice (inv_code, inv_date) values ('00002', '2026/12/01'), ('00003', '2026/12/02')");
            Sql("insert into InvoiceDetails (item_inv_auto_id, item_qty, item_price) values (1, 1, 12345), (1, 1, 99999.99), (2, 2, 300), (2, 3, 8)");
            InvoiceEdit _Listing = new InvoiceEdit();
            Host(_Listing);
            _Listing.LoadData();
            Assert.Equal(new[] { 624m, 112344.99m }, _Listing.GetDataTable().Rows.Cast<DataRow>().Select(_Row => Convert.ToDecimal(_Row["inv_total"])));
        }

        [Fact]
        public void RemainChangesOnlyWithTheEditRemainKey()
        {
            Sell(1);
            long _Invoice = LastID("Invoice");
            long _Item = LastID("InvoiceDetails");
            // Switches the login to another user; with it, saving a changed remain is refused with
            // one message and the remain stays 10.
            Common.LoginUser = new Common.UserInfo { AutoID = 2, Name = "Clerk" };

            InvoiceItemEdit _Items = new InvoiceItemEdit { InvoiceAutoID = _Invoice, CustomerAutoID = _Member };
            _Items.LoadData();
            _Items.GetDataTable().Rows[0]["item_remain"] = 3;
            Assert.Single(Answer(DialogResult.OK, () => Assert.False(_Items.SaveData())));
            Assert.Equal(10, Remain(_Item));
        }

        [Fact]
        public void ChangedRemainIsWrittenOnlyWhenTheInvoiceSaveGoesThrough()
        {
            Sell(1);
            long _Item = LastID("InvoiceDetails");
            int _RemainAfterRefused = -1;
            System.Collections.Generic.List<string> _Messages = Answer(DialogResult.OK, () => InvoiceInfoEdit.ShowEdit(LastID("Invoice")), _Form =>
            {
                InvoiceInfoEdit _Edit = TestDatabase.AllControls(_Form).OfType<InvoiceInfoEdit>().First();
                // Types 4 as the remain, then adds an empty item row so the first Save is refused
                // with the plan message, and the remain is read while still unchanged.
                Type(Get<GridView>(Get<InvoiceItemEdit>(_Edit, "aItems"), "aMainGridView"), 0, "item_remain", "4");
                ButtonOf(_Form, "Add Item").PerformClick();
                _Form.BeginInvoke((Action)(() =>
                {
                    ButtonOf(_Form, "Save").PerformClick();
                    _RemainAfterRefused = Remain(_Item);
                    // Deleting the empty row asks for confirmation, which Answer accepts; the
                    // second Save writes the remain of 4, while item_oriremain keeps 10.
                    ButtonOf(_Form, "Delete Item").PerformClick();
                    ButtonOf(_Form, "Save").PerformClick();
                    if (_Form.DialogResult == DialogResult.None) _Form.Close();
                }));
            });
            Assert.Equal(new[] { "Please select a plan or product!", "Are you sure to delete?" }, _Messages);
            Assert.Equal(10, _RemainAfterRefused);
            Assert.Equal(4, Remain(_Item));
            Assert.Equal(10L, Convert.ToInt64(Scalar("select item_oriremain from InvoiceDetails")));
        }
    }
}
