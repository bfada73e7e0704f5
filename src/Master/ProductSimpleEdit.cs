/*
 * Sets up the shared listing editor for the Product table, with rows ordered by code, three kept
 * fields, and price shown with two decimals. OnShowListing opens a new editor and can serve as a
 * menu event handler.
 */
using System;
using DevExpress.Utils;

namespace rental.Master
{
    /// <summary>
    /// Products: what an invoice sells beside plans.
    /// </summary>
    public class ProductSimpleEdit : General.ListingEdit
    {
        public ProductSimpleEdit()
        {
            TableName = "Product";
            Query = "select * from Product order by prd_code";
            Fields = new[] { "prd_code", "prd_name", "prd_price" };
            AddColumn("Code", "prd_code", 100);
            AddColumn("Name", "prd_name", 250);
            AddColumn("Price", "prd_price", 100, FormatType.Numeric, "n2");
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new ProductSimpleEdit().ShowListing("Product", "product");
        }
    }
}
