/*
 * Drives listing editors against the test database: each test builds an editor, adds or changes
 * rows through its main grid view, saves, then reads the stored rows back with SQL. RoundTrip runs
 * the shared add, change and delete cycle, and AddRow fills a new row from name/value pairs. Most
 * tests then add checks of their own. Two of them press the grid's function keys inside a listing
 * form handed to an Answer callback.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using rental.General;
using rental.Master;
using rental.Room;
using Xunit;

namespace rental.Tests
{
    public class ListingTests : TestDatabase
    {
        /// <summary>
        /// Calls AddNew, then fills the grid's focused row, so the new row must end up focused;
        /// pValues is read as alternating column name and value.
        /// </summary>
        private static DataRow AddRow(ListingEdit pEdit, params object[] pValues)
        {
            pEdit.AddNew();
            DataRow _Row = Get<GridView>(pEdit, "aMainGridView").GetFocusedDataRow();
            // For ("cus_login", "2001", "cus_password", "1") the loop runs with i = 0 and 2,
            // setting cus_login to 2001 and cus_password to 1; an odd count throws at pValues[i +
            // 1].
            for (int i = 0; i < pValues.Length; i += 2) _Row[(string)pValues[i]] = pValues[i + 1];
            return _Row;
        }

        /// <summary>
        /// Adds a row and saves; changes it in a new listing and saves; deletes it and saves.
        /// </summary>
        private static void RoundTrip(Func<ListingEdit> pNew, string pTable, string pField, object pChanged, params object[] pValues)
        {
            // pNew gives a fresh editor for each phase, and each one calls LoadData, so the change
            // and the delete act on rows read back from the database.
            ListingEdit _Edit = pNew();
            Host(_Edit);
            _Edit.LoadData();
            AddRow(_Edit, pValues);
            Assert.True(_Edit.SaveData());
            // pValues[0] and pValues[1] are the first column and its value; the newest row by
            // _auto_id is taken to be the one just saved.
            Assert.Equal(Convert.ToString(pValues[1]), Convert.ToString(Scalar("select {0} from {1} order by _auto_id desc", pValues[0], pTable)));

            _Edit = pNew();
            Host(_Edit);
            _Edit.LoadData();
            GridView _View = Get<GridView>(_Edit, "aMainGridView");
            // The row saved in the first phase is expected to load last, so focus moves to
            // RowCount - 1 before pField is changed.
            _View.FocusedRowHandle = _View.RowCount - 1;
            _View.GetFocusedDataRow()[pField] = pChanged;
            Assert.True(_Edit.SaveData());
            Assert.Equal(Convert.ToString(pChanged), Convert.ToString(Scalar("select {0} from {1} order by _auto_id desc", pField, pTable)));

            // The count is taken before the delete, so the check can expect exactly one row fewer;
            // Answer with OK lets DeleteFocused get past any message box it shows.
            long _Count = Convert.ToInt64(Scalar("select count(*) from {0}", pTable));
            Answer(DialogResult.OK, _Edit.DeleteFocused);
            Assert.True(_Edit.SaveData());
            Assert.Equal(_Count - 1, Convert.ToInt64(Scalar("select count(*) from {0}", pTable)));
        }

        [Fact]
        public void MemberGetsTheNextCodeAndATakenLoginIsRefused()
        {
            RoundTrip(() => new CustomerSimpleEdit(), "Customer", "cus_tel", "999", "cus_login", "2001", "cus_password", "1", "cus_othername", "Amy");
            // The round trip has added one member and deleted it again, and the next code is still
            // expected to be 2.
            Assert.Equal("2", Common.GetCustomerCode());

            AddMember("2002");
            CustomerSimpleEdit _Edit = new CustomerSimpleEdit();
            Host(_Edit);
            _Edit.LoadData();
            AddRow(_Edit, "cus_login", "2002");
            bool _Saved = true;
            // The save must show exactly one message, the taken-login text, and return false;
            // _Saved starts true, so a save that never ran fails the check.
            Assert.Equal("The login 2002 is taken!", Assert.Single(Answer(DialogResult.OK, () => _Saved = _Edit.SaveData())));
            Assert.False(_Saved);
            // Only the member from AddMember remains, because the round trip's row was deleted and
            // the refused one was not written.
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from Customer")));
        }

        [Fact]
        public void RoomAddedIsOfferedAndDisabledIsNot()
        {
            RoundTrip(() => new RoomEdit(), "Room", "room_remark", "door", "room_no", "B1", "room_type_auto_id", 1);
            RoomEdit _Edit = new RoomEdit();
            Host(_Edit);
            _Edit.LoadData();
            AddRow(_Edit, "room_no", "B2");
            Assert.True(_Edit.SaveData());
            Assert.True(Helper.CheckRoomAvailable(DateTime.Today, "B2"));
            // The round trip deleted B1, so Rows[0] is expected to be B2; clearing room_enabled
            // and saving takes it out of today's available rooms.
            _Edit.GetDataTable().Rows[0]["room_enabled"] = 0;
            Assert.True(_Edit.SaveData());
            Assert.False(Helper.CheckRoomAvailable(DateTime.Today, "B2"));
        }

        [Fact]
        public void PlanIsSaved()
        {
            // plan_no is the first pair, so the round trip checks that D10 was stored, then raises
            // plan_count from 10 to 20.
            RoundTrip(() => new PlanEdit(), "Plans", "plan_count", 20, "plan_no", "D10", "plan_name", "Ten days", "plan_interval", 1, "plan_count", 10);
        }

        [Fact]
        public void ProductIsSaved()
        {
            RoundTrip(() => new ProductSimpleEdit(), "Product", "prd_price", 12.5, "prd_code", "C1", "prd_name", "Coffee", "prd_price", 3);
        }

        [Fact]
        public void SaveKeyWritesNothingWhileACellHoldsARefusedValue()
        {
            // These start at values no passing run leaves, so the asserts fail if the form
            // callback never runs.
            string _Error = null;
            long _Written = -1;
            bool _Open = false;
            Answer(DialogResult.OK, () => ProductSimpleEdit.OnShowListing(null, EventArgs.Empty), _Form =>
            {
                GridView _View = Get<GridView>(AllControls(_Form).OfType<ProductSimpleEdit>().First(), "aMainGridView");
                DataGridView _Grid = Get<DataGridView>(_View, "aGrid");
                // F3 is expected to add the row that Type then fills at index 0.
                PressKey(_Grid, Keys.F3);
                Type(_View, 0, "prd_code", "C2");
                Type(_View, 0, "prd_price", "abc");
                // With abc refused in prd_price, F4 must keep the form open, leave an error on the
                // current cell and write no Product row.
                PressKey(_Grid, Keys.F4);
                _Open = _Form.Visible;
                _Error = _Grid.CurrentCell.ErrorText;
                _Written = Convert.ToInt64(Scalar("select count(*) from Product"));
                // The cell is still being edited after the refusal, so its editing control takes
                // the corrected value before F4 saves again.
                _Grid.EditingControl.Text = "8";
                PressKey(_Grid, Keys.F4);
                if (_Form.Visible) _Form.Close();
            });
            Assert.True(_Open);
            Assert.NotEqual("", _Error);
            Assert.Equal(0L, _Written);
            Assert.Equal(8m, Convert.ToDecimal(Scalar("select prd_price from Product where prd_code = 'C2'")));
        }

        [Fact]
        public void DeleteDropsWhatIsTypedIntoTheLastRow()
        {
            AddPlan("P01", PlanInterval.Daily, 10);
            AddPlan("P02", PlanInterval.Daily, 10);
            AddPlan("P03", PlanInterval.Daily, 10);
            int _Errors = 0;
            object _Focused = null;
            Answer(DialogResult.OK, () => PlanEdit.OnShowListing(null, EventArgs.Empty), _Form =>
            {
                GridView _View = Get<GridView>(AllControls(_Form).OfType<PlanEdit>().First(), "aMainGridView");
                DataGridView _Grid = Get<DataGridView>(_View, "aGrid");
                // Any DataError the grid raises while typing, deleting or saving is counted, and
                // none are expected.
                _Grid.DataError += (sender, e) => _Errors++;
                // Gamma goes into the third plan, P03, which F5 then removes with its prompt
                // answered OK.
                Type(_View, 2, "plan_name", "Gamma", false);
                Answer(DialogResult.OK, () => PressKey(_Grid, Keys.F5));
                // Pending messages are processed so focus settles before it is read; with the last
                // row gone, focus is expected on P02.
                Application.DoEvents();
                _Focused = _View.GetFocusedDataRow()?["plan_no"];
                Type(_View, 1, "plan_name", "Bravo");
                PressKey(_Grid, Keys.F4);
                if (_Form.Visible) _Form.Close();
            });
            Assert.Equal(0, _Errors);
            Assert.Equal("P02", _Focused);
            // P01 must be unchanged and P02 renamed, while P03 and its Gamma edit are gone: P01
            // Plan P01,P02 Bravo.
            Assert.Equal("P01 Plan P01,P02 Bravo", Scalar("select group_concat(plan_no || ' ' || plan_name) from Plans"));
        }

        [Fact]
        public void PaymentTypeIsAPayMethodListing()
        {
            RoundTrip(() => new PaymentTypeEdit(), "Listings", "lst_name", "Card", "lst_name", "Cash");
            PaymentTypeEdit _Edit = new PaymentTypeEdit();
            _Edit.LoadData();
            AddRow(_Edit, "lst_name", "Cash");
            Assert.True(_Edit.SaveData());
            // The new row sets only lst_name, so lst_type must come from the editor, as the
            // pay-method listing type.
            Assert.Equal((long)ListingType.PayMethod, Convert.ToInt64(Scalar("select lst_type from Listings where lst_name = 'Cash'")));
        }

        [Fact]
        public void EnabledSystemMessageReachesTheKiosk()
        {
            RoundTrip(() => new SystemMessageEdit(), "SystemMessage", "msg_index", 2, "msg_text", "Hello");
            SystemMessageEdit _Edit = new SystemMessageEdit();
            _Edit.LoadData();
            AddRow(_Edit, "msg_text", "Quiet please");
            Assert.True(_Edit.SaveData());
            CheckInScreen _Screen = new CheckInScreen();
            _Screen.LoadSystemMessage();
            // The round trip's message was deleted, leaving only Quiet please; it sets no
            // msg_enabled, so the count of 1 relies on a new message counting as enabled.
            Assert.Equal(1, Get<MarqueeLabel>(_Screen, "aSystemMessage").GetMessageCount());
        }
    }
}
