using System;
using System.Data;
using System.Windows.Forms;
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
        /// A new invoice for the member selling pQty of the plan, saved through the invoice screen.
        /// </summary>
        private long Sell(int pQty)
        {
            InvoiceInfoEdit _Edit = new InvoiceInfoEdit();
            Host(_Edit);
            _Edit.LoadData(-1);
            Get<ComboBox>(_Edit, "aMember").SelectedValue = _Member;
            InvoiceItemEdit _Items = Get<InvoiceItemEdit>(_Edit, "aItems");
            _Items.AddNew();
            DataRow _Row = _Items.GetFocusedDataRow();
            _Row["item_key"] = "0-" + _Plan;
            Call(_Items, "OnCellChanged", _Row, "item_key");
            _Row["item_qty"] = pQty;
            Assert.True(_Edit.SaveData());
            return LastID("Invoice");
        }

        [Fact]
        public void SoldPlanIsAPackageWithItsRemain()
        {
            Common.SetInvoiceCode(1, "INV0099");
            long _Invoice = Sell(2);
            Assert.Equal("INV0099", Scalar("select inv_code from Invoice where _auto_id = {0}", _Invoice));
            Assert.Equal("INV0100", Common.GetInvoiceCode(1));
            Assert.Equal(20, Remain(LastID("InvoiceDetails")));
            Assert.Equal(_Member, Convert.ToInt64(Scalar("select item_cus_auto_id from InvoiceDetails")));

            PlanGrid _Grid = new PlanGrid();
            _Grid.Init(Common.GetFont(12));
            _Grid.InitPackage();
            Assert.Equal(1, _Grid.LoadPackage(_Member, DateTime.Today));
            Assert.Equal(20L, Convert.ToInt64(_Grid.GetGridView().GetDataRow(0)["item_remain"]));
        }

        [Fact]
        public void UsedInvoiceIsNotDeleted()
        {
            Sell(1);
            InvoiceEdit _Listing = new InvoiceEdit();
            Host(_Listing);
            _Listing.LoadData();
            Helper.AddBooking("A1", _Member, _Plan, LastID("InvoiceDetails"), DateTime.Today, DateTime.Today, "");
            Assert.Contains("cannot be deleted", Assert.Single(Answer(DialogResult.OK, _Listing.DeleteFocused)));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from Invoice")));

            Sql("delete from RoomBooking");
            Answer(DialogResult.OK, _Listing.DeleteFocused);
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from Invoice")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from InvoiceDetails")));
        }

        [Fact]
        public void RemainChangesOnlyWithTheEditRemainKey()
        {
            long _Invoice = Sell(1);
            long _Item = LastID("InvoiceDetails");
            Common.LoginUser = new Common.UserInfo { AutoID = 2, Name = "Clerk" };

            InvoiceItemEdit _Items = new InvoiceItemEdit { InvoiceAutoID = _Invoice, CustomerAutoID = _Member };
            _Items.LoadData();
            _Items.GetDataTable().Rows[0]["item_remain"] = 3;
            Assert.Single(Answer(DialogResult.OK, () => Assert.False(_Items.SaveData())));
            Assert.Equal(10, Remain(_Item));

            Sql("insert into UserSecurity (uss_usr_auto_id, uss_key) values (2, 'edit-remain')");
            Assert.True(_Items.SaveData());
            Assert.Equal(3, Remain(_Item));
            Assert.Equal(10L, Convert.ToInt64(Scalar("select item_oriremain from InvoiceDetails")));
        }
    }
}
