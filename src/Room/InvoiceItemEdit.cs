/*
 * Grid of InvoiceDetails rows for one invoice, built on ListingEdit. The constructor sets up the
 * columns and a lookup table of every plan and product. Each lookup entry is keyed by text made of
 * the numeric type, a dash and the row id. LoadData rebuilds that key for each stored item, and
 * choosing a key in the grid copies the entry's values into the item. IsValidate stamps the
 * invoice and customer ids, sets the starting remain on new rows and guards remain edits;
 * CanDelete blocks removal of saved items that are in use. The owner must set InvoiceAutoID and
 * CustomerAutoID before calling LoadData and before saving.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using SeasonWorkshopCore.General.Message;

namespace rental.Room
{
    /// <summary>
    /// An invoice's items: plans (a new one holds qty x count) and products. A remain is changed
    /// only with the edit-remain key, through Helper.UpdateRemain.
    /// </summary>
    public class InvoiceItemEdit : General.ListingEdit
    {
        /// <summary>
        /// Filters the LoadData query and is written into item_inv_auto_id of every validated row.
        /// </summary>
        public long InvoiceAutoID = -1;
        public long CustomerAutoID = -1;
        /// <summary>
        /// Lookup rows behind the item_key column, one per plan and one per product, holding the
        /// name, price, count and room copied into an item when it is picked.
        /// </summary>
        private readonly DataTable _Items = new DataTable();

        public InvoiceItemEdit()
        {
            TableName = "InvoiceDetails";
            Fields = new[] { "item_inv_auto_id", "item_type", "item_auto_id", "item_cus_auto_id", "item_name", "item_qty", "item_price", "item_count", "item_startdate", "item_enddate", "item_expirydate", "item_room_no", "item_remain" };
            // item_remain is kept out of UpdateFields; an edited remain on a saved row is written
            // by RowSaved instead.
            UpdateFields = Fields.Where(_Field => _Field != "item_remain").ToArray();
            AddColumn("Plan / Product", "item_key", 160);
            AddColumn("Name", "item_name", 160);
            AddColumn("Qty", "item_qty", 60);
            AddColumn("Price", "item_price", 110, FormatType.Numeric, "n2").OptionsColumn.FixedWidth = true;
            AddColumn("Count", "item_count", 70);
            AddColumn("Start", "item_startdate", 120, FormatType.DateTime, "yyyy/MM/dd").OptionsColumn.FixedWidth = true;
            AddColumn("End", "item_enddate", 120, FormatType.DateTime, "yyyy/MM/dd").OptionsColumn.FixedWidth = true;
            AddColumn("Expiry", "item_expirydate", 120, FormatType.DateTime, "yyyy/MM/dd").OptionsColumn.FixedWidth = true;
            AddColumn("Room", "item_room_no", 70);
            // The Remain column can be edited only with "edit-remain", and IsValidate checks that
            // key again on save.
            AddColumn("Remain", "item_remain", 80).OptionsColumn.AllowEdit = Common.CheckUserKey("edit-remain");

            _Items.Columns.Add("item_key", typeof(string));
            _Items.Columns.Add("item_text", typeof(string));
            _Items.Columns.Add("item_name", typeof(string));
            _Items.Columns.Add("item_price", typeof(decimal));
            _Items.Columns.Add("item_count", typeof(int));
            _Items.Columns.Add("item_room_no", typeof(string));
            foreach (DataRow _Plan in Common.DBController.Fill("select * from Plans order by plan_no").Rows)
            {
                // A plan entry has price 0, the plan's own count and the plan's room.
                _Items.Rows.Add(ItemKey(FETCH_TYPE.Plan, _Plan["_auto_id"]), _Plan["plan_no"] + " " + _Plan["plan_name"], _Plan["plan_name"], 0, _Plan["plan_count"], _Plan["plan_room_no"]);
            }
            foreach (DataRow _Product in Common.DBController.Fill("select * from Product order by prd_code").Rows)
            {
                // A product entry takes the product price, count 1 and no room.
                _Items.Rows.Add(ItemKey(FETCH_TYPE.Product, _Product["_auto_id"]), _Product["prd_code"] + " " + _Product["prd_name"], _Product["prd_name"], _Product["prd_price"], 1, "");
            }
            SetLookUp("item_key", _Items, "item_text", "item_key");
        }

        /// <summary>
        /// For example, a type value of 2 and an id of 15 give "2-15".
        /// </summary>
        private static string ItemKey(object pType, object pAutoID)
        {
            return Convert.ToInt32(pType) + "-" + pAutoID;
        }

        public override void LoadData()
        {
            // item_key is selected as empty text so the column exists; it is then filled for each
            // row.
            Query = string.Format("select InvoiceDetails.*, '' as item_key from InvoiceDetails where item_inv_auto_id = {0} order by _auto_id", InvoiceAutoID);
            base.LoadData();
            foreach (DataRow _Row in GetDataTable().Rows) _Row["item_key"] = ItemKey(_Row["item_type"], _Row["item_auto_id"]);
            // Accepting changes here keeps the filled-in keys from leaving every loaded row marked
            // Modified.
            GetDataTable().AcceptChanges();
        }

        protected override void NewRow(DataRow pRow)
        {
            DateTime _Today = Common.DBController.GetSystemDateTime().Date;
            pRow["item_qty"] = 1;
            pRow["item_price"] = 0;
            pRow["item_count"] = 1;
            pRow["item_startdate"] = _Today;
            // The default period is a year less a day, so a start on the first of a month ends a
            // year later on the last day of the month before.
            pRow["item_enddate"] = _Today.AddYears(1).AddDays(-1);
        }

        /// <summary>
        /// Picking a plan or product fills the item from it.
        /// </summary>
        protected override void OnCellChanged(DataRow pRow, string pFieldName)
        {
            if (pFieldName != "item_key") return;
            // The lookup key is split back into item_type and item_auto_id; if no entry matches,
            // the row is left unchanged.
            foreach (DataRow _Item in _Items.Select(string.Format("item_key = '{0}'", pRow["item_key"])))
            {
                string[] _Key = _Item["item_key"].ToString().Split('-');
                pRow["item_type"] = Convert.ToInt32(_Key[0]);
                pRow["item_auto_id"] = Convert.ToInt64(_Key[1]);
                // Picking an entry overwrites any typed name, price, count and room, but leaves
                // qty alone.
                foreach (string _Field in new[] { "item_name", "item_price", "item_count", "item_room_no" }) pRow[_Field] = _Item[_Field];
            }
        }

        protected override bool IsValidate(DataRow pRow)
        {
            // A row that never had a plan or product picked has no item_auto_id.
            if (pRow.IsNull("item_auto_id"))
            {
                Common.ShowMessage("Please select a plan or product!");
                return false;
            }
            // The ids are stamped here so that rows of a new invoice get the id SaveData has just
            // obtained.
            pRow["item_inv_auto_id"] = InvoiceAutoID;
            pRow["item_cus_auto_id"] = CustomerAutoID;
            if (pRow.RowState == DataRowState.Added)
            {
                bool _IsPlan = Convert.ToInt32(pRow["item_type"]) == (int)FETCH_TYPE.Plan;
                // A new plan item starts with remain equal to qty times count, so qty 2 of a plan
                // with count 10 gives 20; a new product starts at 0.
                pRow["item_remain"] = _IsPlan ? Convert.ToInt32(pRow["item_qty"]) * Convert.ToInt32(pRow["item_count"]) : 0;
            }
            else if (RemainChanged(pRow) && !Common.CheckUserKey("edit-remain"))
            {
                Common.ShowMessage("Fail to change the remain!", MessageType.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Added rows never count, because only a Modified row with a remain different from its
        /// original value qualifies.
        /// </summary>
        private static bool RemainChanged(DataRow pRow)
        {
            return pRow.RowState == DataRowState.Modified && !Equals(pRow["item_remain", DataRowVersion.Original], pRow["item_remain"]);
        }

        /// <summary>
        /// A changed remain is written once the item is, through Helper.UpdateRemain.
        /// </summary>
        protected override bool RowSaved(DataRow pRow)
        {
            // A row without a remain change succeeds at once; otherwise the result comes from
            // UpdateRemain, using the row's saved _auto_id.
            if (!RemainChanged(pRow) || Helper.UpdateRemain(Convert.ToInt64(pRow["_auto_id"]), Convert.ToDecimal(pRow["item_remain"]))) return true;
            Common.ShowMessage("Fail to change the remain!", MessageType.Error);
            return false;
        }

        protected override bool CanDelete(DataRow pRow)
        {
            // Rows added in this session were never saved and can always be dropped; saved rows
            // are first checked with Helper.CheckInvoiceUsed.
            if (pRow.RowState != DataRowState.Added && Helper.CheckInvoiceUsed(InvoiceAutoID, Convert.ToInt64(pRow["_auto_id"])))
            {
                Common.ShowMessage("The item has been used by a check-in or a booking. It cannot be deleted!", MessageType.Error);
                return false;
            }
            return true;
        }
    }
}
