/*
 * Lists invoices newest first, with the member's login and name and a total summed from the
 * invoice's item rows. EditInGrid is off, so adding and editing go through InvoiceInfoEdit, and
 * the list reloads only when that returns true. Deleting checks CheckInvoiceUsed first, then
 * removes the item rows before the invoice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using SeasonWorkshopCore.Database;
using SeasonWorkshopCore.General.Message;

namespace rental.Room
{
    /// <summary>
    /// Invoices: each sells plan items and products to a member. Add and Edit open the invoice;
    /// an invoice with a check-in or a booking on one of its items cannot be deleted.
    /// </summary>
    public class InvoiceEdit : General.ListingEdit
    {
        public InvoiceEdit()
        {
            TableName = "Invoice";
            EditInGrid = false;
            // The total adds price times quantity over the invoice's items: items of 100×2 and
            // 50×1 give 250. An invoice with no items gets null from sum. The left join keeps
            // invoices that have no matching customer, with blank login and name.
            Query = @"select Invoice.*, Customer.cus_login, Customer.cus_othername
                        , (select sum(item_price * item_qty) from InvoiceDetails where item_inv_auto_id = Invoice._auto_id) as inv_total
                        from Invoice
                        left join Customer on Customer._auto_id = Invoice.inv_cus_auto_id
                        order by inv_date desc, inv_code desc";
            AddColumn("Code", "inv_code", 120);
            AddColumn("Date", "inv_date", 120, FormatType.DateTime, "yyyy/MM/dd");
            AddColumn("Login", "cus_login", 100);
            AddColumn("Name", "cus_othername", 200);
            AddColumn("Total", "inv_total", 120, FormatType.Numeric, "n2");
        }

        public override void AddNew()
        {
            if (InvoiceInfoEdit.ShowEdit(-1)) LoadData();
        }

        public override void EditFocused()
        {
            DataRow _Row = GetFocusedDataRow();
            if (_Row != null && InvoiceInfoEdit.ShowEdit(Convert.ToInt64(_Row["_auto_id"]))) LoadData();
        }

        protected override bool CanDelete(DataRow pRow)
        {
            // A used invoice is refused with an error message before any confirmation is asked
            // for.
            if (Helper.CheckInvoiceUsed(Convert.ToInt64(pRow["_auto_id"]), -1))
            {
                Common.ShowMessage("The invoice has been used by a check-in or a booking. It cannot be deleted!", MessageType.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the invoice with its items.
        /// </summary>
        public override void DeleteFocused()
        {
            DataRow _Row = GetFocusedDataRow();
            // Stops when no row is focused, when CanDelete refuses, or when the confirmation is
            // not OK.
            if (_Row == null || !CanDelete(_Row) || Common.ShowMessage("Are you sure to delete?", MessageType.YesNo) != DialogResult.OK) return;
            // Item rows are removed first, so no InvoiceDetails rows are left for an invoice that
            // is gone. The same id is bound as @0 in both commands.
            foreach (string _Query in new[] { "delete from InvoiceDetails where item_inv_auto_id = @0", "delete from Invoice where _auto_id = @0" })
            {
                CommandInfo _Command = new CommandInfo(_Query, SeasonWorkshopCore.Database.CommandType.Text);
                _Command.AddParameter("@0", DbType.Int64, _Row["_auto_id"]);
                Common.DBController.Execute(_Command);
            }
            LoadData();
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new InvoiceEdit().ShowListing("Invoice", "invoice");
        }
    }
}
