/*
 * Grid editor for pay-method rows of Listings, which are the rows InvoiceInfoEdit offers as pay
 * types. New rows get that type, index 0, enabled and amount 0, and OnShowListing opens the
 * listing from an event.
 */
using System;
using System.Data;

namespace rental.Room
{
    /// <summary>
    /// Payment types: the listings of ListingType.PayMethod.
    /// </summary>
    public class PaymentTypeEdit : General.ListingEdit
    {
        public PaymentTypeEdit()
        {
            TableName = "Listings";
            Query = string.Format("select * from Listings where lst_type = {0} order by lst_index", (int)ListingType.PayMethod);
            Fields = new[] { "lst_name", "lst_othername", "lst_index", "lst_type", "lst_enabled", "lst_amount" };
            AddColumn("Name", "lst_name", 200);
            AddColumn("Index", "lst_index", 80);
        }

        protected override void NewRow(DataRow pRow)
        {
            pRow["lst_index"] = 0;
            pRow["lst_type"] = (int)ListingType.PayMethod;
            pRow["lst_enabled"] = 1;
            pRow["lst_amount"] = 0;
        }

        protected override bool IsValidate(DataRow pRow)
        {
            // lst_othername has no column of its own; it is overwritten with the name on every
            // validated row.
            pRow["lst_othername"] = pRow["lst_name"];
            return true;
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new PaymentTypeEdit().ShowListing("Payment Type", null);
        }
    }
}
