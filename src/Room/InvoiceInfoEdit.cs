/*
 * Edits one invoice header in a dialog and passes its ids to the aItems grid, which holds the
 * invoice's items. The constructor fills the member list from Customer and the pay-type list from
 * Listings. LoadData either reads the stored row or, when no row matches, clears the member and
 * takes the server date and the stored code. It then gives the invoice and customer ids to aItems
 * and loads it. SaveData checks the member and the items, inserts or updates the header, then
 * saves the items, so a new invoice has its id before any item is written.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using memdb.controls;
using SeasonWorkshopCore.Database;

namespace rental.Room
{
    /// <summary>
    /// One invoice: member, date, payment type, code and its items.
    /// </summary>
    public partial class InvoiceInfoEdit : UserControl
    {
        /// <summary>
        /// Id of the invoice being edited. Any value of zero or less means the header is not yet in
        /// the database; SaveData then inserts it and keeps the new id here.
        /// </summary>
        private long _InvoiceAutoID = -1;
        /// <summary>
        /// Customer id as last loaded or saved. SaveData compares the chosen member against it to
        /// decide whether the existing items must be rewritten with a new customer id.
        /// </summary>
        private long _CustomerAutoID = -1;

        public InvoiceInfoEdit()
        {
            InitializeComponent();
            DataTable _Members = Common.DBController.Fill("select _auto_id, cus_login, cus_othername from Customer order by cus_login");
            // The expression column joins login and other name, and isnull turns a missing other
            // name into empty text, giving e.g. "abc - ".
            _Members.Columns.Add("cus_text", typeof(string), "cus_login + ' - ' + isnull(cus_othername, '')");
            aMember.DisplayMember = "cus_text";
            aMember.ValueMember = "_auto_id";
            aMember.DataSource = _Members;
            aPayType.DisplayMember = "lst_name";
            aPayType.ValueMember = "_auto_id";
            // Only pay-method listings are offered, in their lst_index order.
            aPayType.DataSource = Common.DBController.Fill(string.Format("select _auto_id, lst_name from Listings where lst_type = {0} order by lst_index", (int)ListingType.PayMethod));
        }

        /// <summary>
        /// A new invoice (-1) takes the next invoice code and today's date.
        /// </summary>
        public void LoadData(long pInvoiceAutoID)
        {
            _InvoiceAutoID = pInvoiceAutoID;
            DataTable _Invoice = Common.DBController.Fill(string.Format("select * from Invoice where _auto_id = {0}", pInvoiceAutoID));
            if (_Invoice.Rows.Count > 0)
            {
                _CustomerAutoID = Convert.ToInt64(_Invoice.Rows[0]["inv_cus_auto_id"]);
                aMember.SelectedValue = _CustomerAutoID;
                aDate.Value = Convert.ToDateTime(_Invoice.Rows[0]["inv_date"]);
                aCode.Text = _Invoice.Rows[0]["inv_code"].ToString();
                // A null pay id leaves the pay-type combo as it was.
                if (!_Invoice.Rows[0].IsNull("inv_pay_auto_id")) aPayType.SelectedValue = _Invoice.Rows[0]["inv_pay_auto_id"];
            }
            else
            {
                // With no member selected, SaveData refuses to save until one is picked. Key 2 is
                // the same key that SaveData later passes to SetInvoiceCode.
                aMember.SelectedIndex = -1;
                aDate.Value = Common.DBController.GetSystemDateTime().Date;
                aCode.Text = Common.GetInvoiceCode(2);
            }
            // The items grid needs both ids before it loads: the invoice id filters its query, and
            // the customer id is stamped on each item when it is validated.
            aItems.InvoiceAutoID = pInvoiceAutoID;
            aItems.CustomerAutoID = _CustomerAutoID;
            aItems.LoadData();
        }

        /// <summary>
        /// The code with its last number advanced, keeping its width: INV0099 gives INV0100.
        /// </summary>
        public static string NextCode(string pCode)
        {
            // Matches only the digits at the very end of the code; a null code is matched as empty
            // text.
            Match _Number = Regex.Match(pCode ?? "", @"(\d+)$");
            // A code with no trailing digits gets "1" appended: "INV" gives "INV1", and null gives
            // "1".
            if (!_Number.Success) return pCode + "1";
            // PadLeft never shortens, so a number that outgrows its width simply widens: "A99"
            // gives "A100".
            return pCode.Substring(0, _Number.Index) + (long.Parse(_Number.Value) + 1).ToString().PadLeft(_Number.Length, '0');
        }

        public bool SaveData()
        {
            if (aMember.SelectedValue == null)
            {
                Common.ShowMessage("Please select a member!");
                return false;
            }
            if (!aItems.CheckData()) return false;
            long _Member = Convert.ToInt64(aMember.SelectedValue);
            // Any id of zero or less takes the insert path.
            bool _IsNew = _InvoiceAutoID <= 0;
            CommandInfo _Command = new CommandInfo(_IsNew
                ? "insert into Invoice (inv_code, inv_date, inv_cus_auto_id, inv_pay_auto_id) values (@1, @2, @3, @4)"
                : "update Invoice set inv_code = @1, inv_date = @2, inv_cus_auto_id = @3, inv_pay_auto_id = @4 where _auto_id = @0", SeasonWorkshopCore.Database.CommandType.Text, _IsNew);
            // @0 is added on both paths but is used only by the update text.
            _Command.AddParameter("@0", DbType.Int64, _InvoiceAutoID);
            _Command.AddParameter("@1", DbType.String, aCode.Text);
            _Command.AddParameter("@2", DbType.DateTime, aDate.Value.Date);
            _Command.AddParameter("@3", DbType.Int64, _Member);
            // With no pay type chosen, -1 is stored as the pay id.
            _Command.AddParameter("@4", DbType.Int64, aPayType.SelectedValue ?? -1L);
            if (!Common.DBController.Execute(_Command)) return false;
            if (_IsNew)
            {
                _InvoiceAutoID = _Command.ResultAutoID;
                // The next code is advanced from the code just saved, so a hand-typed "INV0120"
                // makes the following invoice default to "INV0121".
                Common.SetInvoiceCode(2, NextCode(aCode.Text));
            }

            aItems.InvoiceAutoID = _InvoiceAutoID;
            aItems.CustomerAutoID = _Member;
            // Unchanged item rows are marked Modified so they count as changed and are saved with
            // the new customer id; added rows are already pending.
            if (_Member != _CustomerAutoID)
            {
                foreach (DataRow _Row in aItems.GetDataTable().Rows)
                {
                    if (_Row.RowState == DataRowState.Unchanged) _Row.SetModified();
                }
                _CustomerAutoID = _Member;
            }
            // Once the header is written, the method's result is the result of the items save.
            return aItems.SaveData();
        }

        public static bool ShowEdit(long pInvoiceAutoID)
        {
            InvoiceInfoEdit _Edit = new InvoiceInfoEdit();
            // "invoice-edit" governs item editing on an existing invoice, and "invoice-add"
            // governs it on a new one.
            _Edit.aItems.SetEditable(Common.CheckUserKey(pInvoiceAutoID > 0 ? "invoice-edit" : "invoice-add"));
            _Edit.LoadData(pInvoiceAutoID);
            using (editform _Form = new editform())
            {
                _Form.ButtonPanelDockStyle = DockStyle.Top;
                _Form.Text = "Invoice";
                _Form.AddButton("Add Item", "add", Keys.F3, true, (sender, e) => _Edit.aItems.AddNew());
                _Form.AddButton("Delete Item", "delete", Keys.F5, true, (sender, e) => _Edit.aItems.DeleteFocused());
                _Form.AddButton("Save", "save", Keys.F4, false, (sender, e) =>
                {
                    // The dialog closes with OK only after a successful save; on failure it stays
                    // open.
                    if (_Edit.SaveData()) _Form.DialogResult = DialogResult.OK;
                });
                _Form.AddButton("Close", "cancel", Keys.F12, false, (sender, e) => _Form.Close());
                _Form.RefreshButton();
                _Form.AddContent(_Edit, true);
                Common.InitForm(_Form);
                return _Form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
